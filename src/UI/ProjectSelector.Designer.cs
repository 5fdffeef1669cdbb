namespace Jasbt.UI {
    partial class ProjectSelector {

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
            this.m_projectList = new System.Windows.Forms.ListBox();
            this.m_nameBox = new System.Windows.Forms.TextBox();
            this.m_create = new System.Windows.Forms.Button();
            this.m_ok = new System.Windows.Forms.Button();
            this.m_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_projectList
            // 
            this.m_projectList.DisplayMember = "Name";
            this.m_projectList.Location = new System.Drawing.Point( 12, 12 );
            this.m_projectList.Name = "m_projectList";
            this.m_projectList.Size = new System.Drawing.Size( 268, 160 );
            this.m_projectList.TabIndex = 0;
            // 
            // m_nameBox
            // 
            this.m_nameBox.Location = new System.Drawing.Point( 12, 182 );
            this.m_nameBox.Name = "m_nameBox";
            this.m_nameBox.Size = new System.Drawing.Size( 187, 20 );
            this.m_nameBox.TabIndex = 1;
            // 
            // m_create
            // 
            this.m_create.Location = new System.Drawing.Point( 205, 180 );
            this.m_create.Name = "m_create";
            this.m_create.Size = new System.Drawing.Size( 75, 23 );
            this.m_create.TabIndex = 2;
            this.m_create.Text = "Create";
            this.m_create.UseVisualStyleBackColor = true;
            this.m_create.Click += new System.EventHandler( this.m_create_Click );
            // 
            // m_ok
            // 
            this.m_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_ok.Location = new System.Drawing.Point( 124, 216 );
            this.m_ok.Name = "m_ok";
            this.m_ok.Size = new System.Drawing.Size( 75, 23 );
            this.m_ok.TabIndex = 3;
            this.m_ok.Text = "OK";
            this.m_ok.UseVisualStyleBackColor = true;
            // 
            // m_cancel
            // 
            this.m_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancel.Location = new System.Drawing.Point( 205, 216 );
            this.m_cancel.Name = "m_cancel";
            this.m_cancel.Size = new System.Drawing.Size( 75, 23 );
            this.m_cancel.TabIndex = 4;
            this.m_cancel.Text = "Cancel";
            this.m_cancel.UseVisualStyleBackColor = true;
            // 
            // ProjectSelector
            // 
            this.AcceptButton = this.m_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_cancel;
            this.ClientSize = new System.Drawing.Size( 292, 251 );
            this.Controls.Add( this.m_cancel );
            this.Controls.Add( this.m_ok );
            this.Controls.Add( this.m_create );
            this.Controls.Add( this.m_nameBox );
            this.Controls.Add( this.m_projectList );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Project";
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox m_projectList;
        private System.Windows.Forms.TextBox m_nameBox;
        private System.Windows.Forms.Button m_create;
        private System.Windows.Forms.Button m_ok;
        private System.Windows.Forms.Button m_cancel;
    }
}
