/*
 * The logged-in user's ticket: it makes MyTicket's server calls with FormMain's current UserID and
 * SKeyData, read on each call, and builds the window title from the user's ID and email.
 */
using Newtonsoft.Json.Linq;

namespace jalviZo
{
    /// <summary>
    /// 로그인 사용자의 결재 티켓
    /// </summary>
    public class NormalTicket : MyTicket
    {
        public NormalTicket(WebControls wctrl, FormMain fmMain) : base(wctrl, fmMain)
        {
        }

        public override string MainTitle => $"jalviZo - {fmMain.UserID} ({fmMain.UserEmail})";

        protected override string TicketName => "일반 티켓";

        protected override JObject CallTicketInfo()
        {
            return WebCtrl.CallCheckTicket(fmMain.UserID, fmMain.SKeyData);
        }

        protected override JObject CallSearchIP(string strSearchIP)
        {
            return WebCtrl.CallNorSearchIP(fmMain.UserID, fmMain.SKeyData, strSearchIP);
        }
    }
}
