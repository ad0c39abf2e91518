using Newtonsoft.Json.Linq;
using System;

namespace jalviZo
{
    /// <summary>
    /// NormalTicket과 PromoteTicket의 공통 부분. The server answers the counts as strings; a
    /// successful search spends one ticket, so UseNum goes up by one until the next MyCheck.
    /// </summary>
    public abstract class MyTicket : IMyTicket
    {
        protected readonly WebControls WebCtrl;
        protected readonly FormMain fmMain;

        protected MyTicket(WebControls wctrl, FormMain fmMain)
        {
            WebCtrl = wctrl;
            this.fmMain = fmMain;
        }

        public abstract string MainTitle { get; }

        /// <summary>
        /// 티켓 종류 이름 (상태바, 툴스트립 표시용)
        /// </summary>
        protected abstract string TicketName { get; }

        public string UseNum { get; private set; } = "0";

        public string TotalNum { get; private set; } = "0";

        public int CountSkip { get; set; }

        public int CountProgress { get; set; }

        /// <summary>
        /// 서버에 남은 회수 요청 (No, UseNum, TotalNum, Script)
        /// </summary>
        protected abstract JObject CallTicketInfo();

        /// <summary>
        /// 서버에 IP 검색 요청
        /// </summary>
        protected abstract JObject CallSearchIP(string strSearchIP);

        public string Initialize()
        {
            JObject jResult = CallTicketInfo();
            if (Convert.ToInt32(jResult["No"]) != 0)
                return jResult["Script"].ToString();

            SetTicketInfo(jResult["UseNum"].ToString(), jResult["TotalNum"].ToString());
            return string.Empty;
        }

        public string AccountChangeAfter()
        {
            return Initialize();
        }

        public string StatusBarDisplayTicket()
        {
            return $"{TicketName} 남은 회수 : {Convert.ToInt32(TotalNum) - Convert.ToInt32(UseNum):#,0}개";
        }

        public string ToolStripDisplayTicket()
        {
            return $"{TicketName} {Convert.ToInt32(UseNum):#,0} / {Convert.ToInt32(TotalNum):#,0} 사용 ({DateTime.Now:yyyy-MM-dd HH:mm} 기준)";
        }

        public JObject ScanProccess(string strSearchIP)
        {
            JObject jResult = CallSearchIP(strSearchIP);
            if (Convert.ToInt32(jResult["No"]) == 0)
                UseNum = (Convert.ToInt32(UseNum) + 1).ToString();

            return jResult;
        }

        public void SetTicketInfo(string strUseNum, string strTotalNum)
        {
            UseNum = strUseNum;
            TotalNum = strTotalNum;
        }
    }
}
