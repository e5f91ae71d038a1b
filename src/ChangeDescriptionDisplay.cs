using System;
using System.Windows.Forms;

namespace WebConfigEditor
{
    public partial class ChangeDescriptionDisplay : Form
    {
        public String strChangeDetails { get; set; }

        public ChangeDescriptionDisplay()
        {
            InitializeComponent();
        }

        private void ChangeDescriptionDisplay_Load(object sender, EventArgs e)
        {
            textBoxChangeDetails.Text = strChangeDetails;
        }
    }
}
