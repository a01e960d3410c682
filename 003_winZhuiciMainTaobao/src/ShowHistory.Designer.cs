namespace winZhuiciMain_Taobao
{
    partial class ShowHistory
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDay = new System.Windows.Forms.DateTimePicker();
            this.btnShowShop = new System.Windows.Forms.Button();
            this.btnShowBaobei = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "选择日期：";
            // 
            // dtpDay
            // 
            this.dtpDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDay.CustomFormat = "yyyy-MM-dd";
            this.dtpDay.Location = new System.Drawing.Point(83, 14);
            this.dtpDay.Name = "dtpDay";
            this.dtpDay.Size = new System.Drawing.Size(150, 21);
            this.dtpDay.TabIndex = 1;
            // 
            // btnShowShop
            // 
            this.btnShowShop.UseVisualStyleBackColor = true;
            this.btnShowShop.Location = new System.Drawing.Point(14, 60);
            this.btnShowShop.Name = "btnShowShop";
            this.btnShowShop.Size = new System.Drawing.Size(130, 30);
            this.btnShowShop.TabIndex = 2;
            this.btnShowShop.Text = "网店所有宝贝排名";
            this.btnShowShop.Click += new System.EventHandler(this.btnShowShop_Click);
            // 
            // btnShowBaobei
            // 
            this.btnShowBaobei.UseVisualStyleBackColor = true;
            this.btnShowBaobei.Location = new System.Drawing.Point(156, 60);
            this.btnShowBaobei.Name = "btnShowBaobei";
            this.btnShowBaobei.Size = new System.Drawing.Size(130, 30);
            this.btnShowBaobei.TabIndex = 3;
            this.btnShowBaobei.Text = "单个宝贝排名";
            this.btnShowBaobei.Click += new System.EventHandler(this.btnShowBaobei_Click);
            // 
            // ShowHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDay);
            this.Controls.Add(this.btnShowShop);
            this.Controls.Add(this.btnShowBaobei);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "ShowHistory";
            this.Text = "历史查询";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpDay;
        private System.Windows.Forms.Button btnShowShop;
        private System.Windows.Forms.Button btnShowBaobei;
    }
}
