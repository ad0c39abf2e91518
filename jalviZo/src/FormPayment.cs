/*
 * Dialog for sending a bank-transfer payment request for a chosen ticket product. The constructor
 * stores the web client, the user's ID and session key, and the chosen pay type, and fills in the
 * product and amount labels. On load, the form asks the server whether a new request is allowed,
 * and enables the request button only when the answer's No is 0. Clicking the button sends the
 * sender name and the pay type and shows the server's message. The form closes with OK only when
 * the request was accepted; an exception is shown instead and the form stays open.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormPayment : Form
    {
        WebControls WebCtrl;
        string UserID;
        string SKeyData;
        // 11..15 for the bank-transfer options, 0 when nothing was chosen in FormAccount.
        int PayType;

        public FormPayment(WebControls wctrl, string userID, string sKey, int nType, string contents, string money)
        {
            WebCtrl = wctrl;
            UserID = userID;
            SKeyData = sKey;
            PayType = nType;
            InitializeComponent();

            lbContents.Text = string.Format("선택 상품 : {0}", contents);
            lbMoney.Text = string.Format("결재 금액 : {0}", money);
        }

        private void FormPayment_Load(object sender, EventArgs e)
        {
            // With no product chosen, the server is never asked and the button stays off, so a
            // request can't be sent with pay type 0.
            if (PayType == 0)
            {
                lbNotice.Text = "결재할 티켓을 선택해 주세요.";
                btnPayRequest.Enabled = false;
                return;
            }

            try
            {
                // The server says whether a new request is allowed and gives the text to show
                // (e.g. the account to transfer to, or why a request is already pending).
                JObject checkResult = WebCtrl.CallCheckPayRequst(UserID, SKeyData);
                lbNotice.Text = checkResult["Script"].ToString();
                btnPayRequest.Enabled = Convert.ToInt32(checkResult["No"]) == 0;
            }
            catch (Exception ex)
            {
                lbNotice.Text = ex.Message;
                btnPayRequest.Enabled = false;
            }
        }

        private void btnPayRequest_Click(object sender, EventArgs e)
        {
            // The text is trimmed, so a name made only of spaces counts as empty.
            string strSender = tbSender.Text.Trim();
            if (strSender == string.Empty)
            {
                MessageBox.Show("입금자명을 입력해 주세요.", "결재 요청", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                JObject payResult = WebCtrl.CallPayRequest(UserID, SKeyData, PayType, strSender);
                MessageBox.Show(payResult["Script"].ToString(), "결재 요청", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (Convert.ToInt32(payResult["No"]) == 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
