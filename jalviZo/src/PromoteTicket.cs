/*
 * The free promotion ticket used before login: it makes MyTicket's server calls without a user ID
 * or session key, and gives a fixed window title.
 */
using Newtonsoft.Json.Linq;

namespace jalviZo
{
    /// <summary>
    /// 로그인 전 무료 프로모션 티켓
    /// </summary>
    public class PromoteTicket : MyTicket
    {
        public PromoteTicket(WebControls wctrl, FormMain fmMain) : base(wctrl, fmMain)
        {
        }

        public override string MainTitle => "jalviZo - 프로모션 (로그인 전)";

        protected override string TicketName => "프로모션 티켓";

        protected override JObject CallTicketInfo()
        {
            return WebCtrl.CallPromotionInfo();
        }

        protected override JObject CallSearchIP(string strSearchIP)
        {
            return WebCtrl.CallProSearchIP(strSearchIP);
        }
    }
}
