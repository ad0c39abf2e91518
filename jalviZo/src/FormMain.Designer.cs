namespace jalviZo
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStripTop = new System.Windows.Forms.MenuStrip();
            this.파일FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpenTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.편집EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.도구TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.위치조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.결과출력ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.지도보기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.도움말AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.정보ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.프로그램설치폴더ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.도움말페이지열기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.문의게시판열기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brisafen사이트열기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitBtnFileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnScan = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnMapview = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitBtnLogin = new System.Windows.Forms.ToolStripSplitButton();
            this.계정정보ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabelAccountInfo = new System.Windows.Forms.ToolStripLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPercent = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButtonCancel = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelDataGridview = new System.Windows.Forms.Panel();
            this.labelDD = new System.Windows.Forms.Label();
            this.pictureBoxDD = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new jalviZo.MyDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColResultType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColResultDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColResultCorp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerCheck = new System.Windows.Forms.Timer(this.components);
            this.menuStripTop.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelDataGridview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripTop
            // 
            this.menuStripTop.BackColor = System.Drawing.SystemColors.Window;
            this.menuStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.파일FToolStripMenuItem,
            this.편집EToolStripMenuItem,
            this.도구TToolStripMenuItem,
            this.도움말AToolStripMenuItem});
            this.menuStripTop.Location = new System.Drawing.Point(0, 0);
            this.menuStripTop.Name = "menuStripTop";
            this.menuStripTop.Size = new System.Drawing.Size(984, 24);
            this.menuStripTop.TabIndex = 0;
            // 
            // 파일FToolStripMenuItem
            // 
            this.파일FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpenFile,
            this.toolStripMenuItemOpenTemp});
            this.파일FToolStripMenuItem.Name = "파일FToolStripMenuItem";
            this.파일FToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.파일FToolStripMenuItem.Text = "파일(&F)";
            // 
            // toolStripMenuItemOpenFile
            // 
            this.toolStripMenuItemOpenFile.Name = "toolStripMenuItemOpenFile";
            this.toolStripMenuItemOpenFile.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.toolStripMenuItemOpenFile.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemOpenFile.Text = "파일 열기";
            this.toolStripMenuItemOpenFile.Click += new System.EventHandler(this.toolStripMenuItemOpenFile_Click);
            // 
            // toolStripMenuItemOpenTemp
            // 
            this.toolStripMenuItemOpenTemp.Name = "toolStripMenuItemOpenTemp";
            this.toolStripMenuItemOpenTemp.Size = new System.Drawing.Size(206, 22);
            this.toolStripMenuItemOpenTemp.Text = "결과 임시저장 폴더 열기";
            this.toolStripMenuItemOpenTemp.ToolTipText = "[위치조회] 클릭 시 검사한 내용을 7일간 보관합니다.";
            this.toolStripMenuItemOpenTemp.Click += new System.EventHandler(this.toolStripMenuItemOpenTemp_Click);
            // 
            // 편집EToolStripMenuItem
            // 
            this.편집EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem});
            this.편집EToolStripMenuItem.Name = "편집EToolStripMenuItem";
            this.편집EToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.편집EToolStripMenuItem.Text = "편집(&E)";
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.clearToolStripMenuItem.Text = "목록 삭제";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // 도구TToolStripMenuItem
            // 
            this.도구TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.설정ToolStripMenuItem,
            this.toolStripSeparator4,
            this.위치조회ToolStripMenuItem,
            this.결과출력ToolStripMenuItem,
            this.toolStripSeparator5,
            this.지도보기ToolStripMenuItem});
            this.도구TToolStripMenuItem.Name = "도구TToolStripMenuItem";
            this.도구TToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.도구TToolStripMenuItem.Text = "도구(&T)";
            // 
            // 설정ToolStripMenuItem
            // 
            this.설정ToolStripMenuItem.Name = "설정ToolStripMenuItem";
            this.설정ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.설정ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.설정ToolStripMenuItem.Text = "설정";
            this.설정ToolStripMenuItem.Click += new System.EventHandler(this.설정ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(139, 6);
            // 
            // 위치조회ToolStripMenuItem
            // 
            this.위치조회ToolStripMenuItem.Name = "위치조회ToolStripMenuItem";
            this.위치조회ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.위치조회ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.위치조회ToolStripMenuItem.Text = "위치조회";
            this.위치조회ToolStripMenuItem.Click += new System.EventHandler(this.위치조회ToolStripMenuItem_Click);
            // 
            // 결과출력ToolStripMenuItem
            // 
            this.결과출력ToolStripMenuItem.Name = "결과출력ToolStripMenuItem";
            this.결과출력ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.결과출력ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.결과출력ToolStripMenuItem.Text = "결과출력";
            this.결과출력ToolStripMenuItem.Click += new System.EventHandler(this.결과출력ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(139, 6);
            // 
            // 지도보기ToolStripMenuItem
            // 
            this.지도보기ToolStripMenuItem.Name = "지도보기ToolStripMenuItem";
            this.지도보기ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.지도보기ToolStripMenuItem.Text = "지도보기";
            this.지도보기ToolStripMenuItem.Click += new System.EventHandler(this.지도보기ToolStripMenuItem_Click);
            // 
            // 도움말AToolStripMenuItem
            // 
            this.도움말AToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.정보ToolStripMenuItem,
            this.프로그램설치폴더ToolStripMenuItem,
            this.toolStripSeparator2,
            this.도움말페이지열기ToolStripMenuItem,
            this.문의게시판열기ToolStripMenuItem,
            this.brisafen사이트열기ToolStripMenuItem});
            this.도움말AToolStripMenuItem.Name = "도움말AToolStripMenuItem";
            this.도움말AToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.도움말AToolStripMenuItem.Text = "도움말(&A)";
            // 
            // 정보ToolStripMenuItem
            // 
            this.정보ToolStripMenuItem.Name = "정보ToolStripMenuItem";
            this.정보ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.정보ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.정보ToolStripMenuItem.Text = "정보 ";
            this.정보ToolStripMenuItem.Click += new System.EventHandler(this.정보ToolStripMenuItem_Click);
            // 
            // 프로그램설치폴더ToolStripMenuItem
            // 
            this.프로그램설치폴더ToolStripMenuItem.Name = "프로그램설치폴더ToolStripMenuItem";
            this.프로그램설치폴더ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.프로그램설치폴더ToolStripMenuItem.Text = "프로그램 설치 폴더 열기";
            this.프로그램설치폴더ToolStripMenuItem.Click += new System.EventHandler(this.프로그램설치폴더ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(206, 6);
            // 
            // 도움말페이지열기ToolStripMenuItem
            // 
            this.도움말페이지열기ToolStripMenuItem.Name = "도움말페이지열기ToolStripMenuItem";
            this.도움말페이지열기ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.도움말페이지열기ToolStripMenuItem.Text = "도움말(FAQ) 페이지 열기";
            this.도움말페이지열기ToolStripMenuItem.Click += new System.EventHandler(this.도움말페이지열기ToolStripMenuItem_Click);
            // 
            // 문의게시판열기ToolStripMenuItem
            // 
            this.문의게시판열기ToolStripMenuItem.Name = "문의게시판열기ToolStripMenuItem";
            this.문의게시판열기ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.문의게시판열기ToolStripMenuItem.Text = "문의 게시판 열기";
            this.문의게시판열기ToolStripMenuItem.Click += new System.EventHandler(this.문의게시판열기ToolStripMenuItem_Click);
            // 
            // brisafen사이트열기ToolStripMenuItem
            // 
            this.brisafen사이트열기ToolStripMenuItem.Name = "brisafen사이트열기ToolStripMenuItem";
            this.brisafen사이트열기ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.brisafen사이트열기ToolStripMenuItem.Text = "brisafen 사이트 열기";
            this.brisafen사이트열기ToolStripMenuItem.Click += new System.EventHandler(this.brisafen사이트열기ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitBtnFileOpen,
            this.toolStripBtnClear,
            this.toolStripSeparator1,
            this.toolStripBtnScan,
            this.toolStripBtnExport,
            this.toolStripSeparator3,
            this.toolStripBtnSetting,
            this.toolStripBtnMapview,
            this.toolStripButton2,
            this.toolStripSplitBtnLogin,
            this.toolStripLabelAccountInfo});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 76);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSplitBtnFileOpen
            // 
            this.toolStripSplitBtnFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitBtnFileOpen.Image")));
            this.toolStripSplitBtnFileOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitBtnFileOpen.ImageTransparentColor = System.Drawing.Color.Green;
            this.toolStripSplitBtnFileOpen.Name = "toolStripSplitBtnFileOpen";
            this.toolStripSplitBtnFileOpen.Size = new System.Drawing.Size(74, 73);
            this.toolStripSplitBtnFileOpen.Text = "열기";
            this.toolStripSplitBtnFileOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripSplitBtnFileOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSplitBtnFileOpen.ToolTipText = "파일을 Open합니다. 파일을 직접 끌어서 Open 할 수도 있습니다.";
            this.toolStripSplitBtnFileOpen.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripBtnClear
            // 
            this.toolStripBtnClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnClear.Image")));
            this.toolStripBtnClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnClear.ImageTransparentColor = System.Drawing.Color.Green;
            this.toolStripBtnClear.Name = "toolStripBtnClear";
            this.toolStripBtnClear.Size = new System.Drawing.Size(74, 73);
            this.toolStripBtnClear.Text = "삭제";
            this.toolStripBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnClear.ToolTipText = "화면표시된 항목을 전체 삭제합니다. 파일에는 영향을 미치지 않습니다.";
            this.toolStripBtnClear.Click += new System.EventHandler(this.toolStripBtnClear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 76);
            // 
            // toolStripBtnScan
            // 
            this.toolStripBtnScan.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnScan.Image")));
            this.toolStripBtnScan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnScan.ImageTransparentColor = System.Drawing.Color.Green;
            this.toolStripBtnScan.Name = "toolStripBtnScan";
            this.toolStripBtnScan.Size = new System.Drawing.Size(74, 73);
            this.toolStripBtnScan.Text = "위치조회";
            this.toolStripBtnScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnScan.ToolTipText = "주소값을 얻기위해 검사를 진행합니다.";
            this.toolStripBtnScan.Click += new System.EventHandler(this.toolStripBtnScan_Click);
            // 
            // toolStripBtnExport
            // 
            this.toolStripBtnExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnExport.Image")));
            this.toolStripBtnExport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnExport.ImageTransparentColor = System.Drawing.Color.Green;
            this.toolStripBtnExport.Name = "toolStripBtnExport";
            this.toolStripBtnExport.Size = new System.Drawing.Size(74, 73);
            this.toolStripBtnExport.Text = "결과출력";
            this.toolStripBtnExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnExport.ToolTipText = "위치검사된 최근 데이터를 Excel로 내보내기 합니다.";
            this.toolStripBtnExport.Click += new System.EventHandler(this.toolStripBtnExport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 76);
            // 
            // toolStripBtnSetting
            // 
            this.toolStripBtnSetting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnSetting.Image")));
            this.toolStripBtnSetting.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnSetting.ImageTransparentColor = System.Drawing.Color.Green;
            this.toolStripBtnSetting.Name = "toolStripBtnSetting";
            this.toolStripBtnSetting.Size = new System.Drawing.Size(74, 73);
            this.toolStripBtnSetting.Text = "설정";
            this.toolStripBtnSetting.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnSetting.ToolTipText = "환경을 설정합니다.";
            this.toolStripBtnSetting.Click += new System.EventHandler(this.toolStripBtnSetting_Click);
            // 
            // toolStripBtnMapview
            // 
            this.toolStripBtnMapview.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnMapview.Image")));
            this.toolStripBtnMapview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnMapview.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolStripBtnMapview.Name = "toolStripBtnMapview";
            this.toolStripBtnMapview.Size = new System.Drawing.Size(74, 73);
            this.toolStripBtnMapview.Text = "지도보기";
            this.toolStripBtnMapview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnMapview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnMapview.ToolTipText = "검사한 경도/위도로 지도 페이지를 엽니다.";
            this.toolStripBtnMapview.Click += new System.EventHandler(this.toolStripBtnMapview_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Green;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(74, 73);
            this.toolStripButton2.Text = "사용방법";
            this.toolStripButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "사용방법을 확인합니다.";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSplitBtnLogin
            // 
            this.toolStripSplitBtnLogin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSplitBtnLogin.DropDownButtonWidth = 18;
            this.toolStripSplitBtnLogin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.계정정보ToolStripMenuItem});
            this.toolStripSplitBtnLogin.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitBtnLogin.Image")));
            this.toolStripSplitBtnLogin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitBtnLogin.ImageTransparentColor = System.Drawing.Color.Green;
            this.toolStripSplitBtnLogin.Name = "toolStripSplitBtnLogin";
            this.toolStripSplitBtnLogin.Size = new System.Drawing.Size(93, 73);
            this.toolStripSplitBtnLogin.Text = "로그인";
            this.toolStripSplitBtnLogin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripSplitBtnLogin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripSplitBtnLogin.ToolTipText = "계정에 로그인 합니다.";
            this.toolStripSplitBtnLogin.ButtonClick += new System.EventHandler(this.toolStripSplitBtnLogin_ButtonClick);
            // 
            // 계정정보ToolStripMenuItem
            // 
            this.계정정보ToolStripMenuItem.Enabled = false;
            this.계정정보ToolStripMenuItem.Name = "계정정보ToolStripMenuItem";
            this.계정정보ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.계정정보ToolStripMenuItem.Text = "계정 정보";
            this.계정정보ToolStripMenuItem.ToolTipText = "계정 정보를 확인합니다.";
            this.계정정보ToolStripMenuItem.Click += new System.EventHandler(this.계정정보ToolStripMenuItem_Click);
            // 
            // toolStripLabelAccountInfo
            // 
            this.toolStripLabelAccountInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabelAccountInfo.Name = "toolStripLabelAccountInfo";
            this.toolStripLabelAccountInfo.Size = new System.Drawing.Size(0, 73);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Gray;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelDataGridview, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 100);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 461);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabelProgress,
            this.toolStripStatusLabelPercent,
            this.toolStripDropDownButtonCancel,
            this.toolStripStatusLabelInfo,
            this.toolStripStatusLabelTotal});
            this.statusStrip1.Location = new System.Drawing.Point(0, 435);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 26);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 20);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusLabelProgress
            // 
            this.toolStripStatusLabelProgress.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabelProgress.Name = "toolStripStatusLabelProgress";
            this.toolStripStatusLabelProgress.Size = new System.Drawing.Size(0, 21);
            this.toolStripStatusLabelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelPercent
            // 
            this.toolStripStatusLabelPercent.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabelPercent.Name = "toolStripStatusLabelPercent";
            this.toolStripStatusLabelPercent.Size = new System.Drawing.Size(0, 21);
            // 
            // toolStripDropDownButtonCancel
            // 
            this.toolStripDropDownButtonCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonCancel.Enabled = false;
            this.toolStripDropDownButtonCancel.ForeColor = System.Drawing.Color.DarkRed;
            this.toolStripDropDownButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonCancel.Image")));
            this.toolStripDropDownButtonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonCancel.Name = "toolStripDropDownButtonCancel";
            this.toolStripDropDownButtonCancel.ShowDropDownArrow = false;
            this.toolStripDropDownButtonCancel.Size = new System.Drawing.Size(35, 24);
            this.toolStripDropDownButtonCancel.Text = "취소";
            this.toolStripDropDownButtonCancel.Visible = false;
            this.toolStripDropDownButtonCancel.Click += new System.EventHandler(this.toolStripDropDownButtonCancel_Click);
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabelInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelInfo.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabelInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(885, 21);
            this.toolStripStatusLabelInfo.Spring = true;
            this.toolStripStatusLabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabelTotal
            // 
            this.toolStripStatusLabelTotal.AutoSize = false;
            this.toolStripStatusLabelTotal.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabelTotal.Name = "toolStripStatusLabelTotal";
            this.toolStripStatusLabelTotal.Size = new System.Drawing.Size(84, 21);
            this.toolStripStatusLabelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelDataGridview
            // 
            this.panelDataGridview.Controls.Add(this.labelDD);
            this.panelDataGridview.Controls.Add(this.pictureBoxDD);
            this.panelDataGridview.Controls.Add(this.dataGridView1);
            this.panelDataGridview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataGridview.Location = new System.Drawing.Point(0, 0);
            this.panelDataGridview.Margin = new System.Windows.Forms.Padding(0);
            this.panelDataGridview.Name = "panelDataGridview";
            this.panelDataGridview.Size = new System.Drawing.Size(984, 435);
            this.panelDataGridview.TabIndex = 4;
            // 
            // labelDD
            // 
            this.labelDD.AutoSize = true;
            this.labelDD.BackColor = System.Drawing.Color.LightSteelBlue;
            this.labelDD.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelDD.Location = new System.Drawing.Point(436, 224);
            this.labelDD.Name = "labelDD";
            this.labelDD.Size = new System.Drawing.Size(161, 12);
            this.labelDD.TabIndex = 6;
            this.labelDD.Text = "파일을 마우스로 끌어 오세요";
            // 
            // pictureBoxDD
            // 
            this.pictureBoxDD.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBoxDD.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDD.Image")));
            this.pictureBoxDD.Location = new System.Drawing.Point(410, 217);
            this.pictureBoxDD.Name = "pictureBoxDD";
            this.pictureBoxDD.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxDD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxDD.TabIndex = 5;
            this.pictureBoxDD.TabStop = false;
            this.pictureBoxDD.Tag = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.ColResultType,
            this.ColResultDesc,
            this.ColResultCorp});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(1);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(984, 435);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.SizeChanged += new System.EventHandler(this.dataGridView1_SizeChanged);
            this.dataGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragDrop);
            this.dataGridView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragEnter);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "IP";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "시/도";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "구/시";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "동/면";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "위도";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "경도";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColResultType
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColResultType.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColResultType.HeaderText = "결과";
            this.ColResultType.Name = "ColResultType";
            this.ColResultType.ReadOnly = true;
            this.ColResultType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColResultType.Width = 60;
            // 
            // ColResultDesc
            // 
            this.ColResultDesc.HeaderText = "통신사";
            this.ColResultDesc.Name = "ColResultDesc";
            this.ColResultDesc.ReadOnly = true;
            this.ColResultDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColResultCorp
            // 
            this.ColResultCorp.HeaderText = "등록기관";
            this.ColResultCorp.Name = "ColResultCorp";
            this.ColResultCorp.ReadOnly = true;
            this.ColResultCorp.Width = 400;
            // 
            // timerCheck
            // 
            this.timerCheck.Tick += new System.EventHandler(this.timerCheck_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStripTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripTop;
            this.MinimumSize = new System.Drawing.Size(900, 400);
            this.Name = "FormMain";
            this.Text = "Brisafen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStripTop.ResumeLayout(false);
            this.menuStripTop.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelDataGridview.ResumeLayout(false);
            this.panelDataGridview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripTop;
        private System.Windows.Forms.ToolStripMenuItem 파일FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 도구TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 도움말AToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtnExport;
        private System.Windows.Forms.ToolStripButton toolStripBtnScan;
        private System.Windows.Forms.ToolStripButton toolStripBtnClear;
        private System.Windows.Forms.ToolStripLabel toolStripLabelAccountInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInfo;
        private MyDataGridView dataGridView1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProgress;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonCancel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPercent;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelTotal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenTemp;
        private System.Windows.Forms.Panel panelDataGridview;
        private System.Windows.Forms.Label labelDD;
        private System.Windows.Forms.PictureBox pictureBoxDD;
        private System.Windows.Forms.ToolStripButton toolStripSplitBtnFileOpen;
        private System.Windows.Forms.ToolStripMenuItem 정보ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 프로그램설치폴더ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 도움말페이지열기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 문의게시판열기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brisafen사이트열기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripBtnSetting;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitBtnLogin;
        private System.Windows.Forms.ToolStripMenuItem 계정정보ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripBtnMapview;
        private System.Windows.Forms.Timer timerCheck;
        private System.Windows.Forms.ToolStripMenuItem 편집EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 설정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 위치조회ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 결과출력ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 지도보기ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColResultType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColResultDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColResultCorp;
    }
}
