using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WebConfigEditor
{
    public partial class SectionSelection : Form
    {
        public String strSelectedSection { get; set; }

        public SectionSelection()
        {
            InitializeComponent();
        }

        public void fnSetValue(List<String> lstSections)
        {
            comboBoxSection.Items.AddRange(lstSections.ToArray());

            if (comboBoxSection.Items.Count > 0)
            {
                comboBoxSection.SelectedIndex = 0;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            strSelectedSection = comboBoxSection.Text;
        }
    }
}
