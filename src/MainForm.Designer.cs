namespace Jasbt {
    partial class MainForm {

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MainForm ) );
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_showFixed = new System.Windows.Forms.CheckBox();
            this.m_addBug = new System.Windows.Forms.Button();
            this.m_searchBox = new System.Windows.Forms.TextBox();
            this.m_bugList = new System.Windows.Forms.ListView();
            this.m_priority = new System.Windows.Forms.ColumnHeader();
            this.m_title = new System.Windows.Forms.ColumnHeader();
            this.m_date = new System.Windows.Forms.ColumnHeader();
            this.m_fixed = new System.Windows.Forms.ColumnHeader();
            this.m_bugListContextMenu = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.m_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.m_fixedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList( this.components );
            this.label1 = new System.Windows.Forms.Label();
            this.m_closeProject = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.m_bugListContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add( this.m_closeProject );
            this.panel1.Controls.Add( this.label1 );
            this.panel1.Controls.Add( this.m_showFixed );
            this.panel1.Controls.Add( this.m_addBug );
            this.panel1.Controls.Add( this.m_searchBox );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point( 0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 855, 40 );
            this.panel1.TabIndex = 0;
            // 
            // m_showFixed
            // 
            this.m_showFixed.AutoSize = true;
            this.m_showFixed.Checked = true;
            this.m_showFixed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_showFixed.Location = new System.Drawing.Point( 370, 12 );
            this.m_showFixed.Name = "m_showFixed";
            this.m_showFixed.Size = new System.Drawing.Size( 104, 17 );
            this.m_showFixed.TabIndex = 6;
            this.m_showFixed.Text = "Show fixed bugs";
            this.m_showFixed.UseVisualStyleBackColor = true;
            this.m_showFixed.CheckedChanged += new System.EventHandler( this.m_showFixed_CheckedChanged );
            // 
            // m_addBug
            // 
            this.m_addBug.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.m_addBug.Location = new System.Drawing.Point( 501, 8 );
            this.m_addBug.Name = "m_addBug";
            this.m_addBug.Size = new System.Drawing.Size( 75, 23 );
            this.m_addBug.TabIndex = 2;
            this.m_addBug.Text = "Add Bug";
            this.m_addBug.UseVisualStyleBackColor = true;
            this.m_addBug.Click += new System.EventHandler( this.m_addBug_Click );
            // 
            // m_searchBox
            // 
            this.m_searchBox.Location = new System.Drawing.Point( 59, 9 );
            this.m_searchBox.Name = "m_searchBox";
            this.m_searchBox.Size = new System.Drawing.Size( 256, 20 );
            this.m_searchBox.TabIndex = 1;
            this.m_searchBox.TextChanged += new System.EventHandler( this.m_searchBox_TextChanged );
            // 
            // m_bugList
            // 
            this.m_bugList.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.m_priority,
            this.m_title,
            this.m_date,
            this.m_fixed} );
            this.m_bugList.ContextMenuStrip = this.m_bugListContextMenu;
            this.m_bugList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_bugList.FullRowSelect = true;
            this.m_bugList.Location = new System.Drawing.Point( 0, 40 );
            this.m_bugList.Name = "m_bugList";
            this.m_bugList.Size = new System.Drawing.Size( 855, 262 );
            this.m_bugList.SmallImageList = this.imageList1;
            this.m_bugList.TabIndex = 1;
            this.m_bugList.UseCompatibleStateImageBehavior = false;
            this.m_bugList.View = System.Windows.Forms.View.Details;
            this.m_bugList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler( this.m_bugList_ColumnClick );
            // 
            // m_priority
            // 
            this.m_priority.Text = "Priority";
            this.m_priority.Width = 100;
            // 
            // m_title
            // 
            this.m_title.Text = "Title";
            this.m_title.Width = 380;
            // 
            // m_date
            // 
            this.m_date.Text = "Created Date";
            this.m_date.Width = 140;
            // 
            // m_fixed
            // 
            this.m_fixed.Text = "Fixed";
            this.m_fixed.Width = 50;
            // 
            // m_bugListContextMenu
            // 
            this.m_bugListContextMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.m_edit,
            this.m_fixedMenu,
            this.toolStripSeparator1,
            this.m_deleteMenu} );
            this.m_bugListContextMenu.Name = "m_bugListContextMenu";
            this.m_bugListContextMenu.Size = new System.Drawing.Size( 148, 76 );
            this.m_bugListContextMenu.Opening += new System.ComponentModel.CancelEventHandler( this.m_bugListContextMenu_Opening );
            // 
            // m_edit
            // 
            this.m_edit.Name = "m_edit";
            this.m_edit.Size = new System.Drawing.Size( 147, 22 );
            this.m_edit.Text = "Edit";
            this.m_edit.Click += new System.EventHandler( this.m_edit_Click );
            // 
            // m_fixedMenu
            // 
            this.m_fixedMenu.Name = "m_fixedMenu";
            this.m_fixedMenu.Size = new System.Drawing.Size( 147, 22 );
            this.m_fixedMenu.Text = "Mark As Fixed";
            this.m_fixedMenu.Click += new System.EventHandler( this.m_fixedMenu_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 144, 6 );
            // 
            // m_deleteMenu
            // 
            this.m_deleteMenu.Name = "m_deleteMenu";
            this.m_deleteMenu.Size = new System.Drawing.Size( 147, 22 );
            this.m_deleteMenu.Text = "Delete";
            this.m_deleteMenu.Click += new System.EventHandler( this.m_deleteMenu_Click );
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imageList1.ImageStream" ) ) );
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName( 0, "botonRed.png" );
            this.imageList1.Images.SetKeyName( 1, "botonOrange.png" );
            this.imageList1.Images.SetKeyName( 2, "botonYellow.png" );
            this.imageList1.Images.SetKeyName( 3, "botonGreen.png" );
            this.imageList1.Images.SetKeyName( 4, "botonBlue.png" );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 12, 13 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 41, 13 );
            this.label1.TabIndex = 7;
            this.label1.Text = "Search";
            // 
            // m_closeProject
            // 
            this.m_closeProject.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.m_closeProject.Location = new System.Drawing.Point( 742, 8 );
            this.m_closeProject.Name = "m_closeProject";
            this.m_closeProject.Size = new System.Drawing.Size( 101, 23 );
            this.m_closeProject.TabIndex = 8;
            this.m_closeProject.Text = "Close Project";
            this.m_closeProject.UseVisualStyleBackColor = true;
            this.m_closeProject.Click += new System.EventHandler( this.m_closeProject_Click );
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 855, 302 );
            this.Controls.Add( this.m_bugList );
            this.Controls.Add( this.panel1 );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MinimumSize = new System.Drawing.Size( 690, 340 );
            this.Name = "MainForm";
            this.Text = "Just A Simple Bugtracking Tool - Jasbt 1.0";
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            this.m_bugListContextMenu.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView m_bugList;
        private System.Windows.Forms.ColumnHeader m_title;
        private System.Windows.Forms.ColumnHeader m_date;
        private System.Windows.Forms.ColumnHeader m_priority;
        private System.Windows.Forms.TextBox m_searchBox;
        private System.Windows.Forms.Button m_addBug;
        private System.Windows.Forms.ColumnHeader m_fixed;
        private System.Windows.Forms.ContextMenuStrip m_bugListContextMenu;
        private System.Windows.Forms.ToolStripMenuItem m_fixedMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem m_deleteMenu;
        private System.Windows.Forms.ToolStripMenuItem m_edit;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox m_showFixed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button m_closeProject;
    }
}
