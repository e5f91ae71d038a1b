using System;
using System.Windows.Forms;

namespace WebConfigEditor
{
    public partial class EditValueForm : Form
    {
        public String strValue { get; set; }
        public Boolean bAllowSupportEditing { get; set; }
        public Boolean bPasswordField { get; set; }
        public Boolean bSavedEncrypted { get; set; }

        public EditValueForm()
        {
            InitializeComponent();
        }

        public void fnSetValue(String strKey, String strValue, USERTYPE userType, Boolean bAllowSupportEditing, Boolean bPasswordField, Boolean bSavedEncrypted)
        {
            textBoxAttribute.Text = strKey;
            textBoxValue.Text = strValue;
            textBoxValue.PasswordChar = bPasswordField ? '*' : '\0';
            checkBoxAllowSupportEditing.Checked = bAllowSupportEditing;
            checkBoxPasswordField.Checked = bPasswordField;
            checkBoxSaveEncrypted.Checked = bSavedEncrypted;

            //only an admin changes how a value is kept
            checkBoxAllowSupportEditing.Enabled = userType == USERTYPE.ADMIN;
            checkBoxPasswordField.Enabled = userType == USERTYPE.ADMIN;
            checkBoxSaveEncrypted.Enabled = userType == USERTYPE.ADMIN;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            strValue = textBoxValue.Text;
            bAllowSupportEditing = checkBoxAllowSupportEditing.Checked;
            bPasswordField = checkBoxPasswordField.Checked;
            bSavedEncrypted = checkBoxSaveEncrypted.Checked;
        }
    }
}
