/*
 * Settings dialog for one user option: on load it copies the stored SettingOpenTmp into the
 * checkbox, and OK writes the checkbox back and saves the user settings before closing.
 */
using System;
using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormSetting : Form
    {
        public FormSetting()
        {
            InitializeComponent();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            checkBoxSettingOpenTmp.Checked = Properties.Settings.Default.SettingOpenTmp;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.SettingOpenTmp = checkBoxSettingOpenTmp.Checked;
            Properties.Settings.Default.Save();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
