using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace jalviZo
{
    /// <summary>
    /// 파일 열기와 검사 결과 임시저장. .xls/.xlsx go through the Excel interop, .txt is
    /// tab-separated text. A scan's results are written, in the grid's column order, to a new file
    /// in TEMP_PATH that export copies and that reopens with its colours.
    /// </summary>
    public class ExcelControls
    {
        /// <summary>
        /// 마지막 검사 결과 파일 (결과출력 대상)
        /// </summary>
        public static string LastTempSavePos { get; private set; } = string.Empty;

        public string TEMP_PATH { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "jalviZo", "Temp");

        /// <summary>
        /// 마지막으로 연 파일이 Excel 이면 true, 텍스트 파일이면 false.
        /// </summary>
        public bool IsOpenTypeExcel { get; private set; } = true;

        public int LastWriteRowCount { get; private set; }

        private readonly int TEMP_KEEP_DAYS = 7;
        private const int xlOpenXMLWorkbook = 51;
        private const int xlCenter = -4108;

        private string gatherPath;
        private Excel.Application gatherApp;
        private Excel.Workbook gatherBook;
        private Excel.Worksheet gatherSheet;
        private StreamWriter gatherWriter;

        /// <summary>
        /// 보관 기간(7일)이 지난 결과 파일 삭제. The folder is made here, so the menu can open it
        /// before the first scan.
        /// </summary>
        public void DeleteTempResultFile()
        {
            Directory.CreateDirectory(TEMP_PATH);
            foreach (string file in Directory.GetFiles(TEMP_PATH))
            {
                if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-TEMP_KEEP_DAYS))
                    File.Delete(file);
            }
        }

        /// <summary>
        /// Reads the dropped file, or the one chosen in the open dialog, into dtFile with every
        /// row, the header row too. An empty cell is DBNull. False when cancelled or unreadable.
        /// </summary>
        public bool LoadDialogFile(ref DataTable dtFile, string strPathByDragDrop)
        {
            string strPath = strPathByDragDrop;
            if (string.IsNullOrEmpty(strPath))
            {
                OpenFileDialog ofdlg = new OpenFileDialog();
                ofdlg.Filter = "IP 목록 파일|*.xls;*.xlsx;*.txt|Excel 파일|*.xls;*.xlsx|Text File|*.txt";
                if (ofdlg.ShowDialog() != DialogResult.OK)
                    return false;

                strPath = ofdlg.FileName;
            }

            try
            {
                bool bExcel = !Path.GetExtension(strPath).Equals(".txt", StringComparison.OrdinalIgnoreCase);
                object[][] rows = bExcel ? ReadExcelRows(strPath) : File.ReadAllLines(strPath).Select(line => line.Split('\t').ToArray<object>()).ToArray();

                int nCols = rows.Length == 0 ? 0 : rows.Max(r => r.Length);
                for (int c = 0; c < nCols; c++)
                    dtFile.Columns.Add();

                foreach (object[] row in rows)
                {
                    DataRow dr = dtFile.NewRow();
                    for (int c = 0; c < row.Length; c++)
                        dr[c] = row[c] == null || row[c].ToString() == string.Empty ? DBNull.Value : row[c];
                    dtFile.Rows.Add(dr);
                }

                IsOpenTypeExcel = bExcel;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "파일 열기 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private object[][] ReadExcelRows(string strPath)
        {
            Excel.Application app = new Excel.Application();
            Excel.Workbook book = app.Workbooks.Open(strPath);
            try
            {
                Excel.Range usedRange = ((Excel.Worksheet)book.Worksheets[1]).UsedRange;
                if (usedRange == null)
                    return new object[0][];

                // One used cell comes back as a value, more as a 1-based object[rows, columns].
                object value = usedRange.get_Value(Type.Missing);
                object[,] values = value as object[,] ?? new object[,] { { value } };

                return Enumerable.Range(values.GetLowerBound(0), values.GetLength(0))
                    .Select(r => Enumerable.Range(values.GetLowerBound(1), values.GetLength(1)).Select(c => values[r, c]).ToArray())
                    .ToArray();
            }
            finally
            {
                book.Close(false);
                app.Quit();
            }
        }

        /// <summary>
        /// 검사 결과 임시파일 생성 후 헤더 기록. Excel when the last file opened was Excel.
        /// </summary>
        public bool PreGetherData(DataGridView datagridview)
        {
            try
            {
                Directory.CreateDirectory(TEMP_PATH);
                gatherPath = Path.Combine(TEMP_PATH, $"jalviZo_{DateTime.Now:yyyyMMdd_HHmmss}{(IsOpenTypeExcel ? ".xlsx" : ".txt")}");
                LastWriteRowCount = 0;

                if (IsOpenTypeExcel)
                {
                    gatherApp = new Excel.Application();
                    gatherBook = gatherApp.Workbooks.Add();
                    gatherSheet = (Excel.Worksheet)gatherBook.Worksheets[1];
                    foreach (DataGridViewColumn column in datagridview.Columns)
                    {
                        Excel.Range cell = (Excel.Range)gatherSheet.Cells[1, column.Index + 1];
                        cell.set_Value(Type.Missing, column.HeaderText);
                        cell.HorizontalAlignment = xlCenter;
                        cell.ColumnWidth = column.Width / 7;
                    }
                }
                else
                {
                    gatherWriter = new StreamWriter(gatherPath, false, Encoding.UTF8);
                    gatherWriter.WriteLine(string.Join("\t", datagridview.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 검사한 행 하나를 임시파일에 기록
        /// </summary>
        public void NowGetherData(DataGridView datagridview, int nRow)
        {
            string[] values = datagridview.Rows[nRow].Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString() ?? string.Empty).ToArray();

            if (gatherSheet != null)
            {
                for (int c = 0; c < values.Length; c++)
                    gatherSheet.Cells[LastWriteRowCount + 2, c + 1] = values[c];
            }
            else
            {
                gatherWriter.WriteLine(string.Join("\t", values));
            }

            LastWriteRowCount++;
        }

        /// <summary>
        /// 임시파일 저장 후 닫기. The saved file becomes LastTempSavePos.
        /// </summary>
        public void EndGetherData()
        {
            try
            {
                if (gatherBook != null)
                {
                    gatherBook.SaveAs(gatherPath, xlOpenXMLWorkbook);
                    gatherBook.Close(false);
                    gatherApp.Quit();
                }
                else
                {
                    gatherWriter.Close();
                }

                LastTempSavePos = gatherPath;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gatherApp = null;
                gatherBook = null;
                gatherSheet = null;
                gatherWriter = null;
            }
        }
    }
}
