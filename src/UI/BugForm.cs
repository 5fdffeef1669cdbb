namespace Jasbt.UI
{
    using System;
    using System.Windows.Forms;
    using Jasbt.ComponentModel;

    /// <summary>
    /// Dialog that adds a new bug, or edits the one set in <see cref="Bug"/>.
    /// </summary>
    public partial class BugForm : Form
    {
        public BugForm()
        {
            InitializeComponent();

            foreach (BugPriority priority in Enum.GetValues(typeof(BugPriority)))
            {
                this.m_priorityBox.Items.Add(priority);
            }

            this.m_priorityBox.SelectedItem = BugPriority.Normal;
        }

        /// <summary>
        /// The bug being edited; null when adding, until OK creates it.
        /// </summary>
        public Bug Bug { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (this.Bug != null)
            {
                this.m_titleBox.Text = this.Bug.Title;
                this.m_descriptionBox.Text = this.Bug.Description;
                this.m_priorityBox.SelectedItem = this.Bug.Priority;
            }

            base.OnLoad(e);
        }

        private void m_ok_Click(object sender, EventArgs e)
        {
            // An edit writes into the same instance that MainForm's row holds.
            if (this.Bug == null)
            {
                this.Bug = new Bug();
                this.Bug.CreatedDate = DateTime.Now;
            }

            this.Bug.Title = this.m_titleBox.Text;
            this.Bug.Description = this.m_descriptionBox.Text;
            this.Bug.Priority = (BugPriority)this.m_priorityBox.SelectedItem;
        }
    }
}
