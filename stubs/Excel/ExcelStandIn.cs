// Stand-in for Microsoft Excel's COM automation server, which Mono cannot reach. It implements
// the interop interfaces in jalviZo/src/Microsoft/Office/Interop/Excel with only the members
// the program calls, and hands the work to NPOI (reads .xls and .xlsx, writes .xlsx).
namespace Microsoft.Office.Interop.Excel
{
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new WorkbooksClass();

        /// <summary>
        /// Does nothing here, unlike Excel, whose Quit closes the application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class WorkbooksClass : Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>
        /// Template is ignored here, and the new workbook always has one sheet named Sheet1.
        /// </summary>
        public Workbook Add(object Template)
        {
            IWorkbook book = new XSSFWorkbook();
            book.CreateSheet("Sheet1");
            return Keep(new WorkbookClass(book));
        }

        public Workbook Open(string Filename)
        {
            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return Keep(new WorkbookClass(WorkbookFactory.Create(fs)));
            }
        }

        private Workbook Keep(Workbook book)
        {
            books.Add(book);
            return book;
        }

        public IEnumerator GetEnumerator()
        {
            return books.GetEnumerator();
        }
    }

    public class WorkbookClass : Workbook
    {
        private readonly IWorkbook book;

        public WorkbookClass(IWorkbook book)
        {
            this.book = book;
            Worksheets = new SheetsClass(book);
        }

        public Sheets Worksheets { get; }

        /// <summary>
        /// SaveChanges and Filename are ignored and nothing is saved here, unlike Excel, which
        /// saves first when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            book.Close();
        }

        /// <summary>
        /// Always writes the Open XML (.xlsx) format, whatever FileFormat says.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            using (FileStream fs = new FileStream((string)Filename, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs, true);
            }
        }
    }

    public class SheetsClass : Sheets
    {
        private readonly IWorkbook book;

        public SheetsClass(IWorkbook book)
        {
            this.book = book;
        }

        /// <summary>
        /// A 1-based number or a sheet name, as in Excel.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                // A name that isn't in the workbook gives a WorksheetClass over null here, unlike
                // Excel, which throws at once.
                ISheet sheet = Index is string name ? book.GetSheet(name) : book.GetSheetAt(Convert.ToInt32(Index) - 1);
                return new WorksheetClass(sheet);
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < book.NumberOfSheets; i++)
                yield return new WorksheetClass(book.GetSheetAt(i));
        }
    }

    public class WorksheetClass : Worksheet
    {
        private readonly ISheet sheet;

        public WorksheetClass(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Range Cells => new RangeClass(sheet, 1, 1, 1, 1);

        /// <summary>
        /// From A1 to the last row and the widest row that hold cells; null for an empty sheet.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                int nCols = 0;
                for (int r = 0; r <= sheet.LastRowNum; r++)
                    nCols = Math.Max(nCols, sheet.GetRow(r)?.LastCellNum ?? 0);

                // Unlike Excel, whose UsedRange begins at the first used cell rather than at A1,
                // and which gives a range rather than null for an empty sheet.
                return nCols == 0 ? null : new RangeClass(sheet, 1, 1, sheet.LastRowNum + 1, nCols);
            }
        }
    }

    /// <summary>
    /// A block of cells; row and column are 1-based, as in Excel.
    /// </summary>
    public class RangeClass : Range
    {
        private const int xlLeft = -4131, xlCenter = -4108, xlRight = -4152;

        private readonly ISheet sheet;
        private readonly int row, col, nRows, nCols;

        public RangeClass(ISheet sheet, int row, int col, int nRows, int nCols)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
            this.nRows = nRows;
            this.nCols = nCols;
        }

        /// <summary>
        /// In characters, as Excel counts; NPOI counts 1/256 of a character.
        /// </summary>
        public object ColumnWidth
        {
            get => sheet.GetColumnWidth(col - 1) / 256.0;
            set
            {
                for (int c = col; c < col + nCols; c++)
                    sheet.SetColumnWidth(c - 1, (int)(Convert.ToDouble(value) * 256));
            }
        }

        /// <summary>
        /// The cell at RowIndex, ColumnIndex counted from this range's first cell.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get => new RangeClass(sheet, row + Convert.ToInt32(RowIndex) - 1, col + Convert.ToInt32(ColumnIndex) - 1, 1, 1);
            set => ((Range)this[RowIndex, ColumnIndex]).set_Value(Type.Missing, value);
        }

        public object HorizontalAlignment
        {
            get
            {
                // A cell with no alignment set reads as xlLeft here, where Excel reports
                // xlGeneral.
                switch (GetCell(row, col).CellStyle.Alignment)
                {
                    case NPOI.SS.UserModel.HorizontalAlignment.Center: return xlCenter;
                    case NPOI.SS.UserModel.HorizontalAlignment.Right: return xlRight;
                    default: return xlLeft;
                }
            }
            set
            {
                // Each set gives the cells a new default style with only the alignment changed, so
                // their font, borders and number format are dropped. Excel changes only the
                // alignment.
                ICellStyle style = sheet.Workbook.CreateCellStyle();
                int nAlign = Convert.ToInt32(value);
                style.Alignment = nAlign == xlCenter ? NPOI.SS.UserModel.HorizontalAlignment.Center
                    : nAlign == xlRight ? NPOI.SS.UserModel.HorizontalAlignment.Right : NPOI.SS.UserModel.HorizontalAlignment.Left;
                foreach (ICell cell in Each())
                    cell.CellStyle = style;
            }
        }

        /// <summary>
        /// One cell gives its value; more give a 1-based object[rows, columns], as Excel does.
        /// </summary>
        public object get_Value(object RangeValueDataType)
        {
            if (nRows == 1 && nCols == 1)
                return ReadCell(sheet.GetRow(row - 1)?.GetCell(col - 1));

            object[,] values = (object[,])System.Array.CreateInstance(typeof(object), new[] { nRows, nCols }, new[] { 1, 1 });
            for (int r = 1; r <= nRows; r++)
                for (int c = 1; c <= nCols; c++)
                    values[r, c] = ReadCell(sheet.GetRow(row + r - 2)?.GetCell(col + c - 2));

            return values;
        }

        public void set_Value(object RangeValueDataType, object p1)
        {
            foreach (ICell cell in Each())
            {
                if (p1 == null)
                    cell.SetBlank();
                else if (p1 is string || p1 is char)
                    cell.SetCellValue(p1.ToString());
                else if (p1 is bool b)
                    cell.SetCellValue(b);
                else if (p1 is IConvertible)
                    cell.SetCellValue(Convert.ToDouble(p1));
                else
                    cell.SetCellValue(p1.ToString());
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int r = row; r < row + nRows; r++)
                for (int c = col; c < col + nCols; c++)
                    yield return new RangeClass(sheet, r, c, 1, 1);
        }

        private IEnumerable<ICell> Each()
        {
            for (int r = row; r < row + nRows; r++)
                for (int c = col; c < col + nCols; c++)
                    yield return GetCell(r, c);
        }

        private ICell GetCell(int r, int c)
        {
            IRow sheetRow = sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1);
            return sheetRow.GetCell(c - 1) ?? sheetRow.CreateCell(c - 1);
        }

        private static object ReadCell(ICell cell)
        {
            if (cell == null)
                return null;

            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.String: return cell.StringCellValue;
                case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                default: return null;
            }
        }
    }
}
