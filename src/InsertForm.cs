using System;
using System.Windows.Forms;

namespace WebConfigEditor
{
    public partial class InsertForm : Form
    {
        public String strSection { get; set; }
        public USERTYPE userType { get; set; }
        public String strAttribute { get; set; }
        public String strValue { get; set; }
        public Boolean bAllowSupportEditing { get; set; }
        public Boolean bPasswordField { get; set; }
        public Boolean bSaveEncrypted { get; set; }

        public InsertForm()
        {
            InitializeComponent();
        }

        private void InsertForm_Load(object sender, EventArgs e)
        {
            textBoxSection.Text = strSection;

            //only an admin changes how a value is kept
            checkBoxAllowSupportEditing.Enabled = userType == USERTYPE.ADMIN;
            checkBoxPasswordField.Enabled = userType == USERTYPE.ADMIN;
            checkBoxSaveEncrypted.Enabled = userType == USERTYPE.ADMIN;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            strSection = textBoxSection.Text;
            strAttribute = textBoxAttribute.Text;
            strValue = textBoxValue.Text;
            bAllowSupportEditing = checkBoxAllowSupportEditing.Checked;
            bPasswordField = checkBoxPasswordField.Checked;
            bSaveEncrypted = checkBoxSaveEncrypted.Checked;
        }
    }
}
