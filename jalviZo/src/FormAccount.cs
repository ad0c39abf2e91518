/*
 * Shows the signed-in user's ticket balance and latest payment, and starts a bank-transfer ticket
 * purchase. On load it takes the owning FormMain, fills labels from its ticket data and from
 * WebCtrl.CallAccountTicket, and keeps that owner in fmMain. The pay button reads the checked
 * transfer option and its price label, then opens FormPayment modally, so it relies on the load
 * handler having set fmMain.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormAccount : Form
    {
        /// <summary>
        /// Set in FormAccount_Load; the click handler reads the user ID and session key from it.
        /// </summary>
        FormMain fmMain;
        WebControls WebCtrl;

        public FormAccount(WebControls wctrl)
        {
            WebCtrl = wctrl;
            InitializeComponent();
        }

        private void FormAccount_Load(object sender, EventArgs e)
        {
            try
            {
                // Owner must be a FormMain; a null or other owner throws here, and the catch below
                // shows the message in lbLastTicket.
                fmMain = (FormMain)this.Owner;

                // With no session key, the labels keep their designer text and no server call is
                // made.
                if(fmMain.SKeyData != string.Empty)
                {
                    int lastUseValue = Convert.ToInt32(fmMain.MyTicket.UseNum);
                    int lastTotalValue = Convert.ToInt32(fmMain.MyTicket.TotalNum);

                    // Balance is total minus used, e.g. 11000 total and 2500 used prints 8,500.
                    lbAvailTicket.Text = string.Format("보유중인 티켓 : {0:#,0}", (lastTotalValue - lastUseValue));
                    lbAccountID.Text = string.Format("{0} ({1})", fmMain.UserID, fmMain.UserEmail);

                    JObject lastTicketResult = WebCtrl.CallAccountTicket(fmMain.UserID, fmMain.SKeyData);
                    // A No of 0 takes the success branch; any other value shows the server's
                    // Script text instead.
                    if (Convert.ToInt32(lastTicketResult["No"]) == 0)
                    {
                        lbLastTicket.Text = string.Format("결재 티켓 : {0:#,0} / {1:#,0}", Convert.ToInt32(lastTicketResult["LastUse"]), Convert.ToInt32(lastTicketResult["LastTotal"]));
                        lbLastConfirmTicket.Text = string.Format("결재 승인일 : {0}", lastTicketResult["AprovalDate"].ToString());
                    }
                    else
                    {
                        lbLastTicket.Text = lastTicketResult["Script"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                lbLastTicket.Text = ex.Message;
            }
                      
        }

        private string GetParseMoney(string strValue)
        {
            // Keeps the text before the first space, so "30,000원 (개당 3.0원)" gives "30,000원"; text
            // with no space makes IndexOf return -1 and Substring throw.
            return strValue.Substring(0, strValue.IndexOf(' '));
        }

        private int GetSelectPayType(ref string strContents, ref string strMoney)
        {
            // Only transfer options 11 to 15 are tested, each paired with the price label on its
            // row (1x with lbType x); with none checked it returns 0 and both ref strings keep
            // their incoming values.
            int nType = 0;
            if (radioButtonType11.Checked)
            {
                nType = 11;
                strMoney = GetParseMoney(lbType1.Text);
                strContents = radioButtonType11.Text;
            }
            else if (radioButtonType12.Checked)
            {
                nType = 12;
                strMoney = GetParseMoney(lbType2.Text);
                strContents = radioButtonType12.Text;
            }
            else if (radioButtonType13.Checked)
            {
                nType = 13;
                strMoney = GetParseMoney(lbType3.Text);
                strContents = radioButtonType13.Text;
            }
            else if (radioButtonType14.Checked)
            {
                nType = 14;
                strMoney = GetParseMoney(lbType4.Text);
                strContents = radioButtonType14.Text;
            }
            else if (radioButtonType15.Checked)
            {
                nType = 15;
                strMoney = GetParseMoney(lbType5.Text);
                strContents = radioButtonType15.Text;
            }

            return nType;
        }

        private void btnAccountCachConfirm_Click(object sender, EventArgs e)
        {
            string strMoney = string.Empty, strContents = string.Empty;
            int nType = GetSelectPayType(ref strContents, ref strMoney);

            // Type, contents and price are passed as read, including 0 and empty strings when
            // nothing is selected.
            FormPayment fmPayment = new FormPayment(WebCtrl, fmMain.UserID, fmMain.SKeyData, nType, strContents, strMoney);
            fmPayment.ShowDialog(this);
        }
    }
}
