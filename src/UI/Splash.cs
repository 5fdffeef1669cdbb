namespace Jasbt.UI
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Start-up screen that closes itself after about two seconds.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }

        private void m_timer_Tick(object sender, EventArgs e)
        {
            this.m_timer.Stop();
            this.Close();
        }
    }
}
