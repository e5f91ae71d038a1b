using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WebConfigEditor
{
    public partial class DatabaseEditor : Form
    {
        public String strDatabaseConnectionString { get; set; }
        public String strAttribute { get; set; }
        public Boolean bAllowSupportEditing { get; set; }

        //parts of the connection string that have no field of their own
        List<String> lstOtherParts = new List<String>();

        public DatabaseEditor()
        {
            InitializeComponent();
        }

        public void fnSetValue(String strConnectionString, Boolean bAllowSupportEditing, String strAttribute, USERTYPE userType, Boolean bNewEntry)
        {
            textBoxName.Text = strAttribute;
            textBoxName.ReadOnly = !bNewEntry;
            checkBoxAllowSupportEditing.Checked = bAllowSupportEditing;
            checkBoxAllowSupportEditing.Enabled = userType == USERTYPE.ADMIN;

            foreach (String strPart in strConnectionString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int nIndex = strPart.IndexOf('=');
                String strPartValue = nIndex < 0 ? "" : strPart.Substring(nIndex + 1);

                switch ((nIndex < 0 ? strPart : strPart.Substring(0, nIndex)).Trim().ToLower())
                {
                    case "server":
                        textBoxServer.Text = strPartValue;
                        break;
                    case "database":
                        textBoxDatabase.Text = strPartValue;
                        break;
                    case "uid":
                        textBoxUid.Text = strPartValue;
                        break;
                    case "pwd":
                    case "password":
                        textBoxPassword.Text = strPartValue;
                        break;
                    default:
                        lstOtherParts.Add(strPart);
                        break;
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            strAttribute = textBoxName.Text;
            bAllowSupportEditing = checkBoxAllowSupportEditing.Checked;

            //the password goes last under Pwd, where the list masks it
            List<String> lstParts = new List<String> { "Server=" + textBoxServer.Text, "Database=" + textBoxDatabase.Text, "Uid=" + textBoxUid.Text };
            lstParts.AddRange(lstOtherParts);
            lstParts.Add("Pwd=" + textBoxPassword.Text);
            strDatabaseConnectionString = String.Join(";", lstParts);
        }
    }
}
