using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormFileOpenSelect : Form
    {
        // Read by FormMain.OpenFile after the dialog returns OK.
        public bool IsSelectCheckOpenOlnyIP => radioButtonOnlyIP.Checked;

        public FormFileOpenSelect()
        {
            InitializeComponent();
        }
    }
}
