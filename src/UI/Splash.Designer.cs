namespace Jasbt.UI {
    partial class Splash {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.m_picture = new System.Windows.Forms.PictureBox();
            this.m_label = new System.Windows.Forms.Label();
            this.m_timer = new System.Windows.Forms.Timer( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.m_picture ) ).BeginInit();
            this.SuspendLayout();
            // 
            // m_picture
            // 
            this.m_picture.Image = global::Jasbt.Properties.Resources.bug;
            this.m_picture.Location = new System.Drawing.Point( 12, 12 );
            this.m_picture.Name = "m_picture";
            this.m_picture.Size = new System.Drawing.Size( 64, 64 );
            this.m_picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_picture.TabStop = false;
            // 
            // m_label
            // 
            this.m_label.AutoSize = true;
            this.m_label.Location = new System.Drawing.Point( 88, 38 );
            this.m_label.Name = "m_label";
            this.m_label.Text = "Just A Simple Bugtracking Tool - Jasbt 1.0";
            // 
            // m_timer
            // 
            this.m_timer.Enabled = true;
            this.m_timer.Interval = 2000;
            this.m_timer.Tick += new System.EventHandler( this.m_timer_Tick );
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 340, 88 );
            this.Controls.Add( this.m_label );
            this.Controls.Add( this.m_picture );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jasbt";
            ( (System.ComponentModel.ISupportInitialize)( this.m_picture ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox m_picture;
        private System.Windows.Forms.Label m_label;
        private System.Windows.Forms.Timer m_timer;
    }
}
