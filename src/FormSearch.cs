using System;
using System.Windows.Forms;

namespace WebConfigEditor
{
    public partial class FormSearch : Form
    {
        public String strSearchText { get; set; }

        public FormSearch()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            strSearchText = textBoxSearch.Text;
        }
    }
}
