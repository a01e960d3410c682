namespace winZhuiciMain_Taobao
{
    partial class formMain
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.label1 = new System.Windows.Forms.Label();
            this.lblState_Shop = new System.Windows.Forms.Label();
            this.btnStart_Shop = new System.Windows.Forms.Button();
            this.btnStop_Shop = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnShowTaskNum_Shop = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.lblTaskNum_Shop = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnShowTime_Shop = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTimeNum_Shop = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCheckMapping_Shop = new System.Windows.Forms.Button();
            this.lblMappingNum_Shop = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnCheckMapping_Baobei = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMappingNum_Baobei = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnStart_Baobei = new System.Windows.Forms.Button();
            this.btnStop_Baobei = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnShowTaskNum_Baobei = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.lblTaskNum_Baobei = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnShowTimeNum_Baobei = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTimeNum_Baobei = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblState_Baobei = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbSystemSetting = new System.Windows.Forms.ToolStripButton();
            this.tsbShowHistory = new System.Windows.Forms.ToolStripButton();
            this.tsbHelper = new System.Windows.Forms.ToolStripButton();
            this.tsbGoSite = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picTopAD = new System.Windows.Forms.PictureBox();
            this.llblAD3 = new System.Windows.Forms.LinkLabel();
            this.llblAD4 = new System.Windows.Forms.LinkLabel();
            this.llblAD6 = new System.Windows.Forms.LinkLabel();
            this.llblAD5 = new System.Windows.Forms.LinkLabel();
            this.llblAD1 = new System.Windows.Forms.LinkLabel();
            this.llblAD2 = new System.Windows.Forms.LinkLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itShowMain = new System.Windows.Forms.ToolStripMenuItem();
            this.itHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.itHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.itGoSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopAD)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "当前状态：";
            // 
            // lblState_Shop
            // 
            this.lblState_Shop.AutoSize = true;
            this.lblState_Shop.BackColor = System.Drawing.Color.Transparent;
            this.lblState_Shop.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblState_Shop.ForeColor = System.Drawing.Color.Red;
            this.lblState_Shop.Location = new System.Drawing.Point(119, 25);
            this.lblState_Shop.Name = "lblState_Shop";
            this.lblState_Shop.Size = new System.Drawing.Size(42, 19);
            this.lblState_Shop.TabIndex = 1;
            this.lblState_Shop.Text = "Nav";
            // 
            // btnStart_Shop
            // 
            this.btnStart_Shop.Location = new System.Drawing.Point(167, 20);
            this.btnStart_Shop.Name = "btnStart_Shop";
            this.btnStart_Shop.Size = new System.Drawing.Size(55, 28);
            this.btnStart_Shop.TabIndex = 2;
            this.btnStart_Shop.Text = "开始";
            this.btnStart_Shop.UseVisualStyleBackColor = true;
            this.btnStart_Shop.Click += new System.EventHandler(this.btnStart_Shop_Click);
            // 
            // btnStop_Shop
            // 
            this.btnStop_Shop.Location = new System.Drawing.Point(167, 20);
            this.btnStop_Shop.Name = "btnStop_Shop";
            this.btnStop_Shop.Size = new System.Drawing.Size(55, 28);
            this.btnStop_Shop.TabIndex = 3;
            this.btnStop_Shop.Text = "停止";
            this.btnStop_Shop.UseVisualStyleBackColor = true;
            this.btnStop_Shop.Click += new System.EventHandler(this.btnStop_Shop_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Location = new System.Drawing.Point(19, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 1);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.btnShowTaskNum_Shop);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lblTaskNum_Shop);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnShowTime_Shop);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lblTimeNum_Shop);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(22, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 75);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // btnShowTaskNum_Shop
            // 
            this.btnShowTaskNum_Shop.Location = new System.Drawing.Point(135, 39);
            this.btnShowTaskNum_Shop.Name = "btnShowTaskNum_Shop";
            this.btnShowTaskNum_Shop.Size = new System.Drawing.Size(37, 23);
            this.btnShowTaskNum_Shop.TabIndex = 16;
            this.btnShowTaskNum_Shop.Text = "查看";
            this.btnShowTaskNum_Shop.UseVisualStyleBackColor = true;
            this.btnShowTaskNum_Shop.Click += new System.EventHandler(this.btnShowTaskNum_Shop_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(114, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "个";
            // 
            // lblTaskNum_Shop
            // 
            this.lblTaskNum_Shop.AutoSize = true;
            this.lblTaskNum_Shop.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblTaskNum_Shop.Location = new System.Drawing.Point(100, 44);
            this.lblTaskNum_Shop.Name = "lblTaskNum_Shop";
            this.lblTaskNum_Shop.Size = new System.Drawing.Size(11, 12);
            this.lblTaskNum_Shop.TabIndex = 14;
            this.lblTaskNum_Shop.Text = "N";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "当天完成任务数：";
            // 
            // btnShowTime_Shop
            // 
            this.btnShowTime_Shop.Location = new System.Drawing.Point(135, 15);
            this.btnShowTime_Shop.Name = "btnShowTime_Shop";
            this.btnShowTime_Shop.Size = new System.Drawing.Size(37, 23);
            this.btnShowTime_Shop.TabIndex = 12;
            this.btnShowTime_Shop.Text = "查看";
            this.btnShowTime_Shop.UseVisualStyleBackColor = true;
            this.btnShowTime_Shop.Click += new System.EventHandler(this.btnShowTime_Shop_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(114, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "个";
            // 
            // lblTimeNum_Shop
            // 
            this.lblTimeNum_Shop.AutoSize = true;
            this.lblTimeNum_Shop.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblTimeNum_Shop.Location = new System.Drawing.Point(100, 20);
            this.lblTimeNum_Shop.Name = "lblTimeNum_Shop";
            this.lblTimeNum_Shop.Size = new System.Drawing.Size(11, 12);
            this.lblTimeNum_Shop.TabIndex = 10;
            this.lblTimeNum_Shop.Text = "N";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "已设置时间点：";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.btnCheckMapping_Shop);
            this.groupBox3.Controls.Add(this.lblMappingNum_Shop);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.lblState_Shop);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.btnStart_Shop);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.btnStop_Shop);
            this.groupBox3.Location = new System.Drawing.Point(12, 99);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(238, 188);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询网店所有宝贝排名计划";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(202, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "个";
            // 
            // btnCheckMapping_Shop
            // 
            this.btnCheckMapping_Shop.Location = new System.Drawing.Point(154, 86);
            this.btnCheckMapping_Shop.Name = "btnCheckMapping_Shop";
            this.btnCheckMapping_Shop.Size = new System.Drawing.Size(65, 23);
            this.btnCheckMapping_Shop.TabIndex = 17;
            this.btnCheckMapping_Shop.Text = "查看对应";
            this.btnCheckMapping_Shop.UseVisualStyleBackColor = true;
            this.btnCheckMapping_Shop.Click += new System.EventHandler(this.btnCheckMapping_Shop_Click);
            // 
            // lblMappingNum_Shop
            // 
            this.lblMappingNum_Shop.AutoSize = true;
            this.lblMappingNum_Shop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMappingNum_Shop.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblMappingNum_Shop.Location = new System.Drawing.Point(170, 62);
            this.lblMappingNum_Shop.Name = "lblMappingNum_Shop";
            this.lblMappingNum_Shop.Size = new System.Drawing.Size(23, 12);
            this.lblMappingNum_Shop.TabIndex = 8;
            this.lblMappingNum_Shop.Text = "Nav";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(19, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "已设置旺旺ID与关键词对应：";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.btnCheckMapping_Baobei);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.lblMappingNum_Baobei);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.btnStart_Baobei);
            this.groupBox4.Controls.Add(this.btnStop_Baobei);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.lblState_Baobei);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Location = new System.Drawing.Point(265, 99);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(244, 188);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "查询单个宝贝排名计划";
            // 
            // btnCheckMapping_Baobei
            // 
            this.btnCheckMapping_Baobei.Location = new System.Drawing.Point(152, 86);
            this.btnCheckMapping_Baobei.Name = "btnCheckMapping_Baobei";
            this.btnCheckMapping_Baobei.Size = new System.Drawing.Size(65, 23);
            this.btnCheckMapping_Baobei.TabIndex = 22;
            this.btnCheckMapping_Baobei.Text = "查看对应";
            this.btnCheckMapping_Baobei.UseVisualStyleBackColor = true;
            this.btnCheckMapping_Baobei.Click += new System.EventHandler(this.btnCheckMapping_Baobei_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(209, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "个";
            // 
            // lblMappingNum_Baobei
            // 
            this.lblMappingNum_Baobei.AutoSize = true;
            this.lblMappingNum_Baobei.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMappingNum_Baobei.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblMappingNum_Baobei.Location = new System.Drawing.Point(172, 62);
            this.lblMappingNum_Baobei.Name = "lblMappingNum_Baobei";
            this.lblMappingNum_Baobei.Size = new System.Drawing.Size(23, 12);
            this.lblMappingNum_Baobei.TabIndex = 20;
            this.lblMappingNum_Baobei.Text = "Nav";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(21, 62);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(161, 12);
            this.label12.TabIndex = 19;
            this.label12.Text = "已设置关键词与宝贝名对应：";
            // 
            // btnStart_Baobei
            // 
            this.btnStart_Baobei.Location = new System.Drawing.Point(171, 17);
            this.btnStart_Baobei.Name = "btnStart_Baobei";
            this.btnStart_Baobei.Size = new System.Drawing.Size(55, 28);
            this.btnStart_Baobei.TabIndex = 12;
            this.btnStart_Baobei.Text = "开始";
            this.btnStart_Baobei.UseVisualStyleBackColor = true;
            this.btnStart_Baobei.Click += new System.EventHandler(this.btnStart_Baobei_Click);
            // 
            // btnStop_Baobei
            // 
            this.btnStop_Baobei.Location = new System.Drawing.Point(171, 16);
            this.btnStop_Baobei.Name = "btnStop_Baobei";
            this.btnStop_Baobei.Size = new System.Drawing.Size(55, 28);
            this.btnStop_Baobei.TabIndex = 11;
            this.btnStop_Baobei.Text = "停止";
            this.btnStop_Baobei.UseVisualStyleBackColor = true;
            this.btnStop_Baobei.Click += new System.EventHandler(this.btnStop_Baobei_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.btnShowTaskNum_Baobei);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.lblTaskNum_Baobei);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.btnShowTimeNum_Baobei);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.lblTimeNum_Baobei);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Location = new System.Drawing.Point(23, 106);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 73);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            // 
            // btnShowTaskNum_Baobei
            // 
            this.btnShowTaskNum_Baobei.Location = new System.Drawing.Point(135, 39);
            this.btnShowTaskNum_Baobei.Name = "btnShowTaskNum_Baobei";
            this.btnShowTaskNum_Baobei.Size = new System.Drawing.Size(37, 23);
            this.btnShowTaskNum_Baobei.TabIndex = 16;
            this.btnShowTaskNum_Baobei.Text = "查看";
            this.btnShowTaskNum_Baobei.UseVisualStyleBackColor = true;
            this.btnShowTaskNum_Baobei.Click += new System.EventHandler(this.btnShowTaskNum_Baobei_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(114, 44);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "个";
            // 
            // lblTaskNum_Baobei
            // 
            this.lblTaskNum_Baobei.AutoSize = true;
            this.lblTaskNum_Baobei.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblTaskNum_Baobei.Location = new System.Drawing.Point(100, 44);
            this.lblTaskNum_Baobei.Name = "lblTaskNum_Baobei";
            this.lblTaskNum_Baobei.Size = new System.Drawing.Size(11, 12);
            this.lblTaskNum_Baobei.TabIndex = 14;
            this.lblTaskNum_Baobei.Text = "N";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 12);
            this.label13.TabIndex = 13;
            this.label13.Text = "当天完成任务数：";
            // 
            // btnShowTimeNum_Baobei
            // 
            this.btnShowTimeNum_Baobei.Location = new System.Drawing.Point(135, 15);
            this.btnShowTimeNum_Baobei.Name = "btnShowTimeNum_Baobei";
            this.btnShowTimeNum_Baobei.Size = new System.Drawing.Size(37, 23);
            this.btnShowTimeNum_Baobei.TabIndex = 12;
            this.btnShowTimeNum_Baobei.Text = "查看";
            this.btnShowTimeNum_Baobei.UseVisualStyleBackColor = true;
            this.btnShowTimeNum_Baobei.Click += new System.EventHandler(this.btnShowTimeNum_Baobei_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(114, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "个";
            // 
            // lblTimeNum_Baobei
            // 
            this.lblTimeNum_Baobei.AutoSize = true;
            this.lblTimeNum_Baobei.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblTimeNum_Baobei.Location = new System.Drawing.Point(100, 20);
            this.lblTimeNum_Baobei.Name = "lblTimeNum_Baobei";
            this.lblTimeNum_Baobei.Size = new System.Drawing.Size(11, 12);
            this.lblTimeNum_Baobei.TabIndex = 10;
            this.lblTimeNum_Baobei.Text = "N";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 9;
            this.label16.Text = "已设置时间点：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(19, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 19);
            this.label9.TabIndex = 6;
            this.label9.Text = "当前状态：";
            // 
            // lblState_Baobei
            // 
            this.lblState_Baobei.AutoSize = true;
            this.lblState_Baobei.BackColor = System.Drawing.Color.Transparent;
            this.lblState_Baobei.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblState_Baobei.ForeColor = System.Drawing.Color.Red;
            this.lblState_Baobei.Location = new System.Drawing.Point(123, 22);
            this.lblState_Baobei.Name = "lblState_Baobei";
            this.lblState_Baobei.Size = new System.Drawing.Size(42, 19);
            this.lblState_Baobei.TabIndex = 7;
            this.lblState_Baobei.Text = "Nav";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Location = new System.Drawing.Point(23, 51);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 1);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Location = new System.Drawing.Point(5, 72);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(511, 1);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.txtLog);
            this.groupBox8.Location = new System.Drawing.Point(12, 293);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(496, 131);
            this.groupBox8.TabIndex = 12;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "执行记录";
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(6, 20);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(484, 105);
            this.txtLog.TabIndex = 15;
            this.txtLog.TextChanged += new System.EventHandler(this.txtLog_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.toolStrip);
            this.panel1.Location = new System.Drawing.Point(2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 72);
            this.panel1.TabIndex = 15;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSystemSetting,
            this.tsbShowHistory,
            this.tsbHelper,
            this.tsbGoSite});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(291, 72);
            this.toolStrip.TabIndex = 11;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbSystemSetting
            // 
            this.tsbSystemSetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tsbSystemSetting.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsbSystemSetting.Image = global::winZhuiciMain_Taobao.Properties.Resources.Settings;
            this.tsbSystemSetting.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSystemSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSystemSetting.Name = "tsbSystemSetting";
            this.tsbSystemSetting.Size = new System.Drawing.Size(60, 69);
            this.tsbSystemSetting.Text = "计划设置";
            this.tsbSystemSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSystemSetting.Click += new System.EventHandler(this.tsbSystemSetting_Click);
            // 
            // tsbShowHistory
            // 
            this.tsbShowHistory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tsbShowHistory.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsbShowHistory.Image = global::winZhuiciMain_Taobao.Properties.Resources.Notes;
            this.tsbShowHistory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbShowHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShowHistory.Name = "tsbShowHistory";
            this.tsbShowHistory.Size = new System.Drawing.Size(60, 69);
            this.tsbShowHistory.Text = "历史查询";
            this.tsbShowHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbShowHistory.Click += new System.EventHandler(this.tsbShowHistory_Click);
            // 
            // tsbHelper
            // 
            this.tsbHelper.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tsbHelper.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsbHelper.Image = global::winZhuiciMain_Taobao.Properties.Resources.Albums;
            this.tsbHelper.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHelper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelper.Name = "tsbHelper";
            this.tsbHelper.Size = new System.Drawing.Size(60, 69);
            this.tsbHelper.Text = "使用教程";
            this.tsbHelper.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbHelper.ToolTipText = "使用教程";
            this.tsbHelper.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tsbGoSite
            // 
            this.tsbGoSite.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tsbGoSite.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsbGoSite.Image = global::winZhuiciMain_Taobao.Properties.Resources.Browser;
            this.tsbGoSite.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbGoSite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGoSite.Name = "tsbGoSite";
            this.tsbGoSite.Size = new System.Drawing.Size(60, 69);
            this.tsbGoSite.Text = "访问官网";
            this.tsbGoSite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbGoSite.Click += new System.EventHandler(this.tsbGoSite_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.picTopAD);
            this.panel2.Location = new System.Drawing.Point(293, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 72);
            this.panel2.TabIndex = 16;
            // 
            // picTopAD
            // 
            this.picTopAD.Location = new System.Drawing.Point(0, 0);
            this.picTopAD.Name = "picTopAD";
            this.picTopAD.Size = new System.Drawing.Size(227, 72);
            this.picTopAD.TabIndex = 0;
            this.picTopAD.TabStop = false;
            this.picTopAD.Click += new System.EventHandler(this.picTopAD_Click);
            // 
            // llblAD3
            // 
            this.llblAD3.AutoSize = true;
            this.llblAD3.BackColor = System.Drawing.Color.Transparent;
            this.llblAD3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD3.LinkColor = System.Drawing.Color.Blue;
            this.llblAD3.Location = new System.Drawing.Point(18, 428);
            this.llblAD3.Name = "llblAD3";
            this.llblAD3.Size = new System.Drawing.Size(0, 12);
            this.llblAD3.TabIndex = 17;
            this.llblAD3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD3_LinkClicked);
            // 
            // llblAD4
            // 
            this.llblAD4.AutoSize = true;
            this.llblAD4.BackColor = System.Drawing.Color.Transparent;
            this.llblAD4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.llblAD4.Location = new System.Drawing.Point(263, 428);
            this.llblAD4.Name = "llblAD4";
            this.llblAD4.Size = new System.Drawing.Size(0, 12);
            this.llblAD4.TabIndex = 18;
            this.llblAD4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD4_LinkClicked);
            // 
            // llblAD6
            // 
            this.llblAD6.AutoSize = true;
            this.llblAD6.BackColor = System.Drawing.Color.Transparent;
            this.llblAD6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD6.LinkColor = System.Drawing.Color.Blue;
            this.llblAD6.Location = new System.Drawing.Point(263, 447);
            this.llblAD6.Name = "llblAD6";
            this.llblAD6.Size = new System.Drawing.Size(0, 12);
            this.llblAD6.TabIndex = 19;
            this.llblAD6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD6_LinkClicked);
            // 
            // llblAD5
            // 
            this.llblAD5.AutoSize = true;
            this.llblAD5.BackColor = System.Drawing.Color.Transparent;
            this.llblAD5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.llblAD5.Location = new System.Drawing.Point(18, 447);
            this.llblAD5.Name = "llblAD5";
            this.llblAD5.Size = new System.Drawing.Size(0, 12);
            this.llblAD5.TabIndex = 20;
            this.llblAD5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD5_LinkClicked);
            // 
            // llblAD1
            // 
            this.llblAD1.AutoSize = true;
            this.llblAD1.BackColor = System.Drawing.Color.Transparent;
            this.llblAD1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD1.LinkColor = System.Drawing.Color.Blue;
            this.llblAD1.Location = new System.Drawing.Point(12, 81);
            this.llblAD1.Name = "llblAD1";
            this.llblAD1.Size = new System.Drawing.Size(0, 12);
            this.llblAD1.TabIndex = 21;
            this.llblAD1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD1_LinkClicked);
            // 
            // llblAD2
            // 
            this.llblAD2.AutoSize = true;
            this.llblAD2.BackColor = System.Drawing.Color.Transparent;
            this.llblAD2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.llblAD2.Location = new System.Drawing.Point(263, 81);
            this.llblAD2.Name = "llblAD2";
            this.llblAD2.Size = new System.Drawing.Size(0, 12);
            this.llblAD2.TabIndex = 22;
            this.llblAD2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD2_LinkClicked);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itShowMain,
            this.toolStripSeparator2,
            this.itHistory,
            this.itHelp,
            this.itGoSite,
            this.toolStripSeparator1,
            this.itExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 148);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // itShowMain
            // 
            this.itShowMain.Name = "itShowMain";
            this.itShowMain.Size = new System.Drawing.Size(152, 22);
            this.itShowMain.Text = "显示界面";
            // 
            // itHistory
            // 
            this.itHistory.Name = "itHistory";
            this.itHistory.Size = new System.Drawing.Size(152, 22);
            this.itHistory.Text = "历史查询";
            // 
            // itHelp
            // 
            this.itHelp.Name = "itHelp";
            this.itHelp.Size = new System.Drawing.Size(152, 22);
            this.itHelp.Text = "使用教程";
            // 
            // itGoSite
            // 
            this.itGoSite.Name = "itGoSite";
            this.itGoSite.Size = new System.Drawing.Size(152, 22);
            this.itGoSite.Text = "访问官网";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // itExit
            // 
            this.itExit.Name = "itExit";
            this.itExit.Size = new System.Drawing.Size(152, 22);
            this.itExit.Text = "退出";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 463);
            this.Color1 = System.Drawing.Color.CornflowerBlue;
            this.ColorAngle = 80F;
            this.Controls.Add(this.llblAD2);
            this.Controls.Add(this.llblAD1);
            this.Controls.Add(this.llblAD5);
            this.Controls.Add(this.llblAD6);
            this.Controls.Add(this.llblAD4);
            this.Controls.Add(this.llblAD3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "formMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.Load += new System.EventHandler(this.formMain_Load);
            this.SizeChanged += new System.EventHandler(this.formMain_SizeChanged);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTopAD)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblState_Shop;
        private System.Windows.Forms.Button btnStart_Shop;
        private System.Windows.Forms.Button btnStop_Shop;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnShowTime_Shop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTimeNum_Shop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnShowTaskNum_Shop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTaskNum_Shop;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblMappingNum_Shop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblState_Baobei;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnShowTaskNum_Baobei;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTaskNum_Baobei;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnShowTimeNum_Baobei;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblTimeNum_Baobei;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnStop_Baobei;
        private System.Windows.Forms.Button btnStart_Baobei;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCheckMapping_Shop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMappingNum_Baobei;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnCheckMapping_Baobei;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbSystemSetting;
        private System.Windows.Forms.ToolStripButton tsbShowHistory;
        private System.Windows.Forms.ToolStripButton tsbHelper;
        private System.Windows.Forms.ToolStripButton tsbGoSite;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel llblAD3;
        private System.Windows.Forms.LinkLabel llblAD4;
        private System.Windows.Forms.LinkLabel llblAD6;
        private System.Windows.Forms.LinkLabel llblAD5;
        private System.Windows.Forms.LinkLabel llblAD1;
        private System.Windows.Forms.LinkLabel llblAD2;
        private System.Windows.Forms.PictureBox picTopAD;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem itShowMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem itHistory;
        private System.Windows.Forms.ToolStripMenuItem itHelp;
        private System.Windows.Forms.ToolStripMenuItem itGoSite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem itExit;
    }
}
