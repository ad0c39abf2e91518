namespace jalviZo
{
    partial class FormFAQ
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

        private void InitializeComponent()
        {
            this.textBoxFAQ = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxFAQ
            // 
            this.textBoxFAQ.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFAQ.Location = new System.Drawing.Point(12, 12);
            this.textBoxFAQ.Multiline = true;
            this.textBoxFAQ.Name = "textBoxFAQ";
            this.textBoxFAQ.ReadOnly = true;
            this.textBoxFAQ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxFAQ.Size = new System.Drawing.Size(600, 420);
            this.textBoxFAQ.TabIndex = 1;
            this.textBoxFAQ.TabStop = false;
            this.textBoxFAQ.Text = "[jalviZo 사용방법]\r\n" +
                "\r\n" +
                "1. 파일 열기\r\n" +
                " - [파일 > 파일 열기] 또는 [열기] 버튼으로 엑셀(.xls, .xlsx) 또는 텍스트(.txt) 파일을 엽니다.\r\n" +
                " - 파일을 목록 화면에 마우스로 끌어다 놓아도 열립니다.\r\n" +
                " - IP는 첫 번째 열에 있어야 합니다. 첫 번째 행이 IP가 아니면 제목 행으로 보고 제외합니다.\r\n" +
                " - 열이 6개 이상인 파일은 IP 열만 열지, 모든 열(이전 검사 결과 포함)을 열지 선택합니다.\r\n" +
                " - 최대 10,000행까지 열 수 있으며, 그 뒤의 행은 제외됩니다.\r\n" +
                " - 저장해 둔 결과 파일을 모든 열로 열면 이전 검사 결과의 색상이 다시 표시됩니다.\r\n" +
                " - 목록의 IP 칸에 직접 IP를 입력할 수도 있습니다. IP를 지우면 해당 행이 삭제됩니다.\r\n" +
                " - 행 머리글을 선택하고 마우스 오른쪽 버튼을 누르면 [삭제] 메뉴로 행을 지울 수 있습니다.\r\n" +
                "\r\n" +
                "2. 위치조회\r\n" +
                " - [위치조회] 버튼을 누르면 목록의 IP를 위에서부터 차례로 조회합니다.\r\n" +
                " - IP 형식에 맞지 않는 값은 실패로 표시합니다.\r\n" +
                " - 모바일 또는 사설 IP, 국내에서 관리되지 않는 해외 IP는 티켓을 사용하지 않고 건너뜁니다.\r\n" +
                " - 국내 IP만 서버에서 위치를 조회하며, IP 하나당 티켓 1개가 사용됩니다.\r\n" +
                " - 이미 결과 색상이 표시된 행은 다시 조회하지 않습니다. IP를 수정하면 다시 조회합니다.\r\n" +
                " - 진행 중에는 하단의 [취소] 버튼으로 작업을 멈출 수 있습니다.\r\n" +
                "\r\n" +
                "3. 결과 색상\r\n" +
                " - 파랑 : 조회 성공\r\n" +
                " - 빨강 : 조회 실패\r\n" +
                " - 분홍 : 해외 IP\r\n" +
                " - 노랑 : 모바일 또는 사설 IP\r\n" +
                "\r\n" +
                "4. 결과출력 / 지도보기\r\n" +
                " - [결과출력]은 마지막 위치조회의 결과 파일(.xlsx 또는 .txt)을 원하는 위치에 복사해 저장합니다.\r\n" +
                " - 결과 파일은 임시 폴더에 7일간 보관됩니다. [파일 > 결과 임시저장 폴더 열기]로 확인할 수 있습니다.\r\n" +
                " - [설정]에서 위치조회가 끝나면 결과출력 창을 바로 열도록 할 수 있습니다.\r\n" +
                " - [지도보기]는 현재 선택된 행의 위도/경도로 지도를 엽니다.\r\n" +
                "\r\n" +
                "5. 티켓\r\n" +
                " - 로그인하지 않으면 무료 프로모션 티켓을 사용합니다.\r\n" +
                " - 로그인하면 구매한 티켓을 사용합니다.\r\n" +
                " - [로그인 > 계정 정보]에서 남은 티켓을 확인하고, 티켓 결재를 요청할 수 있습니다.";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(512, 444);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormFAQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(624, 486);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.textBoxFAQ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFAQ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "사용방법 - 도움말(FAQ)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBoxFAQ;
        private System.Windows.Forms.Button btnClose;
    }
}
