/*
 * Loads address lists into the main grid by dropping files on it and checks what the grid keeps.
 * WriteList writes rows as a tab-separated text file or as an NPOI workbook in the session folder.
 * Drop hands that file to the grid's drag-drop handler and then waits for the background open to
 * end, after which IPs reads the first column. Other tests call the grid's edit handlers directly,
 * in the order a user's edit would raise them. They also reopen a saved scan result and check that
 * result files older than seven days are removed when FormMain is constructed.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalviZo.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Files with .txt become one tab-joined line per row. Every other extension becomes a
        /// workbook, HSSF for .xls and XSSF otherwise, with each cell written as a string.
        /// </summary>
        private static string WriteList(Session s, string ext, params string[][] rows)
        {
            string path = Path.Combine(s.Dir, "list" + ext);
            if (ext == ".txt")
            {
                File.WriteAllLines(path, rows.Select(r => string.Join("\t", r)));
                return path;
            }

            IWorkbook book = ext == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
            using (FileStream fs = File.Create(path))
                book.Write(fs);
            return path;
        }

        /// <summary>
        /// Drops the file on the grid, as a user drags it from the file manager.
        /// </summary>
        private static void Drop(Session s, string path)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
            // The handler is called with the grid as sender, as the grid itself would raise it.
            Session.Call(s.Main, "dataGridView1_DragDrop", s.Grid, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            // Opening runs as background work, so the asserts must wait until WaitWork sees the
            // menus enabled and the work type back at none.
            s.WaitWork();
        }

        /// <summary>
        /// The placeholder row for new entries is skipped. Only column 0, the address, is read.
        /// </summary>
        private static string[] IPs(Session s) => s.Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value.ToString()).ToArray();

        [Theory]
        [InlineData(".xlsx")]
        [InlineData(".xls")]
        [InlineData(".txt")]
        public void OpenDropsTheHeaderRowAndKeepsTheIPColumn(string ext)
        {
            Session.Run(s =>
            {
                s.Start();
                Drop(s, WriteList(s, ext, new[] { "IP", "메모" }, new[] { "1.11.2.3", "가" }, new[] { "8.8.8.8", "나" }));

                Assert.Equal(new[] { "1.11.2.3", "8.8.8.8" }, IPs(s));
                // Column 1 being null shows that the memo column from the file is not copied into
                // the grid.
                Assert.Null(s.Grid[1, 0].Value);
                Assert.Equal("Line : 2", s.Label("toolStripStatusLabelTotal"));
            });
        }

        [Fact]
        public void OpenKeepsAtMostTenThousandRows()
        {
            Session.Run(s =>
            {
                s.Start();
                // This writes 10050 lines with no header. i/256 and i%256 keep every address
                // distinct; for example, i=300 gives 1.11.1.44.
                Drop(s, WriteList(s, ".txt", Enumerable.Range(0, 10050).Select(i => new[] { $"1.11.{i / 256}.{i % 256}" }).ToArray()));

                // RowCount includes the placeholder row, hence the minus one.
                Assert.Equal(10000, s.Grid.RowCount - 1);
                Assert.Equal("1.11.0.0", s.Grid[0, 0].Value);
            });
        }

        [Fact]
        public void ScanResultFileReopensWithItsColours()
        {
            Session.Run(s =>
            {
                s.Start();
                Drop(s, WriteList(s, ".txt", new[] { "IP" }, new[] { "1.11.2.3" }, new[] { "8.8.8.8" }, new[] { "10.0.0.1" }));
                s.Click(s.Main, "toolStripBtnScan_Click");
                s.WaitWork();
                Color[] colours = s.Grid.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.DefaultCellStyle.BackColor).ToArray();

                // The scan saves its result to a text file in the temporary folder, and that same
                // path is dropped back on the grid below.
                Assert.EndsWith(".txt", ExcelControls.LastTempSavePos);
                s.Click(s.Main, "toolStripBtnClear_Click");
                // The selection dialog opens on the drop, not on the clear. The answer must be
                // queued before the dialog opens, or the harness would leave it waiting. Choosing
                // the all option brings back the result columns as well as the addresses.
                s.Answer<FormFileOpenSelect>(f =>
                {
                    Session.Get<RadioButton>(f, "radioButtonAll").Checked = true;
                    Session.Get<Button>(f, "btnOK").PerformClick();
                });
                Drop(s, ExcelControls.LastTempSavePos);

                Assert.Equal(new[] { "1.11.2.3", "8.8.8.8", "10.0.0.1" }, IPs(s));
                Assert.Equal("서울특별시", s.Grid[1, 0].Value);
                Assert.Equal(colours, s.Grid.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.DefaultCellStyle.BackColor));
            });
        }

        [Fact]
        public void StartDeletesResultFilesOlderThanSevenDays()
        {
            Session.Run(s =>
            {
                // XDG_CONFIG_HOME points at the session folder, so this folder lies inside it; the
                // StartsWith assert below checks this.
                string temp = new ExcelControls().TEMP_PATH;
                Directory.CreateDirectory(temp);
                string old = Path.Combine(temp, "old.xlsx"), recent = Path.Combine(temp, "recent.xlsx");
                File.WriteAllText(old, "");
                File.WriteAllText(recent, "");
                // With a seven-day limit, the 8-day-old file is removed and the 6-day-old one is
                // kept.
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-8));
                File.SetLastWriteTime(recent, DateTime.Now.AddDays(-6));

                // Constructing the form is enough to trigger the clean-up; it is never shown.
                new FormMain().Dispose();

                Assert.StartsWith(s.Dir, temp);
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
            });
        }

        [Fact]
        public void EditingAnIPClearsItsResultAndEmptyingItRemovesTheRow()
        {
            Session.Run(s =>
            {
                s.Start();
                DataGridView grid = s.Grid;
                // Row 0 is filled across all nine columns and coloured, so the edit below can be
                // seen to reset both.
                grid.Rows.Add("1.11.2.3", "서울특별시", "강남구", "역삼동", "37.5", "127.0", "성공", "SK", "등록");
                grid.Rows.Add("8.8.8.8");
                grid.Rows[0].DefaultCellStyle.BackColor = Color.Blue;

                // The current cell is set as a user's click would set it before the handlers run.
                grid.CurrentCell = grid[0, 0];
                Session.Call(s.Main, "dataGridView1_CellBeginEdit", grid, new DataGridViewCellCancelEventArgs(0, 0));
                grid[0, 0].Value = "1.11.2.4";
                Session.Call(s.Main, "dataGridView1_CellEndEdit", grid, new DataGridViewCellEventArgs(0, 0));

                Assert.Equal(Color.White, grid.Rows[0].DefaultCellStyle.BackColor);
                // Columns 1 to 8 are reset to empty strings, not to null.
                Assert.All(Enumerable.Range(1, 8), c => Assert.Equal(string.Empty, grid[c, 0].Value));

                grid.CurrentCell = grid[0, 1];
                // Emptying the address of the second row and ending the edit removes that row.
                grid[0, 1].Value = null;
                Session.Call(s.Main, "dataGridView1_CellEndEdit", grid, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(new[] { "1.11.2.4" }, IPs(s));

                grid.Rows[0].Selected = true;
                Session.Call(s.Main, "eventRowDelete", null, EventArgs.Empty);
                Assert.Equal("Line : 0", s.Label("toolStripStatusLabelTotal"));

                // Row index 10000 is the first past the 10,000-row limit, so beginning an edit
                // there is cancelled and shows the limit message.
                DataGridViewCellCancelEventArgs pastCap = new DataGridViewCellCancelEventArgs(0, 10000);
                Session.Call(s.Main, "dataGridView1_CellBeginEdit", grid, pastCap);
                Assert.True(pastCap.Cancel);
                Assert.Equal("최대10,000 행까지 지원합니다.", s.Messages.Single());
            });
        }
    }
}
