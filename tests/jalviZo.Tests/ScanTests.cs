/*
 * Fills the main grid with addresses, runs a scan through the toolbar handler and checks each
 * row's colour, result cells, messages and status labels. The four colours are the ones the
 * program gives failed, successful, foreign and mobile rows. Scan adds every row before the click
 * and waits for the background work, so each assertion sees the finished grid. Cell reads a named
 * column and gives null for an empty cell.
 */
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
                // Six rows, one per outcome in this order: a bad octet, a private address, a
                // foreign one, a full success, a failed address lookup and a 300 reply.
                Scan(s, "1.11.300.1", "192.168.0.1", "8.8.8.8", "1.11.2.3", "14.50.0.1", "211.36.1.1");

                DataGridViewRowCollection rows = s.Grid.Rows;
                Assert.Equal(clrFAIL, rows[0].DefaultCellStyle.BackColor);
                Assert.Equal("IP 형식에 맞지 않습니다.", Cell(s, "ColResultDesc", 0));
                Assert.Equal(clrMOBILE, rows[1].DefaultCellStyle.BackColor);
                Assert.Equal(clrFORIGN, rows[2].DefaultCellStyle.BackColor);
                Assert.Equal("해외", Cell(s, "ColResultType", 2));
                Assert.Equal(clrSUCCESS, rows[3].DefaultCellStyle.BackColor);
                // Columns 1 to 7 of the successful row, in grid order.
                Assert.Equal(new[] { "서울특별시", "강남구", "역삼동", "37.5006", "127.0364", "성공", "SK브로드밴드" },
                    Enumerable.Range(1, 7).Select(c => s.Grid[c, 3].Value.ToString()));
                Assert.Equal(clrFAIL, rows[4].DefaultCellStyle.BackColor);
                Assert.StartsWith("주소 조회를 할 수 없습니다.", Cell(s, "ColResultCorp", 4));
                // 300: the colour stays unset so the next scan tries the row again.
                Assert.True(rows[5].DefaultCellStyle.BackColor.IsEmpty);
                Assert.Equal("실패", Cell(s, "ColResultType", 5));

                // Only one ticket is counted for the six rows, so the promotion balance of 5 shown
                // after Start drops to 4, and the result file is written to the temporary save
                // place.
                Assert.Contains("6개의 검사결과를 파일로 내보내기 할 수 있습니다.\r\n(총 1개의 티켓이 사용되었습니다.)", s.Messages.Single());
                Assert.Equal("프로모션 티켓 남은 회수 : 4개", s.Label("toolStripStatusLabelInfo"));
                Assert.True(File.Exists(ExcelControls.LastTempSavePos));
            });
        }
            [Fact]
        public void LoggedInScanSpendsPaidTicketsAndStopsWith302WhenNoneAreLeft()
        {
            Session.Run(s =>
            {
                s.Start();
                AccountTests.Login(s);
                // The account holds one ticket: the first address uses it, the second row stays
                // empty because the scan stops there, and the user stays logged in.
                Scan(s, "1.11.2.3", "14.33.0.1", "175.192.0.1");

                Assert.Equal(clrSUCCESS, s.Grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Null(s.Grid["ColResultType", 1].Value);
                Assert.Equal("남은 티켓이 없습니다. 티켓을 구매해 주세요.", s.Messages.Single());
                Assert.Equal("일반 티켓 남은 회수 : 0개", s.Label("toolStripStatusLabelInfo"));
                Assert.Equal("로그아웃", s.Label("toolStripSplitBtnLogin"));
            }, data => data["Users"][0]["TotalNum"] = 1);
        }

        [Fact]
        public void RefusedSessionStopsTheScanAndLogsOut()
        {
            Session.Run(s =>
            {
                s.Start();
                AccountTests.Login(s);
                // The stored session key is replaced before scanning; the refusal must clear it
                // and put the login button back, while five tickets rule out an empty balance as
                // the cause.
                s.Main.SKeyData = new string('0', 64);
                Scan(s, "1.11.2.3");

                Assert.Equal("인증 정보가 올바르지 않습니다. 다시 로그인해 주세요.", s.Messages.Single());
                Assert.Equal(string.Empty, s.Main.SKeyData);
                Assert.Equal("로그인", s.Label("toolStripSplitBtnLogin"));
            }, data => data["Users"][0]["TotalNum"] = 5);
        }

        [Fact]
        public void ExportCopiesTheLastResultFileToTheChosenPlace()
        {
            Session.Run(s =>
            {
                s.Start();
                Scan(s, "1.11.2.3");
                s.FileDialogPath = Path.Combine(s.Dir, "결과.xlsx");
                s.Click(s.Main, "toolStripBtnExport_Click");

                // The export writes a byte-for-byte copy of the file the scan left at
                // LastTempSavePos.
                Assert.Equal(File.ReadAllBytes(ExcelControls.LastTempSavePos), File.ReadAllBytes(s.FileDialogPath));
                Assert.Equal("검사를 진행한 항목에 대한 파일출력 작업을 완료했습니다.", s.Messages.Last());
            });
        }
    }
}
