// Stand-in for the sign-in, which is not rebuilt here: the user picks ADMIN or USER.
using System;
using System.Windows.Forms;

namespace WebConfigEditor
{
    public partial class Authenticate : Form
    {
        public USERTYPE nUsertype { get; set; }

        public Authenticate()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            nUsertype = radioButtonUser.Checked ? USERTYPE.USER : USERTYPE.ADMIN;
        }
    }
}
