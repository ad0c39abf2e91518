using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalviZo.Tests
{
    public class ScanTests
    {
        private static readonly Color clrFAIL = ColorTranslator.FromHtml("#FB9DA7");
        private static readonly Color clrSUCCESS = ColorTranslator.FromHtml("#D7E4F2");
        private static readonly Color clrFORIGN = ColorTranslator.FromHtml("#FCCCD4");
        private static readonly Color clrMOBILE = ColorTranslator.FromHtml("#F2E2C6");

        private static void Scan(Session s, params string[] ips)
        {
            foreach (string ip in ips)
                s.Grid.Rows.Add(ip);
            s.Click(s.Main, "toolStripBtnScan_Click");
            s.WaitWork();
        }

        private static string Cell(Session s, string column, int row) => s.Grid[column, row].Value?.ToString();

        [Fact]
        public void PromotionScanSortsEachAddressAndSpendsOneTicketPerLookup()
        {
            Session.Run(s =>
            {
                s.Start();
                Scan(s, "1.11.300.1", "192.168.0.1", "8.8.8.8", "1.11.2.3", "14.50.0.1", "211.36.1.1");

                DataGridViewRowCollection rows = s.Grid.Rows;
                Assert.Equal(clrFAIL, rows[0].DefaultCellStyle.BackColor);
                Assert.Equal("IP 형식에 맞지 않습니다.", Cell(s, "ColResultDesc", 0));
                Assert.Equal(clrMOBILE, rows[1].DefaultCellStyle.BackColor);
                Assert.Equal(clrFORIGN, rows[2].DefaultCellStyle.BackColor);
                Assert.Equal("해외", Cell(s, "ColResultType", 2));
                Assert.Equal(clrSUCCESS, rows[3].DefaultCellStyle.BackColor);
                Assert.Equal(new[] { "서울특별시", "강남구", "역삼동", "37.5006", "127.0364", "성공", "SK브로드밴드" },
                    Enumerable.Range(1, 7).Select(c => s.Grid[c, 3].Value.ToString()));
                Assert.Equal(clrFAIL, rows[4].DefaultCellStyle.BackColor);
                Assert.StartsWith("주소 조회를 할 수 없습니다.", Cell(s, "ColResultCorp", 4));
                // 300: the colour stays unset so the next scan tries the row again.
                Assert.True(rows[5].DefaultCellStyle.BackColor.IsEmpty);
                Assert.Equal("실패", Cell(s, "ColResultType", 5));

                Assert.Contains("6개의 검사결과를 파일로 내보내기 할 수 있습니다.\r\n(총 1개의 티켓이 사용되었습니다.)", s.Messages.Single());
                Assert.Equal("프로모션 티켓 남은 회수 : 4개", s.Label("toolStripStatusLabelInfo"));
                Assert.True(File.Exists(ExcelControls.LastTempSavePos));
            });
        }
    }
}
