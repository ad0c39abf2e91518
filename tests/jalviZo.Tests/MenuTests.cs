/*
 * Drives the main window's menu and toolbar handlers by name inside a Session and checks what they
 * open, show or save. Links and folders the program opens are read back from the session's open
 * log through Opened. Dialog contents are checked in Answer callbacks that read controls by name
 * and then close the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace jalviZo.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Pumps the session until the open log exists and holds at least count lines, then returns
        /// every line; if more lines than count were written they come back too, so a caller's
        /// Single would fail.
        /// </summary>
        private static string[] Opened(Session s, int count)
        {
            s.Pump(() => File.Exists(s.OpenLog) && File.ReadAllLines(s.OpenLog).Length >= count);
            return File.ReadAllLines(s.OpenLog);
        }

        [Fact]
        public void MapViewOpensTheRowsCoordinatesOrSaysThereAreNone()
        {
            Session.Run(s =>
            {
                s.Start();
                // The first row resolves to the coordinates the map link carries and the second
                // gets none; the scan has to finish before the map handlers read the current row.
                s.Grid.Rows.Add("1.11.2.3");
                s.Grid.Rows.Add("8.8.8.8");
                s.Click(s.Main, "toolStripBtnScan_Click");
                s.WaitWork();

                // Row 0 becomes current, so the handler builds the link from that row's latitude
                // 37.5006 and longitude 127.0364.
                s.Grid.CurrentCell = s.Grid[0, 0];
                s.Click(s.Main, "지도보기ToolStripMenuItem_Click");
                Assert.Equal("http://map.naver.com/?dlevel=11&lat=37.5006&lng=127.0364", Opened(s, 1).Single());

                s.Grid.CurrentCell = s.Grid[0, 1];
                s.Click(s.Main, "toolStripBtnMapview_Click");
                Assert.Equal("현재 행에서 위도/경도 데이터를 얻을 수 없습니다.", s.Messages.Last());
            });
        }

        [Fact]
        public void HelpMenuShowsInfoAndFaqAndOpensTheBoardSiteAndFolders()
        {
            Session.Run(s =>
            {
                s.Start();
                // Stays null unless the FormInfo callback runs, so the comparison below also fails
                // if the dialog never opens.
                string[] versions = null;
                s.Answer<FormInfo>(f =>
                {
                    versions = new[] { Session.Get<Label>(f, "lbCurrVer").Text, Session.Get<Label>(f, "lbLastVer").Text };
                    f.Close();
                });
                s.Click(s.Main, "정보ToolStripMenuItem_Click");
                Assert.Equal(new[] { "현재 버전 : 1.0.0.0", "최신 버전 : 1.0.0.0" }, versions);

                bool faq = false;
                s.Answer<FormFAQ>(f => { faq = Session.Get<TextBox>(f, "textBoxFAQ").Text.Contains("위치조회"); f.Close(); });
                s.Click(s.Main, "toolStripButton2_Click");
                Assert.True(faq);

                s.Click(s.Main, "문의게시판열기ToolStripMenuItem_Click");
                s.Click(s.Main, "brisafen사이트열기ToolStripMenuItem_Click");
                s.Click(s.Main, "프로그램설치폴더ToolStripMenuItem_Click");
                s.Click(s.Main, "toolStripMenuItemOpenTemp_Click");
                // xdg-open runs apart from the program, so the four may land in any order.
                Assert.Equal(new[] { "https://groups.google.com/g/support-board-example", "https://ipmap-tool.example", Application.StartupPath, new ExcelControls().TEMP_PATH }.OrderBy(line => line),
                    Opened(s, 4).OrderBy(line => line));
            });
        }

        [Fact]
        public void SettingsAreSavedAndTheWindowKeepsItsSize()
        {
            Session.Run(s =>
            {
                // The option is reached by reflection on the Settings class and its static Default
                // instance; that instance lives for the whole process, so the finally block turns
                // the option off again for later tests.
                PropertyInfo openTmp = typeof(FormMain).Assembly.GetType("jalviZo.Properties.Settings").GetProperty("SettingOpenTmp");
                object settings = openTmp.DeclaringType.GetProperty("Default").GetValue(null);
                try
                {
                    s.Start();
                    s.Answer<FormSetting>(f =>
                    {
                        Session.Get<CheckBox>(f, "checkBoxSettingOpenTmp").Checked = true;
                        Session.Get<Button>(f, "btnOK").PerformClick();
                    });
                    s.Click(s.Main, "toolStripBtnSetting_Click");
                    Assert.True((bool)openTmp.GetValue(settings));

                    // With the setting on, the export dialog opens as soon as the scan ends.
                    s.FileDialogPath = Path.Combine(s.Dir, "auto.xlsx");
                    s.Grid.Rows.Add("1.11.2.3");
                    s.Click(s.Main, "toolStripBtnScan_Click");
                    s.WaitWork();
                    Assert.True(File.Exists(s.FileDialogPath));

                    // A fresh Start must come back with the size set before closing, which shows
                    // the size is saved on close and restored on load.
                    s.Main.Size = new Size(1000, 620);
                    s.Main.Close();
                    Assert.Equal(new Size(1000, 620), s.Start().Size);
                }
                finally
                {
                    openTmp.SetValue(settings, false);
                }
            });
        }
    }
}
