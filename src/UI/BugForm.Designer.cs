namespace Jasbt.UI {
    partial class BugForm {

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
            this.label1 = new System.Windows.Forms.Label();
            this.m_titleBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_descriptionBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_priorityBox = new System.Windows.Forms.ComboBox();
            this.m_ok = new System.Windows.Forms.Button();
            this.m_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 12, 15 );
            this.label1.Name = "label1";
            this.label1.Text = "Title";
            // 
            // m_titleBox
            // 
            this.m_titleBox.Location = new System.Drawing.Point( 90, 12 );
            this.m_titleBox.Name = "m_titleBox";
            this.m_titleBox.Size = new System.Drawing.Size( 330, 20 );
            this.m_titleBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 12, 41 );
            this.label2.Name = "label2";
            this.label2.Text = "Description";
            // 
            // m_descriptionBox
            // 
            this.m_descriptionBox.Location = new System.Drawing.Point( 90, 38 );
            this.m_descriptionBox.Multiline = true;
            this.m_descriptionBox.Name = "m_descriptionBox";
            this.m_descriptionBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_descriptionBox.Size = new System.Drawing.Size( 330, 120 );
            this.m_descriptionBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 12, 167 );
            this.label3.Name = "label3";
            this.label3.Text = "Priority";
            // 
            // m_priorityBox
            // 
            this.m_priorityBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_priorityBox.Location = new System.Drawing.Point( 90, 164 );
            this.m_priorityBox.Name = "m_priorityBox";
            this.m_priorityBox.Size = new System.Drawing.Size( 150, 21 );
            this.m_priorityBox.TabIndex = 2;
            // 
            // m_ok
            // 
            this.m_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_ok.Location = new System.Drawing.Point( 264, 200 );
            this.m_ok.Name = "m_ok";
            this.m_ok.Size = new System.Drawing.Size( 75, 23 );
            this.m_ok.TabIndex = 3;
            this.m_ok.Text = "OK";
            this.m_ok.UseVisualStyleBackColor = true;
            this.m_ok.Click += new System.EventHandler( this.m_ok_Click );
            // 
            // m_cancel
            // 
            this.m_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancel.Location = new System.Drawing.Point( 345, 200 );
            this.m_cancel.Name = "m_cancel";
            this.m_cancel.Size = new System.Drawing.Size( 75, 23 );
            this.m_cancel.TabIndex = 4;
            this.m_cancel.Text = "Cancel";
            this.m_cancel.UseVisualStyleBackColor = true;
            // 
            // BugForm
            // 
            this.AcceptButton = this.m_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_cancel;
            this.ClientSize = new System.Drawing.Size( 432, 235 );
            this.Controls.Add( this.m_cancel );
            this.Controls.Add( this.m_ok );
            this.Controls.Add( this.m_priorityBox );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.m_descriptionBox );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.m_titleBox );
            this.Controls.Add( this.label1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BugForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bug";
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox m_titleBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox m_descriptionBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox m_priorityBox;
        private System.Windows.Forms.Button m_ok;
        private System.Windows.Forms.Button m_cancel;
    }
}
