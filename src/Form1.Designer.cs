namespace WordArg
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.zzsoft_gg = new System.Windows.Forms.GroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtKeyWord = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtSplit = new System.Windows.Forms.TextBox();
            this.BtnCal = new System.Windows.Forms.Button();
            this.TxtTemp = new System.Windows.Forms.TextBox();
            this.BtnAdd = new System.Windows.Forms.Button();
            this.TxtResult = new System.Windows.Forms.TextBox();
            this.TxtResultHint = new System.Windows.Forms.TextBox();
            this.LblHistory = new System.Windows.Forms.LinkLabel();
            this.LblResult = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.zzsoft_gg.SuspendLayout();
            this.SuspendLayout();
            // 
            // zzsoft_gg
            // 
            this.zzsoft_gg.BackColor = System.Drawing.Color.White;
            this.zzsoft_gg.Controls.Add(this.webBrowser1);
            this.zzsoft_gg.Dock = System.Windows.Forms.DockStyle.Top;
            this.zzsoft_gg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zzsoft_gg.ForeColor = System.Drawing.Color.Red;
            this.zzsoft_gg.Location = new System.Drawing.Point(0, 0);
            this.zzsoft_gg.Name = "zzsoft_gg";
            this.zzsoft_gg.Size = new System.Drawing.Size(743, 123);
            this.zzsoft_gg.TabIndex = 11;
            this.zzsoft_gg.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(3, 17);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(737, 103);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "关键词：（每行一组关键词，同一关键词之间用空格间隔）";
            // 
            // TxtKeyWord
            // 
            this.TxtKeyWord.Location = new System.Drawing.Point(11, 154);
            this.TxtKeyWord.Multiline = true;
            this.TxtKeyWord.Name = "TxtKeyWord";
            this.TxtKeyWord.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TxtKeyWord.Size = new System.Drawing.Size(315, 149);
            this.TxtKeyWord.TabIndex = 13;
            this.TxtKeyWord.WordWrap = false;
            this.TxtKeyWord.TextChanged += new System.EventHandler(this.TxtKeyWord_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 312);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "分割符：";
            // 
            // TxtSplit
            // 
            this.TxtSplit.Location = new System.Drawing.Point(69, 309);
            this.TxtSplit.Name = "TxtSplit";
            this.TxtSplit.Size = new System.Drawing.Size(100, 21);
            this.TxtSplit.TabIndex = 15;
            this.TxtSplit.Text = " ";
            // 
            // BtnCal
            // 
            this.BtnCal.Location = new System.Drawing.Point(177, 309);
            this.BtnCal.Name = "BtnCal";
            this.BtnCal.Size = new System.Drawing.Size(149, 23);
            this.BtnCal.TabIndex = 16;
            this.BtnCal.Text = "开始计算";
            this.BtnCal.UseVisualStyleBackColor = true;
            this.BtnCal.Click += new System.EventHandler(this.BtnCal_Click);
            // 
            // TxtTemp
            // 
            this.TxtTemp.Location = new System.Drawing.Point(11, 338);
            this.TxtTemp.Multiline = true;
            this.TxtTemp.Name = "TxtTemp";
            this.TxtTemp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TxtTemp.Size = new System.Drawing.Size(315, 97);
            this.TxtTemp.TabIndex = 17;
            this.TxtTemp.WordWrap = false;
            // 
            // BtnAdd
            // 
            this.BtnAdd.Location = new System.Drawing.Point(332, 154);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(36, 281);
            this.BtnAdd.TabIndex = 18;
            this.BtnAdd.Text = "加入结果";
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // TxtResult
            // 
            this.TxtResult.Location = new System.Drawing.Point(374, 196);
            this.TxtResult.Multiline = true;
            this.TxtResult.Name = "TxtResult";
            this.TxtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TxtResult.Size = new System.Drawing.Size(359, 215);
            this.TxtResult.TabIndex = 19;
            this.TxtResult.WordWrap = false;
            this.TxtResult.TextChanged += new System.EventHandler(this.TxtResult_TextChanged);
            this.TxtResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtResult_KeyDown);
            // 
            // TxtResultHint
            // 
            this.TxtResultHint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtResultHint.ForeColor = System.Drawing.Color.Red;
            this.TxtResultHint.Location = new System.Drawing.Point(376, 130);
            this.TxtResultHint.Multiline = true;
            this.TxtResultHint.Name = "TxtResultHint";
            this.TxtResultHint.ReadOnly = true;
            this.TxtResultHint.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TxtResultHint.Size = new System.Drawing.Size(350, 59);
            this.TxtResultHint.TabIndex = 20;
            this.TxtResultHint.Text = "关键词组合排列工具，适用于各类关键词组合优化，直通车关键词组合优化、网站长尾关键词组合优化等";
            // 
            // LblHistory
            // 
            this.LblHistory.AutoSize = true;
            this.LblHistory.Location = new System.Drawing.Point(374, 417);
            this.LblHistory.Name = "LblHistory";
            this.LblHistory.Size = new System.Drawing.Size(149, 12);
            this.LblHistory.TabIndex = 21;
            this.LblHistory.TabStop = true;
            this.LblHistory.Text = "查看以往加入成功的关键字";
            this.LblHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblHistory_LinkClicked);
            // 
            // LblResult
            // 
            this.LblResult.AutoSize = true;
            this.LblResult.Location = new System.Drawing.Point(561, 417);
            this.LblResult.Name = "LblResult";
            this.LblResult.Size = new System.Drawing.Size(83, 12);
            this.LblResult.TabIndex = 22;
            this.LblResult.Text = "共有结果：0个";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(673, 417);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 12);
            this.linkLabel1.TabIndex = 23;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "导出结果";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 447);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.LblResult);
            this.Controls.Add(this.LblHistory);
            this.Controls.Add(this.TxtResultHint);
            this.Controls.Add(this.TxtResult);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.TxtTemp);
            this.Controls.Add(this.BtnCal);
            this.Controls.Add(this.TxtSplit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtKeyWord);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.zzsoft_gg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关键词组合排列工具";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.zzsoft_gg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox zzsoft_gg;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtKeyWord;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtSplit;
        private System.Windows.Forms.Button BtnCal;
        private System.Windows.Forms.TextBox TxtTemp;
        private System.Windows.Forms.Button BtnAdd;
        private System.Windows.Forms.TextBox TxtResult;
        private System.Windows.Forms.TextBox TxtResultHint;
        private System.Windows.Forms.LinkLabel LblHistory;
        private System.Windows.Forms.Label LblResult;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
