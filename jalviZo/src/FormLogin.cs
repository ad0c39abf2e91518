using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormLogin : Form
    {
        WebControls WebCtrl;

        public FormLogin(WebControls wctrl)
        {
            WebCtrl = wctrl;
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbID.Text) || string.IsNullOrEmpty(tbPW.Text))
            {
                MessageBox.Show("아이디와 비밀번호를 입력해 주세요.", "로그인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                JObject result = WebCtrl.CallLoginInfo(tbID.Text, tbPW.Text);
                if (Convert.ToInt32(result["No"]) == 0)
                {
                    // All values are read before any is stored, so a missing field cannot leave
                    // FormMain half logged in. FormMain treats a non-empty SKeyData as success.
                    string strSKey = result["SKey"].ToString();
                    string strUserID = result["UserID"].ToString();
                    string strEmail = result["Email"].ToString();

                    // The dialog must be shown with a FormMain owner, or this cast fails.
                    FormMain fmMain = (FormMain)this.Owner;
                    fmMain.SKeyData = strSKey;
                    fmMain.UserID = strUserID;
                    fmMain.UserEmail = strEmail;

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(result["Script"].ToString(), "로그인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
