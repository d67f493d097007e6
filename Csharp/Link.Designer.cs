namespace Csharp
{
    partial class Link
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
            this.Txt_Mobile = new System.Windows.Forms.RichTextBox();
            this.Txt_CorpID = new System.Windows.Forms.TextBox();
            this.Txt_Pwd = new System.Windows.Forms.TextBox();
            this.Txt_Content = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Txt_SendTime = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Btn_BatchSend2_GET = new System.Windows.Forms.Button();
            this.Btn_BatchSend2_POST = new System.Windows.Forms.Button();
            this.Btn_GET = new System.Windows.Forms.Button();
            this.Btn_SelSum = new System.Windows.Forms.Button();
            this.Btn_WbsSend = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Btn_WbsGET = new System.Windows.Forms.Button();
            this.Btn_WbsSelSum = new System.Windows.Forms.Button();
            this.Dt_SendTime = new System.Windows.Forms.DateTimePicker();
            this.Btn_SendTime = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Txt_Mobile
            // 
            this.Txt_Mobile.Location = new System.Drawing.Point(33, 126);
            this.Txt_Mobile.Name = "Txt_Mobile";
            this.Txt_Mobile.Size = new System.Drawing.Size(258, 80);
            this.Txt_Mobile.TabIndex = 0;
            this.Txt_Mobile.Text = "";
            // 
            // Txt_CorpID
            // 
            this.Txt_CorpID.Location = new System.Drawing.Point(78, 24);
            this.Txt_CorpID.Name = "Txt_CorpID";
            this.Txt_CorpID.Size = new System.Drawing.Size(138, 21);
            this.Txt_CorpID.TabIndex = 1;
            // 
            // Txt_Pwd
            // 
            this.Txt_Pwd.Location = new System.Drawing.Point(78, 66);
            this.Txt_Pwd.Name = "Txt_Pwd";
            this.Txt_Pwd.Size = new System.Drawing.Size(138, 21);
            this.Txt_Pwd.TabIndex = 2;
            // 
            // Txt_Content
            // 
            this.Txt_Content.Location = new System.Drawing.Point(33, 243);
            this.Txt_Content.Name = "Txt_Content";
            this.Txt_Content.Size = new System.Drawing.Size(258, 96);
            this.Txt_Content.TabIndex = 3;
            this.Txt_Content.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "账号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "密码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "手机号码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 225);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "内容：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 352);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "定时时间（默认为空）：";
            // 
            // Txt_SendTime
            // 
            this.Txt_SendTime.Location = new System.Drawing.Point(33, 371);
            this.Txt_SendTime.Name = "Txt_SendTime";
            this.Txt_SendTime.Size = new System.Drawing.Size(258, 21);
            this.Txt_SendTime.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(26, 422);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(305, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "（格式：2017年1月1日8点10分25秒 = 20170101081025）";
            // 
            // Btn_BatchSend2_GET
            // 
            this.Btn_BatchSend2_GET.Location = new System.Drawing.Point(361, 193);
            this.Btn_BatchSend2_GET.Name = "Btn_BatchSend2_GET";
            this.Btn_BatchSend2_GET.Size = new System.Drawing.Size(115, 29);
            this.Btn_BatchSend2_GET.TabIndex = 11;
            this.Btn_BatchSend2_GET.Text = "提交短信_GET";
            this.Btn_BatchSend2_GET.UseVisualStyleBackColor = true;
            this.Btn_BatchSend2_GET.Click += new System.EventHandler(this.Btn_BatchSend2_GET_Click);
            // 
            // Btn_BatchSend2_POST
            // 
            this.Btn_BatchSend2_POST.Location = new System.Drawing.Point(361, 148);
            this.Btn_BatchSend2_POST.Name = "Btn_BatchSend2_POST";
            this.Btn_BatchSend2_POST.Size = new System.Drawing.Size(115, 29);
            this.Btn_BatchSend2_POST.TabIndex = 12;
            this.Btn_BatchSend2_POST.Text = "提交短信_POST";
            this.Btn_BatchSend2_POST.UseVisualStyleBackColor = true;
            this.Btn_BatchSend2_POST.Click += new System.EventHandler(this.Btn_BatchSend2_POST_Click);
            // 
            // Btn_GET
            // 
            this.Btn_GET.Location = new System.Drawing.Point(361, 237);
            this.Btn_GET.Name = "Btn_GET";
            this.Btn_GET.Size = new System.Drawing.Size(115, 29);
            this.Btn_GET.TabIndex = 13;
            this.Btn_GET.Text = "获取回复";
            this.Btn_GET.UseVisualStyleBackColor = true;
            this.Btn_GET.Click += new System.EventHandler(this.Btn_GET_Click);
            // 
            // Btn_SelSum
            // 
            this.Btn_SelSum.Location = new System.Drawing.Point(361, 282);
            this.Btn_SelSum.Name = "Btn_SelSum";
            this.Btn_SelSum.Size = new System.Drawing.Size(115, 29);
            this.Btn_SelSum.TabIndex = 14;
            this.Btn_SelSum.Text = "查询余额";
            this.Btn_SelSum.UseVisualStyleBackColor = true;
            this.Btn_SelSum.Click += new System.EventHandler(this.Btn_SelSum_Click);
            // 
            // Btn_WbsSend
            // 
            this.Btn_WbsSend.Location = new System.Drawing.Point(361, 327);
            this.Btn_WbsSend.Name = "Btn_WbsSend";
            this.Btn_WbsSend.Size = new System.Drawing.Size(115, 29);
            this.Btn_WbsSend.TabIndex = 15;
            this.Btn_WbsSend.Text = "WebService发送";
            this.Btn_WbsSend.UseVisualStyleBackColor = true;
            this.Btn_WbsSend.Click += new System.EventHandler(this.Btn_WbsSend_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(222, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "*必填";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(222, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "*必填";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(297, 156);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "*必填";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(297, 283);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "*必填";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(297, 374);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "*选填";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Csharp.Properties.Resources.LinkSms;
            this.pictureBox1.Location = new System.Drawing.Point(361, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(115, 113);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // Btn_WbsGET
            // 
            this.Btn_WbsGET.Location = new System.Drawing.Point(361, 371);
            this.Btn_WbsGET.Name = "Btn_WbsGET";
            this.Btn_WbsGET.Size = new System.Drawing.Size(115, 29);
            this.Btn_WbsGET.TabIndex = 22;
            this.Btn_WbsGET.Text = "WebService回复";
            this.Btn_WbsGET.UseVisualStyleBackColor = true;
            this.Btn_WbsGET.Click += new System.EventHandler(this.Btn_WbsGET_Click);
            // 
            // Btn_WbsSelSum
            // 
            this.Btn_WbsSelSum.Location = new System.Drawing.Point(361, 414);
            this.Btn_WbsSelSum.Name = "Btn_WbsSelSum";
            this.Btn_WbsSelSum.Size = new System.Drawing.Size(115, 29);
            this.Btn_WbsSelSum.TabIndex = 23;
            this.Btn_WbsSelSum.Text = "WebService余额";
            this.Btn_WbsSelSum.UseVisualStyleBackColor = true;
            this.Btn_WbsSelSum.Click += new System.EventHandler(this.Btn_WbsSelSum_Click);
            // 
            // Dt_SendTime
            // 
            this.Dt_SendTime.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            this.Dt_SendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dt_SendTime.Location = new System.Drawing.Point(33, 442);
            this.Dt_SendTime.Name = "Dt_SendTime";
            this.Dt_SendTime.ShowUpDown = true;
            this.Dt_SendTime.Size = new System.Drawing.Size(177, 21);
            this.Dt_SendTime.TabIndex = 24;
            this.Dt_SendTime.Value = new System.DateTime(2017, 10, 1, 9, 1, 1, 0);
            // 
            // Btn_SendTime
            // 
            this.Btn_SendTime.Location = new System.Drawing.Point(216, 440);
            this.Btn_SendTime.Name = "Btn_SendTime";
            this.Btn_SendTime.Size = new System.Drawing.Size(75, 23);
            this.Btn_SendTime.TabIndex = 25;
            this.Btn_SendTime.Text = "选择定时";
            this.Btn_SendTime.UseVisualStyleBackColor = true;
            this.Btn_SendTime.Click += new System.EventHandler(this.Btn_SendTime_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(31, 400);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(305, 12);
            this.label12.TabIndex = 26;
            this.label12.Text = "非定时短信，请勿填写此项，定时时间必须大于当前时间";
            // 
            // Link
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 480);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Btn_SendTime);
            this.Controls.Add(this.Dt_SendTime);
            this.Controls.Add(this.Btn_WbsSelSum);
            this.Controls.Add(this.Btn_WbsGET);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Btn_WbsSend);
            this.Controls.Add(this.Btn_SelSum);
            this.Controls.Add(this.Btn_GET);
            this.Controls.Add(this.Btn_BatchSend2_POST);
            this.Controls.Add(this.Btn_BatchSend2_GET);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Txt_SendTime);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Txt_Content);
            this.Controls.Add(this.Txt_Pwd);
            this.Controls.Add(this.Txt_CorpID);
            this.Controls.Add(this.Txt_Mobile);
            this.Name = "Link";
            this.Text = "Link";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox Txt_Mobile;
        private System.Windows.Forms.TextBox Txt_CorpID;
        private System.Windows.Forms.TextBox Txt_Pwd;
        private System.Windows.Forms.RichTextBox Txt_Content;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Txt_SendTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Btn_BatchSend2_GET;
        private System.Windows.Forms.Button Btn_BatchSend2_POST;
        private System.Windows.Forms.Button Btn_GET;
        private System.Windows.Forms.Button Btn_SelSum;
        private System.Windows.Forms.Button Btn_WbsSend;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button Btn_WbsGET;
        private System.Windows.Forms.Button Btn_WbsSelSum;
        private System.Windows.Forms.DateTimePicker Dt_SendTime;
        private System.Windows.Forms.Button Btn_SendTime;
        private System.Windows.Forms.Label label12;
    }
}
