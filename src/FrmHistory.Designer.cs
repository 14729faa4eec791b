namespace WordArg
{
    partial class FrmHistory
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
            this.TxtKey = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TxtKey
            // 
            this.TxtKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtKey.Location = new System.Drawing.Point(0, 0);
            this.TxtKey.Multiline = true;
            this.TxtKey.Name = "TxtKey";
            this.TxtKey.ReadOnly = true;
            this.TxtKey.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TxtKey.Size = new System.Drawing.Size(599, 415);
            this.TxtKey.TabIndex = 0;
            this.TxtKey.WordWrap = false;
            // 
            // FrmHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 415);
            this.Controls.Add(this.TxtKey);
            this.Name = "FrmHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史记录";
            this.Load += new System.EventHandler(this.FrmHistory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TxtKey;
    }
}
