namespace jalviZo
{
    partial class FormPayment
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
            this.lbContents = new System.Windows.Forms.Label();
            this.lbMoney = new System.Windows.Forms.Label();
            this.lbNotice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSender = new System.Windows.Forms.TextBox();
            this.btnPayRequest = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbContents
            // 
            this.lbContents.AutoSize = true;
            this.lbContents.Location = new System.Drawing.Point(20, 20);
            this.lbContents.Name = "lbContents";
            this.lbContents.Size = new System.Drawing.Size(69, 12);
            this.lbContents.TabIndex = 3;
            this.lbContents.Text = "선택 상품 : ";
            // 
            // lbMoney
            // 
            this.lbMoney.AutoSize = true;
            this.lbMoney.Location = new System.Drawing.Point(20, 44);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new System.Drawing.Size(69, 12);
            this.lbMoney.TabIndex = 4;
            this.lbMoney.Text = "결재 금액 : ";
            // 
            // lbNotice
            // 
            this.lbNotice.BackColor = System.Drawing.Color.White;
            this.lbNotice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbNotice.Location = new System.Drawing.Point(20, 70);
            this.lbNotice.Name = "lbNotice";
            this.lbNotice.Padding = new System.Windows.Forms.Padding(4);
            this.lbNotice.Size = new System.Drawing.Size(360, 100);
            this.lbNotice.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "입금자명";
            // 
            // tbSender
            // 
            this.tbSender.Location = new System.Drawing.Point(90, 183);
            this.tbSender.Name = "tbSender";
            this.tbSender.Size = new System.Drawing.Size(160, 21);
            this.tbSender.TabIndex = 0;
            // 
            // btnPayRequest
            // 
            this.btnPayRequest.Location = new System.Drawing.Point(198, 220);
            this.btnPayRequest.Name = "btnPayRequest";
            this.btnPayRequest.Size = new System.Drawing.Size(88, 28);
            this.btnPayRequest.TabIndex = 1;
            this.btnPayRequest.Text = "결재 요청";
            this.btnPayRequest.UseVisualStyleBackColor = true;
            this.btnPayRequest.Click += new System.EventHandler(this.btnPayRequest_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(292, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 262);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPayRequest);
            this.Controls.Add(this.tbSender);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbNotice);
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.lbContents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "계좌이체 결재";
            this.Load += new System.EventHandler(this.FormPayment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbContents;
        private System.Windows.Forms.Label lbMoney;
        private System.Windows.Forms.Label lbNotice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSender;
        private System.Windows.Forms.Button btnPayRequest;
        private System.Windows.Forms.Button btnCancel;
    }
}
