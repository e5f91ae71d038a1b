namespace WebConfigEditor
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openWebconfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sortByAttributeNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortBySectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.showChangeDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllCommentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewKeyValue = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelUserType = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.textBoxOldValue = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(958, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openWebconfigToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openWebconfigToolStripMenuItem
            // 
            this.openWebconfigToolStripMenuItem.Name = "openWebconfigToolStripMenuItem";
            this.openWebconfigToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.openWebconfigToolStripMenuItem.Text = "&Open GXK Config File";
            this.openWebconfigToolStripMenuItem.Click += new System.EventHandler(this.openWebconfigToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(185, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.quitToolStripMenuItem.Text = "&Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem,
            this.insertDatabaseToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
            this.sortByAttributeNameToolStripMenuItem,
            this.sortBySectionToolStripMenuItem,
            this.toolStripSeparator4,
            this.findToolStripMenuItem,
            this.toolStripSeparator3,
            this.showChangeDetailsToolStripMenuItem,
            this.importFromToolStripMenuItem,
            this.clearAllCommentsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.Enabled = false;
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.insertToolStripMenuItem.Text = "Insert";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.insertToolStripMenuItem_Click);
            // 
            // insertDatabaseToolStripMenuItem
            // 
            this.insertDatabaseToolStripMenuItem.Enabled = false;
            this.insertDatabaseToolStripMenuItem.Name = "insertDatabaseToolStripMenuItem";
            this.insertDatabaseToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.insertDatabaseToolStripMenuItem.Text = "Insert Database Entry";
            this.insertDatabaseToolStripMenuItem.Click += new System.EventHandler(this.insertDatabaseToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
            // 
            // sortByAttributeNameToolStripMenuItem
            // 
            this.sortByAttributeNameToolStripMenuItem.Name = "sortByAttributeNameToolStripMenuItem";
            this.sortByAttributeNameToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.sortByAttributeNameToolStripMenuItem.Text = "Sort by Attribute Name";
            this.sortByAttributeNameToolStripMenuItem.Click += new System.EventHandler(this.sortByAttributeNameToolStripMenuItem_Click);
            // 
            // sortBySectionToolStripMenuItem
            // 
            this.sortBySectionToolStripMenuItem.Name = "sortBySectionToolStripMenuItem";
            this.sortBySectionToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.sortBySectionToolStripMenuItem.Text = "Sort by Section";
            this.sortBySectionToolStripMenuItem.Click += new System.EventHandler(this.sortBySectionToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(193, 6);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Enabled = false;
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.findToolStripMenuItem.Text = "Find";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(193, 6);
            // 
            // showChangeDetailsToolStripMenuItem
            // 
            this.showChangeDetailsToolStripMenuItem.Enabled = false;
            this.showChangeDetailsToolStripMenuItem.Name = "showChangeDetailsToolStripMenuItem";
            this.showChangeDetailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.showChangeDetailsToolStripMenuItem.Text = "Show change details";
            this.showChangeDetailsToolStripMenuItem.Click += new System.EventHandler(this.showChangeDetailsToolStripMenuItem_Click);
            // 
            // importFromToolStripMenuItem
            // 
            this.importFromToolStripMenuItem.Enabled = false;
            this.importFromToolStripMenuItem.Name = "importFromToolStripMenuItem";
            this.importFromToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.importFromToolStripMenuItem.Text = "Import from...";
            this.importFromToolStripMenuItem.Click += new System.EventHandler(this.importFromToolStripMenuItem_Click);
            // 
            // clearAllCommentsToolStripMenuItem
            // 
            this.clearAllCommentsToolStripMenuItem.Enabled = false;
            this.clearAllCommentsToolStripMenuItem.Name = "clearAllCommentsToolStripMenuItem";
            this.clearAllCommentsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.clearAllCommentsToolStripMenuItem.Text = "Clear All Comments";
            this.clearAllCommentsToolStripMenuItem.Click += new System.EventHandler(this.clearAllCommentsToolStripMenuItem_Click);
            // 
            // listViewKeyValue
            // 
            this.listViewKeyValue.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewKeyValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewKeyValue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listViewKeyValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewKeyValue.FullRowSelect = true;
            this.listViewKeyValue.GridLines = true;
            this.listViewKeyValue.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewKeyValue.HideSelection = false;
            this.listViewKeyValue.Location = new System.Drawing.Point(0, 44);
            this.listViewKeyValue.MultiSelect = false;
            this.listViewKeyValue.Name = "listViewKeyValue";
            this.listViewKeyValue.Size = new System.Drawing.Size(958, 587);
            this.listViewKeyValue.TabIndex = 1;
            this.listViewKeyValue.UseCompatibleStateImageBehavior = false;
            this.listViewKeyValue.View = System.Windows.Forms.View.Details;
            this.listViewKeyValue.Visible = false;
            this.listViewKeyValue.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listViewKeyValue_ItemMouseHover);
            this.listViewKeyValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewKeyValue_KeyDown);
            this.listViewKeyValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewKeyValue_MouseDoubleClick);
            this.listViewKeyValue.MouseLeave += new System.EventHandler(this.listViewKeyValue_MouseLeave);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Attribute";
            this.columnHeader1.Width = 250;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 400;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Section";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Support Editing";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Encrypted";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelUserType});
            this.statusStrip1.Location = new System.Drawing.Point(0, 631);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(958, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelUserType
            // 
            this.toolStripStatusLabelUserType.BackColor = System.Drawing.Color.Red;
            this.toolStripStatusLabelUserType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabelUserType.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabelUserType.Name = "toolStripStatusLabelUserType";
            this.toolStripStatusLabelUserType.Padding = new System.Windows.Forms.Padding(2);
            this.toolStripStatusLabelUserType.Size = new System.Drawing.Size(4, 17);
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxFilePath.Location = new System.Drawing.Point(0, 24);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.ReadOnly = true;
            this.textBoxFilePath.Size = new System.Drawing.Size(958, 20);
            this.textBoxFilePath.TabIndex = 3;
            this.textBoxFilePath.Visible = false;
            // 
            // textBoxOldValue
            // 
            this.textBoxOldValue.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxOldValue.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxOldValue.Location = new System.Drawing.Point(168, 166);
            this.textBoxOldValue.Multiline = true;
            this.textBoxOldValue.Name = "textBoxOldValue";
            this.textBoxOldValue.ReadOnly = true;
            this.textBoxOldValue.Size = new System.Drawing.Size(200, 75);
            this.textBoxOldValue.TabIndex = 4;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 653);
            this.Controls.Add(this.textBoxOldValue);
            this.Controls.Add(this.listViewKeyValue);
            this.Controls.Add(this.textBoxFilePath);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WebConfig Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openWebconfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ListView listViewKeyValue;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.StatusStrip statusStrip1;        
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem showChangeDetailsToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelUserType;
        private System.Windows.Forms.ToolStripMenuItem insertDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importFromToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TextBox textBoxOldValue;
        private System.Windows.Forms.ToolStripMenuItem sortByAttributeNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortBySectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem clearAllCommentsToolStripMenuItem;
    }
}
