namespace jalviZo
{
    partial class FormAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccount));
            this.lbAvailTicket = new System.Windows.Forms.Label();
            this.lbLastTicket = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnAccountCartConfirm = new System.Windows.Forms.Button();
            this.radioButtonType5 = new System.Windows.Forms.RadioButton();
            this.radioButtonType4 = new System.Windows.Forms.RadioButton();
            this.radioButtonType3 = new System.Windows.Forms.RadioButton();
            this.radioButtonType2 = new System.Windows.Forms.RadioButton();
            this.radioButtonType1 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbType5 = new System.Windows.Forms.Label();
            this.lbType1 = new System.Windows.Forms.Label();
            this.lbType3 = new System.Windows.Forms.Label();
            this.lbType2 = new System.Windows.Forms.Label();
            this.lbType4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAccountCachConfirm = new System.Windows.Forms.Button();
            this.radioButtonType15 = new System.Windows.Forms.RadioButton();
            this.radioButtonType14 = new System.Windows.Forms.RadioButton();
            this.radioButtonType13 = new System.Windows.Forms.RadioButton();
            this.radioButtonType12 = new System.Windows.Forms.RadioButton();
            this.radioButtonType11 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbAccountID = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lbLastConfirmTicket = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAvailTicket
            // 
            this.lbAvailTicket.AutoSize = true;
            this.lbAvailTicket.Location = new System.Drawing.Point(15, 57);
            this.lbAvailTicket.Name = "lbAvailTicket";
            this.lbAvailTicket.Size = new System.Drawing.Size(65, 12);
            this.lbAvailTicket.TabIndex = 1;
            this.lbAvailTicket.Text = "남은 티켓 :";
            // 
            // lbLastTicket
            // 
            this.lbLastTicket.AutoSize = true;
            this.lbLastTicket.Location = new System.Drawing.Point(12, 29);
            this.lbLastTicket.Name = "lbLastTicket";
            this.lbLastTicket.Size = new System.Drawing.Size(81, 12);
            this.lbLastTicket.TabIndex = 0;
            this.lbLastTicket.Text = "사용된 티켓 : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(13, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 303);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "티켓 구매";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnAccountCartConfirm);
            this.groupBox4.Controls.Add(this.radioButtonType5);
            this.groupBox4.Controls.Add(this.radioButtonType4);
            this.groupBox4.Controls.Add(this.radioButtonType3);
            this.groupBox4.Controls.Add(this.radioButtonType2);
            this.groupBox4.Controls.Add(this.radioButtonType1);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(221, 38);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 244);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "카드결제";
            // 
            // btnAccountCartConfirm
            // 
            this.btnAccountCartConfirm.Location = new System.Drawing.Point(13, 199);
            this.btnAccountCartConfirm.Name = "btnAccountCartConfirm";
            this.btnAccountCartConfirm.Size = new System.Drawing.Size(155, 32);
            this.btnAccountCartConfirm.TabIndex = 9;
            this.btnAccountCartConfirm.Text = "준 비 중";
            this.btnAccountCartConfirm.UseVisualStyleBackColor = true;
            // 
            // radioButtonType5
            // 
            this.radioButtonType5.AutoSize = true;
            this.radioButtonType5.Location = new System.Drawing.Point(12, 167);
            this.radioButtonType5.Name = "radioButtonType5";
            this.radioButtonType5.Size = new System.Drawing.Size(101, 16);
            this.radioButtonType5.TabIndex = 9;
            this.radioButtonType5.TabStop = true;
            this.radioButtonType5.Text = "1,000,000 티켓";
            this.radioButtonType5.UseVisualStyleBackColor = true;
            // 
            // radioButtonType4
            // 
            this.radioButtonType4.AutoSize = true;
            this.radioButtonType4.Location = new System.Drawing.Point(12, 133);
            this.radioButtonType4.Name = "radioButtonType4";
            this.radioButtonType4.Size = new System.Drawing.Size(91, 16);
            this.radioButtonType4.TabIndex = 8;
            this.radioButtonType4.TabStop = true;
            this.radioButtonType4.Text = "100,000 티켓";
            this.radioButtonType4.UseVisualStyleBackColor = true;
            // 
            // radioButtonType3
            // 
            this.radioButtonType3.AutoSize = true;
            this.radioButtonType3.Location = new System.Drawing.Point(12, 99);
            this.radioButtonType3.Name = "radioButtonType3";
            this.radioButtonType3.Size = new System.Drawing.Size(85, 16);
            this.radioButtonType3.TabIndex = 7;
            this.radioButtonType3.TabStop = true;
            this.radioButtonType3.Text = "50,000 티켓";
            this.radioButtonType3.UseVisualStyleBackColor = true;
            // 
            // radioButtonType2
            // 
            this.radioButtonType2.AutoSize = true;
            this.radioButtonType2.Location = new System.Drawing.Point(12, 63);
            this.radioButtonType2.Name = "radioButtonType2";
            this.radioButtonType2.Size = new System.Drawing.Size(85, 16);
            this.radioButtonType2.TabIndex = 6;
            this.radioButtonType2.TabStop = true;
            this.radioButtonType2.Text = "30,000 티켓";
            this.radioButtonType2.UseVisualStyleBackColor = true;
            // 
            // radioButtonType1
            // 
            this.radioButtonType1.AutoSize = true;
            this.radioButtonType1.Location = new System.Drawing.Point(12, 30);
            this.radioButtonType1.Name = "radioButtonType1";
            this.radioButtonType1.Size = new System.Drawing.Size(85, 16);
            this.radioButtonType1.TabIndex = 5;
            this.radioButtonType1.TabStop = true;
            this.radioButtonType1.Text = "10,000 티켓";
            this.radioButtonType1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbType5);
            this.groupBox5.Controls.Add(this.lbType1);
            this.groupBox5.Controls.Add(this.lbType3);
            this.groupBox5.Controls.Add(this.lbType2);
            this.groupBox5.Controls.Add(this.lbType4);
            this.groupBox5.Location = new System.Drawing.Point(427, 38);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(176, 244);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "가격 정보";
            // 
            // lbType5
            // 
            this.lbType5.AutoSize = true;
            this.lbType5.Location = new System.Drawing.Point(19, 169);
            this.lbType5.Name = "lbType5";
            this.lbType5.Size = new System.Drawing.Size(137, 12);
            this.lbType5.TabIndex = 11;
            this.lbType5.Text = "2,000,000원 (개당 2.0원)";
            // 
            // lbType1
            // 
            this.lbType1.AutoSize = true;
            this.lbType1.Location = new System.Drawing.Point(19, 32);
            this.lbType1.Name = "lbType1";
            this.lbType1.Size = new System.Drawing.Size(121, 12);
            this.lbType1.TabIndex = 7;
            this.lbType1.Text = "30,000원 (개당 3.0원)";
            // 
            // lbType3
            // 
            this.lbType3.AutoSize = true;
            this.lbType3.Location = new System.Drawing.Point(19, 101);
            this.lbType3.Name = "lbType3";
            this.lbType3.Size = new System.Drawing.Size(127, 12);
            this.lbType3.TabIndex = 9;
            this.lbType3.Text = "130,000원 (개당 2.6원)";
            // 
            // lbType2
            // 
            this.lbType2.AutoSize = true;
            this.lbType2.Location = new System.Drawing.Point(19, 67);
            this.lbType2.Name = "lbType2";
            this.lbType2.Size = new System.Drawing.Size(121, 12);
            this.lbType2.TabIndex = 8;
            this.lbType2.Text = "84,000원 (개당 2.8원)";
            // 
            // lbType4
            // 
            this.lbType4.AutoSize = true;
            this.lbType4.Location = new System.Drawing.Point(19, 135);
            this.lbType4.Name = "lbType4";
            this.lbType4.Size = new System.Drawing.Size(127, 12);
            this.lbType4.TabIndex = 10;
            this.lbType4.Text = "240,000원 (개당 2.4원)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAccountCachConfirm);
            this.groupBox2.Controls.Add(this.radioButtonType15);
            this.groupBox2.Controls.Add(this.radioButtonType14);
            this.groupBox2.Controls.Add(this.radioButtonType13);
            this.groupBox2.Controls.Add(this.radioButtonType12);
            this.groupBox2.Controls.Add(this.radioButtonType11);
            this.groupBox2.Location = new System.Drawing.Point(14, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 244);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "계좌이체";
            // 
            // btnAccountCachConfirm
            // 
            this.btnAccountCachConfirm.Location = new System.Drawing.Point(8, 199);
            this.btnAccountCachConfirm.Name = "btnAccountCachConfirm";
            this.btnAccountCachConfirm.Size = new System.Drawing.Size(155, 32);
            this.btnAccountCachConfirm.TabIndex = 8;
            this.btnAccountCachConfirm.Text = "결재 진행";
            this.btnAccountCachConfirm.UseVisualStyleBackColor = true;
            this.btnAccountCachConfirm.Click += new System.EventHandler(this.btnAccountCachConfirm_Click);
            // 
            // radioButtonType15
            // 
            this.radioButtonType15.AutoSize = true;
            this.radioButtonType15.Enabled = false;
            this.radioButtonType15.Location = new System.Drawing.Point(8, 167);
            this.radioButtonType15.Name = "radioButtonType15";
            this.radioButtonType15.Size = new System.Drawing.Size(155, 16);
            this.radioButtonType15.TabIndex = 4;
            this.radioButtonType15.TabStop = true;
            this.radioButtonType15.Text = "1,000,000 + 100,000 티켓";
            this.radioButtonType15.UseVisualStyleBackColor = true;
            // 
            // radioButtonType14
            // 
            this.radioButtonType14.AutoSize = true;
            this.radioButtonType14.Location = new System.Drawing.Point(8, 133);
            this.radioButtonType14.Name = "radioButtonType14";
            this.radioButtonType14.Size = new System.Drawing.Size(139, 16);
            this.radioButtonType14.TabIndex = 3;
            this.radioButtonType14.TabStop = true;
            this.radioButtonType14.Text = "100,000 + 10,000 티켓";
            this.radioButtonType14.UseVisualStyleBackColor = true;
            // 
            // radioButtonType13
            // 
            this.radioButtonType13.AutoSize = true;
            this.radioButtonType13.Location = new System.Drawing.Point(8, 99);
            this.radioButtonType13.Name = "radioButtonType13";
            this.radioButtonType13.Size = new System.Drawing.Size(127, 16);
            this.radioButtonType13.TabIndex = 2;
            this.radioButtonType13.TabStop = true;
            this.radioButtonType13.Text = "50,000 + 5,000 티켓";
            this.radioButtonType13.UseVisualStyleBackColor = true;
            // 
            // radioButtonType12
            // 
            this.radioButtonType12.AutoSize = true;
            this.radioButtonType12.Location = new System.Drawing.Point(8, 63);
            this.radioButtonType12.Name = "radioButtonType12";
            this.radioButtonType12.Size = new System.Drawing.Size(127, 16);
            this.radioButtonType12.TabIndex = 1;
            this.radioButtonType12.TabStop = true;
            this.radioButtonType12.Text = "30,000 + 3,000 티켓";
            this.radioButtonType12.UseVisualStyleBackColor = true;
            // 
            // radioButtonType11
            // 
            this.radioButtonType11.AutoSize = true;
            this.radioButtonType11.Location = new System.Drawing.Point(8, 30);
            this.radioButtonType11.Name = "radioButtonType11";
            this.radioButtonType11.Size = new System.Drawing.Size(127, 16);
            this.radioButtonType11.TabIndex = 0;
            this.radioButtonType11.TabStop = true;
            this.radioButtonType11.Text = "10,000 + 1,000 티켓";
            this.radioButtonType11.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbAvailTicket);
            this.groupBox3.Controls.Add(this.lbAccountID);
            this.groupBox3.Location = new System.Drawing.Point(13, 23);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(620, 90);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "내 정보";
            // 
            // lbAccountID
            // 
            this.lbAccountID.AutoSize = true;
            this.lbAccountID.Location = new System.Drawing.Point(15, 27);
            this.lbAccountID.Name = "lbAccountID";
            this.lbAccountID.Size = new System.Drawing.Size(53, 12);
            this.lbAccountID.TabIndex = 0;
            this.lbAccountID.Text = "아이디 : ";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lbLastConfirmTicket);
            this.groupBox6.Controls.Add(this.lbLastTicket);
            this.groupBox6.Location = new System.Drawing.Point(13, 118);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(620, 90);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "최근 결재 정보";
            // 
            // lbLastConfirmTicket
            // 
            this.lbLastConfirmTicket.AutoSize = true;
            this.lbLastConfirmTicket.Location = new System.Drawing.Point(12, 60);
            this.lbLastConfirmTicket.Name = "lbLastConfirmTicket";
            this.lbLastConfirmTicket.Size = new System.Drawing.Size(81, 12);
            this.lbLastConfirmTicket.TabIndex = 8;
            this.lbLastConfirmTicket.Text = "결재 승인일 : ";
            // 
            // FormAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(645, 533);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "계정 정보";
            this.Load += new System.EventHandler(this.FormAccount_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbAvailTicket;
        private System.Windows.Forms.Label lbLastTicket;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbAccountID;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonType5;
        private System.Windows.Forms.RadioButton radioButtonType4;
        private System.Windows.Forms.RadioButton radioButtonType3;
        private System.Windows.Forms.RadioButton radioButtonType2;
        private System.Windows.Forms.RadioButton radioButtonType1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonType15;
        private System.Windows.Forms.RadioButton radioButtonType14;
        private System.Windows.Forms.RadioButton radioButtonType13;
        private System.Windows.Forms.RadioButton radioButtonType12;
        private System.Windows.Forms.RadioButton radioButtonType11;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lbType5;
        private System.Windows.Forms.Label lbType1;
        private System.Windows.Forms.Label lbType3;
        private System.Windows.Forms.Label lbType2;
        private System.Windows.Forms.Label lbType4;
        private System.Windows.Forms.Button btnAccountCartConfirm;
        private System.Windows.Forms.Button btnAccountCachConfirm;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lbLastConfirmTicket;
    }
}
