/*
 * Shows the current and latest version strings, both read from the owning FormMain when the dialog
 * loads.
 */
using System;
using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormInfo : Form
    {
        WebControls WebCtrl;

        public FormInfo(WebControls wctrl)
        {
            WebCtrl = wctrl;
            InitializeComponent();
        }

        private void FormInfo_Load(object sender, EventArgs e)
        {
            // The form must be shown with a FormMain owner; otherwise this cast or the next line
            // throws.
            FormMain fmMain = (FormMain)this.Owner;
            lbCurrVer.Text = string.Format("현재 버전 : {0}", fmMain.CurrVer);
            lbLastVer.Text = string.Format("최신 버전 : {0}", fmMain.LastVer);
        }
    }
}
