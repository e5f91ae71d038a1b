namespace WebConfigEditor
{
    partial class InsertForm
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
            this.labelSection = new System.Windows.Forms.Label();
            this.textBoxSection = new System.Windows.Forms.TextBox();
            this.labelAttribute = new System.Windows.Forms.Label();
            this.textBoxAttribute = new System.Windows.Forms.TextBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.checkBoxAllowSupportEditing = new System.Windows.Forms.CheckBox();
            this.checkBoxPasswordField = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveEncrypted = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSection
            // 
            this.labelSection.AutoSize = true;
            this.labelSection.Location = new System.Drawing.Point(12, 15);
            this.labelSection.Name = "labelSection";
            this.labelSection.Size = new System.Drawing.Size(46, 13);
            this.labelSection.TabIndex = 0;
            this.labelSection.Text = "Section";
            // 
            // textBoxSection
            // 
            this.textBoxSection.Location = new System.Drawing.Point(110, 12);
            this.textBoxSection.Name = "textBoxSection";
            this.textBoxSection.Size = new System.Drawing.Size(300, 20);
            this.textBoxSection.TabIndex = 1;
            // 
            // labelAttribute
            // 
            this.labelAttribute.AutoSize = true;
            this.labelAttribute.Location = new System.Drawing.Point(12, 41);
            this.labelAttribute.Name = "labelAttribute";
            this.labelAttribute.Size = new System.Drawing.Size(58, 13);
            this.labelAttribute.TabIndex = 2;
            this.labelAttribute.Text = "Attribute";
            // 
            // textBoxAttribute
            // 
            this.textBoxAttribute.Location = new System.Drawing.Point(110, 38);
            this.textBoxAttribute.Name = "textBoxAttribute";
            this.textBoxAttribute.Size = new System.Drawing.Size(300, 20);
            this.textBoxAttribute.TabIndex = 3;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(12, 67);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(34, 13);
            this.labelValue.TabIndex = 4;
            this.labelValue.Text = "Value";
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(110, 64);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(300, 20);
            this.textBoxValue.TabIndex = 5;
            // 
            // checkBoxAllowSupportEditing
            // 
            this.checkBoxAllowSupportEditing.AutoSize = true;
            this.checkBoxAllowSupportEditing.Checked = true;
            this.checkBoxAllowSupportEditing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAllowSupportEditing.Location = new System.Drawing.Point(110, 90);
            this.checkBoxAllowSupportEditing.Name = "checkBoxAllowSupportEditing";
            this.checkBoxAllowSupportEditing.Size = new System.Drawing.Size(146, 17);
            this.checkBoxAllowSupportEditing.TabIndex = 6;
            this.checkBoxAllowSupportEditing.Text = "Allow support editing";
            // 
            // checkBoxPasswordField
            // 
            this.checkBoxPasswordField.AutoSize = true;
            this.checkBoxPasswordField.Location = new System.Drawing.Point(110, 113);
            this.checkBoxPasswordField.Name = "checkBoxPasswordField";
            this.checkBoxPasswordField.Size = new System.Drawing.Size(104, 17);
            this.checkBoxPasswordField.TabIndex = 7;
            this.checkBoxPasswordField.Text = "Password field";
            // 
            // checkBoxSaveEncrypted
            // 
            this.checkBoxSaveEncrypted.AutoSize = true;
            this.checkBoxSaveEncrypted.Location = new System.Drawing.Point(110, 136);
            this.checkBoxSaveEncrypted.Name = "checkBoxSaveEncrypted";
            this.checkBoxSaveEncrypted.Size = new System.Drawing.Size(104, 17);
            this.checkBoxSaveEncrypted.TabIndex = 8;
            this.checkBoxSaveEncrypted.Text = "Save encrypted";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(254, 166);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(335, 166);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            // 
            // InsertForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(422, 201);
            this.Controls.Add(this.labelSection);
            this.Controls.Add(this.textBoxSection);
            this.Controls.Add(this.labelAttribute);
            this.Controls.Add(this.textBoxAttribute);
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.checkBoxAllowSupportEditing);
            this.Controls.Add(this.checkBoxPasswordField);
            this.Controls.Add(this.checkBoxSaveEncrypted);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert";
            this.Load += new System.EventHandler(this.InsertForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSection;
        private System.Windows.Forms.TextBox textBoxSection;
        private System.Windows.Forms.Label labelAttribute;
        private System.Windows.Forms.TextBox textBoxAttribute;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.CheckBox checkBoxAllowSupportEditing;
        private System.Windows.Forms.CheckBox checkBoxPasswordField;
        private System.Windows.Forms.CheckBox checkBoxSaveEncrypted;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
