/*
 * Loads IP lists from spreadsheet or text files into the grid, looks up a location for each
 * address, and lets the user export or map the results. A server check at start-up gates the
 * program: it may launch an updater, refuse to run, or set how often the timer re-checks the
 * account and ticket counts. File loading and scanning share one BackgroundWorker loop. Its thread
 * reports a row index and then blocks on an AutoResetEvent until the UI-thread progress handler
 * has handled that row and signals back, so only one step is ever in flight. The row background
 * colour also serves as scan state: only rows with an empty or white background are scanned again.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Session key from login. An empty value means logged out; MyTicket and the login button
        /// text both depend on it.
        /// </summary>
        public string SKeyData { get; set; } = string.Empty;

        /// <summary>
        /// Sent with SKeyData on every periodic server check.
        /// </summary>
        public string UserID { get; set; } = string.Empty;

        public string UserEmail { get; set; } = string.Empty;

        /// <summary>
        /// Shared web client, handed to both ticket objects and to the login, info and account
        /// dialogs.
        /// </summary>
        public WebControls WebCtrl { get; set; } = new WebControls();

        /// <summary>
        /// Running assembly version, filled in by CheckVersionAndEnable before the server init
        /// call.
        /// </summary>
        public string CurrVer { get; private set; }

        /// <summary>
        /// Newest version reported by the server, set only when the init call succeeds.
        /// </summary>
        public string LastVer { get; private set; }
        
        /// <summary>
        /// True while the server supplies a status message. Ticket text is then kept out of the
        /// status bar so the server message stays visible.
        /// </summary>
        private bool ExistMyStatusMsg { get; set; }

        /// <summary>
        /// Set when an error message box has already been shown during a scan, so the completion
        /// summary is not shown on top of it.
        /// </summary>
        private bool AlreadyErrorPopup { get; set; }

        /// <summary>
        /// Selects what the shared worker loop does per step and what the completion handler
        /// reports. It is reset to NONE when a run ends.
        /// </summary>
        private WORKTYPE CurrWorkType { get; set; }

        /// <summary>
        /// Chooses the ticket by login state: the promotion ticket while SKeyData is empty, the
        /// normal ticket once a session key exists.
        /// </summary>
        public IMyTicket MyTicket
        {
            get => string.IsNullOrEmpty(SKeyData) ? myTicketPromotion : myTicketNormal;
        }

        /// <summary>
        /// IP text captured when a cell edit starts. CellEndEdit compares against it to tell
        /// whether the address actually changed.
        /// </summary>
        private string PrevEditStr { get; set; } = string.Empty;

        /// <summary>
        /// Row background colours for the four result kinds. ScanProccess and SetResultType both
        /// apply them, and any of them marks the row as already handled, so a scan skips it.
        /// </summary>
        private readonly Color clrFAIL = ColorTranslator.FromHtml("#FB9DA7");
        private readonly Color clrSUCCESS = ColorTranslator.FromHtml("#D7E4F2");
        private readonly Color clrFORIGN = ColorTranslator.FromHtml("#FCCCD4");
        private readonly Color clrMOBILE = ColorTranslator.FromHtml("#F2E2C6");

        /// <summary>
        /// Row cap for both file loading (extra rows are dropped) and manual entry (editing is
        /// refused at or past this index).
        /// </summary>
        private readonly int ROWS_MAX = 10000;

        /// <summary>
        /// Reads input files, manages the temp result file, and collects scan results row by row
        /// during a scan.
        /// </summary>
        private ExcelControls excelControls = new ExcelControls();
        private NormalTicket myTicketNormal;
        private PromoteTicket myTicketPromotion;

        /// <summary>
        /// Handshake between the worker thread and the UI. The progress handler sets it in its
        /// finally block, and the worker waits on it before moving to the next step.
        /// </summary>
        private AutoResetEvent AutoResetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Recreated for each run by StartBackgroupWorker, and disposed in the completion handler.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        private BackWorkerParam backWorkerParam;
        /// <summary>
        /// Remembered so the completion handler can detach exactly the progress handler that was
        /// attached.
        /// </summary>
        private ProgressChangedEventHandler currProgressChangeEvent;

        public FormMain()
        {
            // Controls must exist before the drag hint is positioned and the line count label is
            // written.
            InitializeComponent();

            // Centres the drag-and-drop hint and shows it, because the grid starts with only its
            // new-row placeholder.
            DrawGridBackImg();
            StatusViewTotalRows();

            // 최초 한번 Temp 체크
            excelControls.DeleteTempResultFile();

            // Both tickets are built up front, so switching login state only changes which one
            // MyTicket returns.
            myTicketNormal = new NormalTicket(WebCtrl, this);
            myTicketPromotion = new PromoteTicket(WebCtrl, this);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Restores the window geometry saved by FormMain_FormClosing.
                Size = Properties.Settings.Default.Size;
                Location = Properties.Settings.Default.Location;
                
                // A false result covers a started update, a server refusal or a failed init call.
                // In each case the form closes before any login info is shown.
                if (!CheckVersionAndEnable())
                {
                    Close();
                    return;
                }

                ChangeLogInoutInfo();
            }
            catch(Exception ex)
            {
                // Prefers the inner exception's full text when there is one, because the outer
                // message is often only a wrapper.
                string strMsg = string.Empty;
                if (ex.InnerException != null)
                    strMsg = ex.InnerException.ToString();
                else
                    strMsg = ex.Message;

                MessageBox.Show(strMsg, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Re-initialises the current ticket and refreshes the account labels and the window title.
        /// Callers run it after any change to login state.
        /// </summary>
        private void ChangeLogInoutInfo()
        {
            // An empty return means success. Any other text is treated as an error message and
            // closes the form.
            string strInitMsg = MyTicket.Initialize();
            if (strInitMsg == string.Empty)
            {
                // The status bar gets ticket text only when no server status message is active.
                if (!ExistMyStatusMsg)
                    toolStripStatusLabelInfo.Text = MyTicket.StatusBarDisplayTicket();

                toolStripLabelAccountInfo.Text = MyTicket.ToolStripDisplayTicket();
            }
            else
            {
                MessageBox.Show(strInitMsg, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
            // The title comes from whichever ticket is current, so it changes between the
            // logged-in and logged-out states.
            Text = MyTicket.MainTitle;
        }

        /// <summary>
        /// Asks the server whether this version may run and whether an update exists. It also
        /// starts the periodic check timer. Returns true only when the program may continue.
        /// </summary>
        private bool CheckVersionAndEnable()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Version version = assembly.GetName().Version;
            CurrVer = version.ToString();

            var jResult = WebCtrl.CallInit(CurrVer);
            // A "No" value of 0 means the init call succeeded. Any other value shows the server's
            // Script text and stops start-up.
            if(Convert.ToInt32(jResult["No"]) == 0)
            {
                StringBuilder sbMdShow = new StringBuilder();
                Version verNew = new Version(jResult["NewVer"].ToString());
                LastVer = verNew.ToString();

                bool bExist = false;
                // 신규버전 체크
                bool bNotUse = false;
                // The update prompt appears only when the server version is strictly newer. If the
                // user declines, start-up continues with the old version.
                if (verNew > version)
                {
                    if (MessageBox.Show(string.Format("현재버전 : [{0}]\r\n최신버전 : [{1}]\r\n\r\njalviZo의 최신버전이 등록되었습니다.\r\n지금 업데이트 하시겠습니까?", version.ToString(), verNew.ToString()), "jalviZo", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        bool bIs64 = IntPtr.Size == 8;

                        // The download address comes back from the native DLL as a BSTR. It is
                        // copied to a managed string and then freed with FreeBSTR to release the
                        // native allocation.
                        IntPtr retPtr = CoreDLL.GetVersionUp(bIs64);
                        string strDownUrl = Marshal.PtrToStringBSTR(retPtr);
                        Marshal.FreeBSTR(retPtr);

                        // Core dll 업데이트 판단
                        string strDownUrlCore = string.Empty;
                        // The core DLL download address is requested only when the server's DLL
                        // version is newer than the file next to the executable. Otherwise the
                        // updater gets an empty second argument.
                        Version verDllLoad = new Version(FileVersionInfo.GetVersionInfo($"{Application.StartupPath}\\brisafenCore.dll").FileVersion);
                        if (new Version(jResult["NewDllVer"].ToString()) > verDllLoad)
                        {
                            IntPtr retPtrCore = CoreDLL.GetVersionUp_Core(bIs64);
                            strDownUrlCore = Marshal.PtrToStringBSTR(retPtrCore);
                            Marshal.FreeBSTR(retPtrCore);
                        }

                        // The "runas" verb asks Windows to start the updater elevated, with the
                        // program and DLL download addresses as its two arguments.
                        ProcessStartInfo psi = new ProcessStartInfo()
                        {
                            FileName = "brisafenUpdater.exe",
                            Arguments = $"{strDownUrl} {strDownUrlCore}",
                            WorkingDirectory = Environment.CurrentDirectory,
                            Verb = "runas"
                        };
                        Process.Start(psi);
                        // Returning false makes FormMain_Load close this form so the updater can
                        // run.
                        return false;

                    }
                }
                // 사용불가메시지
                if(Convert.ToInt32(jResult["Use"]) == 0)
                {
                    sbMdShow.Append(jResult["Msg"].ToString());
                    sbMdShow.AppendLine("프로그램이 종료됩니다.");
                    bExist = bNotUse = true;
                }
                if(bExist)
                    MessageBox.Show(sbMdShow.ToString(), "jalviZo", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (bNotUse)
                    return false;

                // Server-supplied check interval in minutes. A value of 0 falls back to 180
                // minutes.
                int ncallminutes = Convert.ToInt32(jResult["CallTime"]);
                if (ncallminutes == 0)
                    ncallminutes = 180;

                // Converts minutes to timer milliseconds. For example, 30 minutes gives 60000 × 30
                // = 1,800,000.
                timerCheck.Interval = 60000 * ncallminutes;
                timerCheck.Start();
                // Runs one check right away, so ticket counts and server messages appear without
                // waiting a full interval.
                timerCheck_Tick(null, null);
            }
            else
            {
                MessageBox.Show(jResult["Script"].ToString(), "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the ticket's post-login account step. On a returned error message it clears the
        /// session before showing the error. Returns false on any error or exception.
        /// </summary>
        private bool AccountInformationAfterLogin()
        {
            try
            {
                string strErrMsg = MyTicket.AccountChangeAfter();

                if (!string.IsNullOrEmpty(strErrMsg))
                {
                    ForceLogout();

                    MessageBox.Show(strErrMsg, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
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
        /// Clears the session key and resets the login button and account label. It does not
        /// re-initialise the ticket.
        /// </summary>
        private void ForceLogout()
        {
            SKeyData = string.Empty;

            toolStripSplitBtnLogin.Text = "로그인";
            toolStripLabelAccountInfo.Text = string.Empty;
        }

        /// <summary>
        /// Toggles the login state: it shows the login dialog when logged out, or asks to confirm
        /// logout when logged in. The ticket and labels are refreshed only if the state actually
        /// changed.
        /// </summary>
        private void ShowLoginBox()
        {
            bool bIsLogin = false;

            //로그아웃이면,
            if (string.IsNullOrEmpty(SKeyData))
            {
                FormLogin fLogin = new FormLogin(WebCtrl);
                fLogin.ShowDialog(this);

                // SKeyData is read again after the modal dialog closes. A non-empty value now
                // counts as a successful login.
                if (!string.IsNullOrEmpty(SKeyData))
                {
                    toolStripSplitBtnLogin.Text = "로그아웃";
                    bIsLogin = true;
                }
            }
            else
            {
                if (MessageBox.Show("로그아웃을 진행하시겠습까?", "로그아웃", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SKeyData = string.Empty;

                    toolStripSplitBtnLogin.Text = "로그인";

                    toolStripLabelAccountInfo.Text = string.Empty;
                    bIsLogin = true;
                }
            }

            // Despite its name, this flag is true both after a login and after a confirmed logout.
            // It stays false when the dialog is dismissed or the logout is declined.
            if (bIsLogin)
            {
                if (!string.IsNullOrEmpty(SKeyData))
                {
                    // A failed post-login step undoes the login completely, so the UI never shows
                    // a logged-in state without account data.
                    if (!AccountInformationAfterLogin())
                    {
                        SKeyData = string.Empty;

                        toolStripSplitBtnLogin.Text = "로그인";
                        toolStripLabelAccountInfo.Text = string.Empty;

                        계정정보ToolStripMenuItem.Enabled = false;

                        ChangeLogInoutInfo();
                        return;
                    }
                    else
                    {
                        계정정보ToolStripMenuItem.Enabled = true;
                        ChangeLogInoutInfo();
                    }
                }
                else
                {
                    계정정보ToolStripMenuItem.Enabled = false;
                    ChangeLogInoutInfo();
                }
            }
        }

        /// <summary>
        /// Loads a file (chosen in a dialog, or passed by drag and drop) into a DataTable, trims
        /// it, then replaces the grid contents through the background worker in batches of 100
        /// rows.
        /// </summary>
        private void OpenFile(FileOpenType type, string strPathByDragDrop = "")
        {
            DataTable dtFile = new DataTable();
            if (!excelControls.LoadDialogFile(ref dtFile, strPathByDragDrop))
                return;

            bool bOnlyIPOpen = true;
            // Files with six or more columns may hold earlier results. The user picks whether to
            // load only the IP column or whole rows, and cancelling aborts the open.
            if (type == FileOpenType.FileOpenType_Normal)
            {
                if (dtFile.Columns.Count >= 6)
                {
                    FormFileOpenSelect fileOpen = new FormFileOpenSelect();
                    if (fileOpen.ShowDialog() == DialogResult.Cancel)
                        return;

                    bOnlyIPOpen = fileOpen.IsSelectCheckOpenOlnyIP;
                }
            }
            else if (type == FileOpenType.FileOpenType_Exist)
            {
                bOnlyIPOpen = false;
            }

            // The grid is cleared only after the file loaded and the user confirmed, so a
            // cancelled open leaves the current rows in place.
            dataGridView1.Rows.Clear();
            // 첫번째 행 제거
            if (dtFile.Rows.Count > 0)
            {
                var strData1 = dtFile.Rows[0][0].ToString();
                string strPatternIP = @"^(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
                    @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
                    @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
                    @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])$";

                // A first cell that is not an address is treated as a header row and dropped.
                if (!Regex.IsMatch(strData1, strPatternIP))
                    dtFile.Rows.RemoveAt(0);
            }

            if (dtFile.Rows.Count > ROWS_MAX)
            {
                // Deletes from the end down to index ROWS_MAX. For example, 10,005 rows loses
                // indexes 10004 through 10000 and keeps 10,000. AcceptChanges then actually
                // removes the rows marked deleted.
                for (int i = dtFile.Rows.Count - 1; i >= ROWS_MAX; i--)
                    dtFile.Rows[i].Delete();

                dtFile.AcceptChanges();
            }

            CurrWorkType = WORKTYPE.WORKTYPE_OPENFILE;
            // 작업관련
            StartBackgroupWorker(M_Worker_ProgressOpenFile, dtFile.Rows.Count, 100, dtFile, bOnlyIPOpen);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            OpenFile(FileOpenType.FileOpenType_Normal);
        }

        private void toolStripBtnScan_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so the typed value takes part in the scan.
            dataGridView1.EndEdit();
            CurrWorkType = WORKTYPE.WORKTYPE_SCAN;

            // The grid always has its new-row placeholder, so a count below 2 means there are no
            // data rows.
            if(dataGridView1.Rows.Count < 2)
            {
                MessageBox.Show("입력데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // ExcelControls must prepare result gathering before the run. If it declines, no scan
            // starts.
            if(excelControls.PreGetherData(dataGridView1))
            {
                // The total excludes the placeholder row, and the step is 1, so each progress
                // report handles exactly one grid row.
                StartBackgroupWorker(M_Worker_ProgressScan, dataGridView1.Rows.Count-1, 1, dataGridView1, true);
            }
        }

        private void toolStripDropDownButtonCancel_Click(object sender, EventArgs e)
        {
            // Only requests cancellation. The worker notices it at its next loop check.
            backgroundWorker.CancelAsync();
        }
        
        private void toolStripBtnClear_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            StatusViewTotalRows();
        }

        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            StatusViewTotalRows();
        }

        private void StatusViewTotalRows()
        {
            // Subtracts the new-row placeholder. The drag hint is shown only when no real rows
            // remain.
            toolStripStatusLabelTotal.Text = $"Line : {dataGridView1.RowCount - 1}";

            if (dataGridView1.RowCount-1 > 0)
                labelDD.Visible = pictureBoxDD.Visible = false;
            else
                labelDD.Visible = pictureBoxDD.Visible = true;
        }
        
        /// <summary>
        /// Draws the 1-based row number centred in the row header on every row paint.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = sender as DataGridView;
            var rowIdx = (e.RowIndex + 1).ToString();

            var centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            
            var headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.GrayText, headerBounds, centerFormat);
        }

        private void toolStripBtnExport_Click(object sender, EventArgs e)
        {
            // Then the check for a scan result file. Export copies the temp file written during
            // the last scan, not the grid contents.
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("데이터가 존재하지 않습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (ExcelControls.LastTempSavePos == string.Empty)
            {
                MessageBox.Show("위치검사를 실행한 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            SaveFileDialog sfdlg = new SaveFileDialog();

            // The save filter follows the type of the file that was opened, so the copied result
            // keeps a matching extension.
            if (excelControls.IsOpenTypeExcel)
            {
                sfdlg.Filter = "Excel 통합 문서|*.xlsx";
            }
            else
            {
                sfdlg.Filter = "Text File|*.txt";
            }

            if (sfdlg.ShowDialog() == DialogResult.OK)
            {
                var selectFilePath = sfdlg.FileName;
                if (System.IO.File.Exists(ExcelControls.LastTempSavePos))
                {
                    try
                    {
                        // Overwrites an existing target. Copy errors are reported, and the user
                        // can try again.
                        System.IO.File.Copy(ExcelControls.LastTempSavePos, selectFilePath, true);

                        MessageBox.Show("검사를 진행한 항목에 대한 파일출력 작업을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "\r\n\r\n다시 시도해 주시기 바랍니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("결과파일을 찾을 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(backgroundWorker != null)
            {
                // Closing is refused while a run is active. Choosing Yes only requests
                // cancellation, so the user has to close again after the worker stops.
                if (backgroundWorker.IsBusy)
                {
                    string strType = CurrWorkType == WORKTYPE.WORKTYPE_SCAN ? "스캔 " : "파일오픈 ";
                    if (MessageBox.Show($"{strType} 작업이 진행되고 있어 종료 할 수 없습니다. 스캔 진행을 취소하시겠습니까?", "알림", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        backgroundWorker.CancelAsync();
                    }
                    e.Cancel = true;
                    return;
                }
            }

            // Saved here and read back in FormMain_Load.
            Properties.Settings.Default.Size = Size;
            Properties.Settings.Default.Location = Location;
            Properties.Settings.Default.Save();
        }

        //DragDrop 관련
        private void dataGridView1_DragEnter(object sender, DragEventArgs e)
        {
            // 드래그된 데이터 형식이 파일이면...
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // The Copy effect is granted if any dropped file is .xls, .xlsx or .txt, in any
                // letter case. Otherwise the effect stays at its default and the drop is refused.
                string[] arrFile = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string file in arrFile)
                {
                    string ext = System.IO.Path.GetExtension(file);
                    if (ext.Equals(".xls", StringComparison.CurrentCultureIgnoreCase)
                        || ext.Equals(".xlsx", StringComparison.CurrentCultureIgnoreCase)
                        || ext.Equals(".txt", StringComparison.CurrentCultureIgnoreCase))
                    {
                        e.Effect = DragDropEffects.Copy;
                        return;
                    }
                }
            }
        }

        private void dataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] arrFile = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Only the first dropped path is opened.
                if (arrFile.Length > 0)
                    OpenFile(FileOpenType.FileOpenType_Normal, arrFile[0]);
            }
        }

        private void dataGridView1_SizeChanged(object sender, EventArgs e)
        {
            DrawGridBackImg();
        }

        /// <summary>
        /// Keeps the drag-and-drop hint near the grid centre. The icon starts 80 px left of centre,
        /// and the label sits 2 px to its right and 6 px lower to line up with it.
        /// </summary>
        private void DrawGridBackImg()
        {
            var centerX = dataGridView1.Width / 2;
            var centerY = dataGridView1.Height / 2;

            pictureBoxDD.Left = centerX - 80;
            pictureBoxDD.Top = centerY;

            labelDD.Left = pictureBoxDD.Right + 2;
            labelDD.Top = pictureBoxDD.Top + 6;
        }

        /// <summary>
        /// Context-menu handler that removes every selected row except the placeholder. Errors
        /// during removal are ignored.
        /// </summary>
        private void eventRowDelete(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    if (!row.IsNewRow)
                        dataGridView1.Rows.Remove(row);
                }
            }
            catch (Exception)
            {
                // 선택되어진 Row 삭제 오류,무시
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Blocks editing in any row at index ROWS_MAX or above, matching the cap applied when
            // files are loaded.
            if (e.RowIndex >= ROWS_MAX)
            {
                MessageBox.Show($"최대{ROWS_MAX:#,0} 행까지 지원합니다.");
                e.Cancel = true;
                return;
            }

            // Always captures the IP cell of the current row, whichever column is being edited.
            if(dataGridView1.CurrentRow.Cells[0].Value != null)
                PrevEditStr = dataGridView1.CurrentRow.Cells[0].Value.ToString();
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only edits to the IP column have side effects. The other columns are read-only
                // outside a run.
                if (e.ColumnIndex == 0)
                {
                    // Clearing the IP removes the whole row, unless it is the placeholder row.
                    if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null)
                    {
                        // row 삭제
                        if (!dataGridView1.Rows[e.RowIndex].IsNewRow)
                        {
                            dataGridView1.Rows.RemoveAt(e.RowIndex);
                        }
                        return;
                    }

                    // 첫번째 클럼수정 됨. 배경 기본색으로 다시 돌림.
                    if (dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString() != PrevEditStr)
                    {
                        // Resetting the background to white marks the row as not yet scanned, so
                        // the next scan looks it up again. The old result cells are cleared along
                        // with it.
                        dataGridView1.CurrentRow.DefaultCellStyle.BackColor = Color.White;

                        for (int i = 1; i < dataGridView1.CurrentRow.Cells.Count; i++)
                        {
                            dataGridView1.CurrentRow.Cells[i].Value = string.Empty;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Right-clicking the header of a selected, non-placeholder row opens a one-item menu that
        /// deletes the selected rows.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // A column index of -1 means the click landed on the row header, not a cell.
                    var ci = dataGridView1.HitTest(e.X, e.Y).ColumnIndex;
                    var ri = dataGridView1.HitTest(e.X, e.Y).RowIndex;

                    // 1.해당 헤더를 클릭 했을 경우 수정 불가
                    // 2.선택되어진 셀이 아니면 수정 불가
                    if (ci == -1 && ri >= 0)
                    {
                        if (dataGridView1.Rows[ri].Selected == false)
                            return;

                        // 마지막 행일경우 제한
                        if (dataGridView1.Rows[ri].IsNewRow)
                            return;

                        ContextMenu contextMenu = new ContextMenu();
                        contextMenu.MenuItems.Add("삭제 [DEL]", eventRowDelete);
                        contextMenu.Show(dataGridView1, new Point(e.X, e.Y));
                    }
                }
            }
            catch (Exception)
            {
                // 선택되어진 Row 삭제 오류,무시
            }
        }

        /// <summary>
        /// Periodic server check, also run once at start-up and before opening account info. It
        /// applies server messages and ticket counts, and closes the program on a popup message, a
        /// failed reply or any exception.
        /// </summary>
        private void timerCheck_Tick(object sender, EventArgs e)
        {
            try
            {
                var jResult = WebCtrl.CallMyCheck(UserID, SKeyData);

                if (Convert.ToInt32(jResult["No"]) == 0)
                {
                    string strStatusMsg = jResult["StatusMsg"].ToString();
                    if (!string.IsNullOrEmpty(strStatusMsg))
                    {
                        // Once set, this suppresses ticket text in the status bar until a check
                        // returns an empty status message.
                        ExistMyStatusMsg = true;

                        if (toolStripStatusLabelInfo.Text != strStatusMsg)
                            toolStripStatusLabelInfo.Text = strStatusMsg;
                    }
                    else
                    {
                        ExistMyStatusMsg = false;
                    }
                    
                    var strPopupMsg = jResult["PopupMsg"].ToString();
                    // A popup message stops the timer, requests cancellation of any running job,
                    // shows the message and closes the form.
                    if (!string.IsNullOrEmpty(strPopupMsg))
                    {
                        // 체크 타이머 제거
                        timerCheck.Stop();

                        // 만약 작업중일 경우 취소 처리
                        if (backgroundWorker != null)
                        {
                            backgroundWorker.CancelAsync();
                        }

                        // 관리자 팝업 메시지 출력 후 종료
                        MessageBox.Show(strPopupMsg, "알림!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("WebService 데이터 확인에 실패했습니다.", "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                // A UseNum of -1 or less means no usage data in this reply, so counts and labels
                // stay as they are.
                if (Convert.ToInt32(jResult["UseNum"]) > -1)
                {
                    bool bIsLogin = Convert.ToBoolean(jResult["IsLogin"]);
                    // Counts are applied only when the server's login state matches the local one
                    // (logged in with a key, or logged out without one). In the mismatched cases
                    // the counts are left alone, but the labels are still refreshed.
                    if (bIsLogin && !string.IsNullOrEmpty(SKeyData))
                    {
                        MyTicket.SetTicketInfo(jResult["UseNum"].ToString(), jResult["TotalNum"].ToString());
                    }
                    else if (!bIsLogin && string.IsNullOrEmpty(SKeyData))
                    {
                        MyTicket.SetTicketInfo(jResult["UseNum"].ToString(), jResult["TotalNum"].ToString());
                    }

                    if (!ExistMyStatusMsg)
                        toolStripStatusLabelInfo.Text = MyTicket.StatusBarDisplayTicket();

                    toolStripLabelAccountInfo.Text = MyTicket.ToolStripDisplayTicket();
                }

            }
            catch (Exception ex)
            {
                // The timer is stopped first so another tick cannot show a second error while the
                // message box is open.
                timerCheck.Stop();
                string strMsg = string.Empty;
                if (ex.InnerException != null)
                    strMsg = ex.InnerException.ToString();
                else
                    strMsg = ex.Message;

                MessageBox.Show(strMsg, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        private void toolStripMenuItemOpenFile_Click(object sender, EventArgs e)
        {
            OpenFile(FileOpenType.FileOpenType_Normal);
        }

        private void toolStripMenuItemOpenTemp_Click(object sender, EventArgs e)
        {
            // Opens the folder where scan results are kept temporarily.
            Process.Start(excelControls.TEMP_PATH);
        }

        private void 정보ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInfo fInfo = new FormInfo(WebCtrl);
            fInfo.ShowDialog(this);
        }

        private void 문의게시판열기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://groups.google.com/g/support-board-example");
        }
        
        private void 프로그램설치폴더ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath);
        }

        private void brisafen사이트열기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://ipmap-tool.example");
        }

        private void 도움말페이지열기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormFAQ fFaqDlg = new FormFAQ();
            fFaqDlg.ShowDialog();
        }

        private void toolStripSplitBtnLogin_ButtonClick(object sender, EventArgs e)
        {
            ShowLoginBox();
        }

        private void 계정정보ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refreshes ticket counts from the server before the account dialog shows them.
            timerCheck_Tick(null, null);
            FormAccount fAccount = new FormAccount(WebCtrl);
            fAccount.ShowDialog(this);
        }

        private void toolStripBtnSetting_Click(object sender, EventArgs e)
        {
            FormSetting fSet = new FormSetting();
            fSet.ShowDialog(this);
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
        }

        private void 설정ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripBtnSetting_Click(null, null);
        }

        private void 위치조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripBtnScan_Click(null, null);
        }

        private void 결과출력ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripBtnExport_Click(null, null);
        }

        private void toolStripBtnMapview_Click(object sender, EventArgs e)
        {
            try
            {
                // Columns 4 and 5 hold latitude and longitude. A missing current row or an empty
                // cell throws, and that case is caught and reported like missing coordinates.
                string strLat = dataGridView1[4, dataGridView1.CurrentRow.Index].Value.ToString();
                string strLng = dataGridView1[5, dataGridView1.CurrentRow.Index].Value.ToString();

                if (strLat.Length > 0 && strLng.Length > 0)
                {
                    // Builds the map web page address from the raw cell text, with the latitude
                    // and longitude put straight into the query string.
                    string strUrl = string.Format("http://map.naver.com/?dlevel=11&lat={0}&lng={1}", strLat, strLng);
                    Process.Start(strUrl);
                }
                else
                {
                    MessageBox.Show("현재 행에서 위도/경도 데이터를 얻을 수 없습니다.", "지도보기", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("현재 행에서 위도/경도 데이터를 얻을 수 없습니다.", "지도보기", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void 지도보기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripBtnMapview_Click(null, null);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            FormFAQ fFaqDlg = new FormFAQ();
            fFaqDlg.ShowDialog();
        }

        /// <summary>
        /// Colours a row from a saved result text when whole result rows are reopened. Unknown text
        /// leaves the colour unchanged, so that row will be scanned again.
        /// </summary>
        private void SetResultType(string strResult, int nIndex)
        {
            switch (strResult)
            {
                case "성공":
                    dataGridView1.Rows[nIndex].DefaultCellStyle.BackColor = clrSUCCESS;
                    break;
                case "실패":
                    dataGridView1.Rows[nIndex].DefaultCellStyle.BackColor = clrFAIL;
                    break;
                case "해외":
                    dataGridView1.Rows[nIndex].DefaultCellStyle.BackColor = clrFORIGN;
                    break;
                case "기타":
                    dataGridView1.Rows[nIndex].DefaultCellStyle.BackColor = clrMOBILE;
                    break;
            }
        }

        #region Backgroup 관련.

        // 스캔 작업 스레드
        private void M_bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The loop index doubles as the progress value, and the UI
            // handler reads it as a row index: step 1 for scans, 100 for file batches.
            var param = (BackWorkerParam)e.Argument;
            for (int i = 0; i < param.ProgressTotalCount;)
            {
                int nRequestIndex = i;
                // The report is posted to the UI thread. The loop index is then advanced by the
                // step before the cancel check.
                backgroundWorker.ReportProgress(i, param);
                i += param.ProgressGapIncrease;

                // On cancellation the loop returns without waiting. The completion handler then
                // sees Cancelled as true.
                if (backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    Thread.Sleep(50);
                    return;
                }

                // Blocks until the progress handler for this step signals from its finally block,
                // so rows are handled strictly one at a time.
                AutoResetEvent.WaitOne();
                if (CurrWorkType == WORKTYPE.WORKTYPE_SCAN)
                {
                    // Hands the just-handled row to ExcelControls on the UI thread, because it
                    // reads grid cells.
                    this.Invoke(new Action(() =>
                    {
                        excelControls.NowGetherData(param.Data as DataGridView, nRequestIndex);
                    }));
                }

                // 잠시 정지
                Thread.Sleep(30);
            }
        }

        /// <summary>
        /// Handles one scan row on the UI thread. The finally block always signals the worker, even
        /// on an early return or an error, so the loop can never hang.
        /// </summary>
        private void M_Worker_ProgressScan(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (backgroundWorker.CancellationPending || CurrWorkType != WORKTYPE.WORKTYPE_SCAN)
                    return;

                var param = (BackWorkerParam)e.UserState;
                var datagridview = (DataGridView)param.Data;

                var nRow = e.ProgressPercentage;

                bool bLookedUp = false;

                if (datagridview[0, nRow].Value != null)
                {
                    // Any result colour means the row was handled before, so only uncoloured or
                    // white rows are looked up. This lets an interrupted scan resume without using
                    // tickets again.
                    if (datagridview.Rows[nRow].DefaultCellStyle.BackColor.IsEmpty || datagridview.Rows[nRow].DefaultCellStyle.BackColor == Color.White)
                    {
                        bLookedUp = ScanProccess(datagridview, nRow);
                    }
                }

                //bLookedUp 이 false 이면 Skip 숫자 증가
                if (!bLookedUp)
                    param.ProgressSkipCount++;

                // bLookedUp holds ScanProccess's result. Rows never scanned (empty IP, already
                // coloured) or rejected all count as skips.
                // CountProgress minus CountSkip is the number of successful lookups: 10 rows
                // reached with 3 skips gives 7.
                MyTicket.CountProgress = nRow + 1; // 반영된거 알려주기.
                MyTicket.CountSkip = param.ProgressSkipCount;

                // The progress bar maximum is the data row count, so the row index maps straight
                // onto the bar.
                toolStripProgressBar1.Value = e.ProgressPercentage;
                toolStripStatusLabelProgress.Text = "위치 스캔 중...";
                toolStripStatusLabelPercent.Text = $"{MyTicket.CountProgress - MyTicket.CountSkip:#,0}개의 데이터가 처리되었습니다. (SKIP:{MyTicket.CountSkip:#,0}개)";

                // 스크롤 행 이동
                var scrollMove = nRow - datagridview.DisplayedRowCount(false) + 1;
                if (scrollMove > 0)
                    datagridview.FirstDisplayedScrollingRowIndex = scrollMove;
            }
            catch (Exception ex)
            {
                // Any exception becomes a cancellation with a single error box.
                CancellByError(ex.Message);
            }
            finally
            {
                AutoResetEvent.Set();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Requests cancellation and shows the error only if no cancellation is pending yet, so a
        /// burst of failures gives one message. It also flags that the completion summary should be
        /// suppressed.
        /// </summary>
        private void CancellByError(string errMsg)
        {
            if (!backgroundWorker.CancellationPending)
            {
                backgroundWorker.CancelAsync();
                AlreadyErrorPopup = true;
                MessageBox.Show(errMsg, "ERROR 발생!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 검사 진행 성공 시 True, Skip 해야될 경우 False
        private bool ScanProccess(DataGridView datagridview, int nRow)
        {
            bool ret = true;
            var strIp = datagridview[0, nRow].Value.ToString();

            string strPattenIPv4 = @"^(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
                @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
                @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])\." +
                @"(\d{1,2}|1\d\d|2[0-4]\d|25[0-5])$";

            if (!Regex.IsMatch(strIp, strPattenIPv4))
            {
                datagridview.Rows[nRow].DefaultCellStyle.BackColor = clrFAIL;
                datagridview["ColResultType", nRow].Value = "실패";
                datagridview["ColResultDesc", nRow].Value = "IP 형식에 맞지 않습니다.";
                ret = false;
            }

            // 모바일 또는 사설
            if (ret && CoreDLL.GetIsMobileIP(strIp))
            {
                datagridview.Rows[nRow].DefaultCellStyle.BackColor = clrMOBILE;
                datagridview["ColResultType", nRow].Value = "기타";
                datagridview["ColResultDesc", nRow].Value = "모바일 또는 사설아이피 입니다.";
                ret = false;
            }

            // 국내 아이피 체크
            if (ret)
            {
                // The dotted address becomes an unsigned integer so it can be range-compared
                // against the IP_FROM/IP_TO columns.
                uint uiIPValue = WebCtrl.ConvertIPStrToUInt(strIp);
                string sqlQuery = $"SELECT IP_FROM FROM KOREA_IP WHERE IP_FROM <= {uiIPValue} AND IP_TO >= {uiIPValue}";
                using (DataSet dataSet = new DataSet())
                {
                    // Queries the local SQLite database. Any range row containing the address
                    // counts as domestic, and no row means foreign.
                    using (var adapter = new SQLiteDataAdapter(sqlQuery, "Data Source=brisafen.db"))
                    {
                        adapter.Fill(dataSet);
                        if (dataSet.Tables[0].Rows.Count == 0)
                        {
                            datagridview.Rows[nRow].DefaultCellStyle.BackColor = clrFORIGN;
                            datagridview["ColResultType", nRow].Value = "해외";
                            datagridview["ColResultDesc", nRow].Value = "국내에서 관리되는 IP가 아닙니다.";
                            ret = false;
                        }
                    }
                }
            }

            // 티켓을 사용하는 요청서버 API 
            if (ret)
            {
                // Only this step goes through the ticket. The earlier checks cost nothing.
                var jsonDataGather = MyTicket.ScanProccess(strIp);
                var iCodeResult = Convert.ToInt32(jsonDataGather["No"]);
                // Code 0 fills region, coordinates, carrier and registrant from the reply, then
                // refreshes the ticket labels, since the remaining count has changed.
                if( iCodeResult == 0) // 조회 성공
                {
                    datagridview.Rows[nRow].DefaultCellStyle.BackColor = clrSUCCESS;
                    datagridview["Column2", nRow].Value = jsonDataGather["r1"];
                    datagridview["Column3", nRow].Value = jsonDataGather["r2"];
                    datagridview["Column4", nRow].Value = jsonDataGather["r3"];
                    datagridview["Column5", nRow].Value = jsonDataGather["lat"];
                    datagridview["Column6", nRow].Value = jsonDataGather["long"];

                    datagridview["ColResultType", nRow].Value = "성공";
                    datagridview["ColResultDesc", nRow].Value = jsonDataGather["net"];
                    datagridview["ColResultCorp", nRow].Value = jsonDataGather["note"];

                    if (!ExistMyStatusMsg)
                        toolStripStatusLabelInfo.Text = MyTicket.StatusBarDisplayTicket();

                    toolStripLabelAccountInfo.Text = MyTicket.ToolStripDisplayTicket();
                }
                else
                {
                    // Code 300 marks the row failed but leaves its background as it is. Code 305
                    // also colours it with the fail colour. Both skip the row and let the scan
                    // continue.
                    if(iCodeResult == 300) // 조회 실패
                    {
                        datagridview["ColResultType", nRow].Value = "실패";
                        datagridview["ColResultCorp", nRow].Value = "조회가 실패되었습니다. 티켓 개수에는 반영되지 않습니다.";
                        return false;
                    }
                    else if(iCodeResult == 305) // 조회 실패
                    {
                        datagridview["ColResultType", nRow].Value = "실패";
                        datagridview.Rows[nRow].DefaultCellStyle.BackColor = clrFAIL;
                        datagridview["ColResultCorp", nRow].Value = "주소 조회를 할 수 없습니다. 티켓 개수에는 반영되지 않습니다.";
                        return false;
                    }
                    else if(iCodeResult != 302) // 티켓 사용 불가 처리 제외.
                    {
                        // 강제로그아웃
                        ForceLogout();
                    }

                    // 메시지 출력
                    CancellByError(jsonDataGather["Script"].ToString());
                    return false;
                }
            }

            return ret;
        }

        //파일오픈 작업
        private void M_Worker_ProgressOpenFile(object sender, ProgressChangedEventArgs e)
        {
            // Adds one batch of up to ProgressGapIncrease file rows to the grid, starting at the
            // reported index. For example, index 200 with 250 rows total adds rows 200–249 and
            // stops at 250.
            try
            {
                BackWorkerParam param = (BackWorkerParam)e.UserState;

                var dtFile = (DataTable)param.Data;
                var nRow = e.ProgressPercentage;

                for (int i = 0; i < param.ProgressGapIncrease; i++)
                {
                    if (nRow >= param.ProgressTotalCount)
                        break;

                    var dr = dtFile.Rows[nRow];

                    // Rows whose first cell is DBNull are skipped but still counted toward
                    // progress.
                    if (!Convert.IsDBNull(dr.ItemArray[0]))
                    {
                        if (param.bOpenOnlyIP)
                        {
                            dataGridView1.Rows.Add(new object[] { dr.ItemArray[0] });
                        }
                        else
                        {
                            // Whole-row mode copies every file column into the grid. Files with
                            // more than seven columns have their seventh value read as the saved
                            // result to colour the row.
                            var nNewRow = dataGridView1.Rows.Add(dr.ItemArray);
                            if (dr.ItemArray.Length > 7)
                                SetResultType(dr.ItemArray[6].ToString(), nNewRow);
                        }
                    }

                    nRow++;
                }

                // Shows the index after the batch, that is, how many file rows have been consumed
                // so far.
                toolStripProgressBar1.Value = nRow;
                toolStripStatusLabelProgress.Text = "파일 열기 중...";
                toolStripStatusLabelPercent.Text = $"{toolStripProgressBar1.Value:#,0}/{param.ProgressTotalCount:#,0}개가 처리되었습니다.";
            }
            catch (Exception)
            {
                // 무시
            }
            finally
            {
                // Errors in a batch are ignored, but the worker is always released so loading goes
                // on.
                AutoResetEvent.Set();
            }
        }

        // 공통 Backworker
        private void StartBackgroupWorker(ProgressChangedEventHandler ChangeHandler, int nMaxValue, int nGapIncrease, object objData, bool bOpenOnlyIP = true)
        {
            menuStripTop.Enabled = toolStrip1.Enabled = false;
            dataGridView1.ReadOnly = true;

            toolStripProgressBar1.Visible = true;
            toolStripDropDownButtonCancel.Enabled = toolStripDropDownButtonCancel.Visible = true;

            // Stored so the completion handler can remove the same delegate before disposing the
            // worker.
            currProgressChangeEvent = ChangeHandler;
            toolStripProgressBar1.Value = 0;
            toolStripProgressBar1.Minimum = 0;
            toolStripProgressBar1.Maximum = nMaxValue;

            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;

            backWorkerParam = new BackWorkerParam();
            backWorkerParam.Data = objData;
            backWorkerParam.ProgressTotalCount = nMaxValue;
            backWorkerParam.ProgressGapIncrease = nGapIncrease;
            backWorkerParam.bOpenOnlyIP = bOpenOnlyIP;

            backgroundWorker.DoWork += M_bgWorker_DoWork;
            backgroundWorker.ProgressChanged += currProgressChangeEvent;
            backgroundWorker.RunWorkerCompleted += M_bgWorker_RunWorkerCompleted;

            // The parameter object reaches DoWork as its Argument and every progress handler as
            // UserState.
            backgroundWorker.RunWorkerAsync(backWorkerParam);
        }

        #region Backworker 보조메서드 모음
        // 스캔 종료 이벤트
        private void M_bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= M_bgWorker_DoWork;
            (sender as BackgroundWorker).ProgressChanged -= currProgressChangeEvent;
            (sender as BackgroundWorker).RunWorkerCompleted -= M_bgWorker_RunWorkerCompleted;
            (sender as BackgroundWorker).Dispose();

            // Detaches handlers and disposes the worker, then unlocks the UI. Setting the grid
            // editable and then marking every column but the first read-only leaves only the IP
            // column editable.
            menuStripTop.Enabled = toolStrip1.Enabled = true;

            dataGridView1.ReadOnly = false;
            foreach (DataGridViewColumn c in dataGridView1.Columns)
            {
                if (c.Index > 0)
                    c.ReadOnly = true;
            }

            toolStripProgressBar1.Visible = false;
            toolStripDropDownButtonCancel.Enabled = toolStripDropDownButtonCancel.Visible = false;
            toolStripStatusLabelProgress.Text = string.Empty;
            toolStripProgressBar1.Value = 0;

            // For scans, result gathering is closed before its written row count is read into the
            // summary. The summary is skipped if an error box was already shown. The export dialog
            // opens automatically when the matching setting is on.
            if (CurrWorkType == WORKTYPE.WORKTYPE_SCAN)
            {
                string strResultInfo = string.Empty;

                if (e.Cancelled)
                    strResultInfo = "요청이 중지 되었습니다.";
                else
                    strResultInfo = "요청이 완료 되었습니다.";

                excelControls.EndGetherData();

                // Tickets used are rows reached minus skips. For example, 10 rows with 3 skips
                // reports 7.
                strResultInfo = $"{strResultInfo}\r\n\r\n{excelControls.LastWriteRowCount:#,0}개의 검사결과를 파일로 내보내기 할 수 있습니다.\r\n(총 {MyTicket.CountProgress - MyTicket.CountSkip:#,0}개의 티켓이 사용되었습니다.)";
                if(!AlreadyErrorPopup)
                    MessageBox.Show(strResultInfo, "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if(Properties.Settings.Default.SettingOpenTmp)
                    toolStripBtnExport_Click(null, null);
            }

            // Both flags are cleared whether the run was a scan or a file load, ready for the next
            // run.
            AlreadyErrorPopup = false;
            CurrWorkType = WORKTYPE.WORKTYPE_NONE;
        }
        #endregion // Backworker 보조 메서드
        #endregion // Backgroup 관련.

        /// <summary>
        /// Selects how OpenFile treats extra columns: Normal may ask the user, and Exist always
        /// loads whole rows.
        /// </summary>
        private enum FileOpenType
        {
            FileOpenType_Normal = 0,
            FileOpenType_New = 1,
            FileOpenType_Exist = 2,
        }

        /// <summary>
        /// Tells the shared worker loop and the completion handler whether a run is loading a file
        /// or scanning.
        /// </summary>
        public enum WORKTYPE
        {
            WORKTYPE_NONE = 0,
            WORKTYPE_OPENFILE = 1,
            WORKTYPE_SCAN = 2,
        }
    }
}
