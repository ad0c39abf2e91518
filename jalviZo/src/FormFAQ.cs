/*
 * Shows the fixed usage help text; closing the dialog is the only action it handles.
 */
using System;
using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormFAQ : Form
    {
        public FormFAQ()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
