using Newtonsoft.Json.Linq;

namespace jalviZo
{
    /// <summary>
    /// The use and total counts are kept as strings, the way the server returns them, while the
    /// skip and progress counts are ints that the caller updates during a scan.
    /// </summary>
    public interface IMyTicket
    {
        /// <summary>
        /// 상단 메인 문구
        /// </summary>
        string MainTitle { get; }

        /// <summary>
        /// 사용한 회수.
        /// </summary>
        string UseNum { get; }

        /// <summary>
        /// 사용가능한 총회수
        /// </summary>
        string TotalNum { get; }

        /// <summary>
        /// Skip된 ip 개수
        /// </summary>
        int CountSkip { get; set; }

        /// <summary>
        /// 결재된 ip 개수.
        /// </summary>
        int CountProgress { get; set; }

        /// <summary>
        /// 사용한 회수 및 전체 회수 초기화
        /// </summary>
        /// <returns></returns>
        string Initialize();

        /// <summary>
        /// 상태바에 보여질 정보(회수)
        /// </summary>
        /// <returns></returns>
        string StatusBarDisplayTicket();

        /// <summary>
        /// 툴스트립에 보여질 정보(회수, 시간)
        /// </summary>
        /// <returns></returns>
        string ToolStripDisplayTicket();

        /// <summary>
        /// 계좌 변경 후 서버로 남은 회수 요청.
        /// </summary>
        /// <returns></returns>
        string AccountChangeAfter();

        /// <summary>
        /// IP 검색 요청
        /// </summary>
        /// <param name="strSearchIP"></param>
        /// <returns></returns>
        JObject ScanProccess(string strSearchIP);

        /// <summary>
        /// 사용한 회수 및 전체 회수 설정
        /// </summary>
        void SetTicketInfo(string strUseNum, string strTotalNum);
    }
}
