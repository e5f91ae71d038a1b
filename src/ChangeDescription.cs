using System;
using System.Windows.Forms;

namespace WebConfigEditor
{
    public partial class ChangeDescription : Form
    {
        public String strDescription { get; set; }

        public ChangeDescription()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            strDescription = textBoxDescription.Text;
        }
    }
}
