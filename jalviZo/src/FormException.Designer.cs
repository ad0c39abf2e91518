namespace jalviZo
{
    partial class FormException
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxErrInfo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(429, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "프로그램 오류가 발생하여 종료합니다. 오류 정보는 다음 실행 시 전송됩니다.";
            // 
            // textBoxErrInfo
            // 
            this.textBoxErrInfo.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxErrInfo.Location = new System.Drawing.Point(12, 38);
            this.textBoxErrInfo.Multiline = true;
            this.textBoxErrInfo.Name = "textBoxErrInfo";
            this.textBoxErrInfo.ReadOnly = true;
            this.textBoxErrInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxErrInfo.Size = new System.Drawing.Size(536, 240);
            this.textBoxErrInfo.TabIndex = 2;
            this.textBoxErrInfo.TabStop = false;
            this.textBoxErrInfo.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(448, 290);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // FormException
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 332);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textBoxErrInfo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormException";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "jalviZo 오류";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxErrInfo;
        private System.Windows.Forms.Button btnOK;
    }
}
