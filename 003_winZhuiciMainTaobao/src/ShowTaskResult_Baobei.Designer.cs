namespace winZhuiciMain_Taobao
{
    partial class ShowTaskResult_Baobei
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
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKeyword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBaobei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // dgvResult
            // 
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTime,
            this.colKeyword,
            this.colBaobei,
            this.colSort,
            this.colPage});
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.ReadOnly = true;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.Location = new System.Drawing.Point(12, 12);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.Size = new System.Drawing.Size(616, 396);
            this.dgvResult.TabIndex = 0;
            // 
            // colTime
            // 
            this.colTime.ReadOnly = true;
            this.colTime.Width = 70;
            this.colTime.Name = "colTime";
            this.colTime.HeaderText = "时间点";
            // 
            // colKeyword
            // 
            this.colKeyword.ReadOnly = true;
            this.colKeyword.Width = 120;
            this.colKeyword.Name = "colKeyword";
            this.colKeyword.HeaderText = "关键词";
            // 
            // colBaobei
            // 
            this.colBaobei.ReadOnly = true;
            this.colBaobei.Width = 290;
            this.colBaobei.Name = "colBaobei";
            this.colBaobei.HeaderText = "宝贝";
            // 
            // colSort
            // 
            this.colSort.ReadOnly = true;
            this.colSort.Width = 55;
            this.colSort.Name = "colSort";
            this.colSort.HeaderText = "排名";
            // 
            // colPage
            // 
            this.colPage.ReadOnly = true;
            this.colPage.Width = 55;
            this.colPage.Name = "colPage";
            this.colPage.HeaderText = "页码";
            // 
            // ShowTaskResult_Baobei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.dgvResult);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "ShowTaskResult_Baobei";
            this.Text = "单个宝贝排名结果";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKeyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBaobei;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage;
    }
}
