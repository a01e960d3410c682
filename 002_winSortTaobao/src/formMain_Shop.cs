/*
 * Shop-wide rank query on the first tab, together with the form's link fields, thread fields and
 * designer layout. The click handler copies the seller ID, keyword and filters into fields and
 * starts a query thread. That thread starts a watcher, builds the first results URL, and queues
 * one thread-pool item per page URL. Each pool item finds all of the seller's items on its page,
 * converts in-page indexes to overall ranks, and adds them through Invoke to resultList and to
 * dtResult, which the grid shows. The watcher waits until the finished-page count equals the
 * requested page count, then sorts the grid by rank and re-enables the button.
 */
using System;
using System.Collections.Generic;
using GradientForms;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Drawing.Imaging;
using winSortTaobao.ADServiceWS;
using winSortTaobao.UpdateServiceWS;
using winSortTaobao.GongGaoWS;
using HelperService.Entity;
using HelperService.Service;

namespace winSortTaobao
{
    public partial class formMain : BaseFormGradient
    {

        /// <summary>
        /// Default targets for the ad picture and the six text ads until GetADThread replaces them.
        /// </summary>
        private string TopImageAdLink = "http://tool.example";

        private string WordLLink1 = "http://tool.example";
        private string WordLLink2 = "http://tool.example";
        private string WordLLink3 = "http://tool.example";
        private string WordLLink4 = "http://tool.example";
        private string WordLLink5 = "http://tool.example";
        private string WordLLink6 = "http://tool.example";

        private string sitelink = "http://tool.example";
        private string helplink = "http://tool.example/help/taobaosorthelp.html";
        private string whylink = "http://tool.example/help/whynotsame.html";

        /// <summary>
        /// Query inputs copied from the controls on the window's thread before the query thread
        /// starts; the pool items read them while they run.
        /// </summary>
        private int pages;
        private string sort;
        private string KeyWord;
        private string Seller;
        private string platform;
        private string style;
        private string checkPara;
        private string uriStr;

        /// <summary>
        /// Entities of the current shop query; QueryStart_Shop replaces the list, and items are
        /// added to it only on the window's thread.
        /// </summary>
        private List<SortResultEntity> resultList;

        private System.Threading.Thread thGetSort;
        private System.Threading.Thread thIsGetSortOver;
        private System.Threading.Thread thGetAD;
        private System.Threading.Thread thGetGongGao;
        private System.Threading.Thread thGetLastVer;
        private System.Threading.Thread thRegPCCode;

        /// <summary>
        /// Items on the first result page and the step added per later page; the query thread sets
        /// both before any pool item is queued.
        /// </summary>
        private int matchCount;
        private int addNum;

        #region InitializeComponent

        /// <summary>
        /// Designer layout. The combos use Value as ValueMember, which the query handlers read
        /// through SelectedValue. The grid columns bind by DataPropertyName to the tSort, Page,
        /// Baobei and UriLink columns that CreateResult adds, so a name changed on one side leaves
        /// that column unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblState_Shop = new System.Windows.Forms.Label();
            this.dgvResult_Shop = new System.Windows.Forms.DataGridView();
            this.tSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Page = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Baobei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSortNum_Shop = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblGetNum_Shop = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.llblWhy1 = new System.Windows.Forms.LinkLabel();
            this.btnQuery_Shop = new System.Windows.Forms.Button();
            this.cbOlu_Shop = new System.Windows.Forms.CheckBox();
            this.cbSupport_cod_Shop = new System.Windows.Forms.CheckBox();
            this.cbUser_type_Shop = new System.Windows.Forms.CheckBox();
            this.cbPromoted_service4_Shop = new System.Windows.Forms.CheckBox();
            this.cbIsprepay_Shop = new System.Windows.Forms.CheckBox();
            this.comPages_Shop = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comSort_Shop = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbStyleList_Shop = new System.Windows.Forms.RadioButton();
            this.rbStyleGrid_Shop = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPlatformsMall_Shop = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.rbPlatformsAll_Shop = new System.Windows.Forms.RadioButton();
            this.txtKeyWord_Shop = new System.Windows.Forms.TextBox();
            this.txtSeller_Shop = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblInPageIndex_Baobei = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.llblPageUri_Baobei = new System.Windows.Forms.LinkLabel();
            this.lblPageNo_Baobei = new System.Windows.Forms.Label();
            this.lblSort_Baobei = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblState_Baobei = new System.Windows.Forms.Label();
            this.lblGetNum_Baobei = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.llblWhy2 = new System.Windows.Forms.LinkLabel();
            this.cbOlu_Baobei = new System.Windows.Forms.CheckBox();
            this.cbSupport_cod_Baobei = new System.Windows.Forms.CheckBox();
            this.cbUser_type_Baobei = new System.Windows.Forms.CheckBox();
            this.cbPromoted_service4_Baobei = new System.Windows.Forms.CheckBox();
            this.cbIsprepay_Baobei = new System.Windows.Forms.CheckBox();
            this.comPages_Baobei = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comSort_Baobei = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbStyleList_Baobei = new System.Windows.Forms.RadioButton();
            this.rbStyleGrid_Baobei = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbPlatformsMall_Baobei = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.rbPlatformsAll_Baobei = new System.Windows.Forms.RadioButton();
            this.btnQuery_Baobei = new System.Windows.Forms.Button();
            this.txtKeyWord_Baobei = new System.Windows.Forms.TextBox();
            this.txtBaobei_Baobei = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tsbGoSite = new System.Windows.Forms.ToolStripButton();
            this.pnlTopAD = new System.Windows.Forms.Panel();
            this.picTopAD = new System.Windows.Forms.PictureBox();
            this.llblAD4 = new System.Windows.Forms.LinkLabel();
            this.llblAD5 = new System.Windows.Forms.LinkLabel();
            this.llblAD6 = new System.Windows.Forms.LinkLabel();
            this.llblAD3 = new System.Windows.Forms.LinkLabel();
            this.llblAD2 = new System.Windows.Forms.LinkLabel();
            this.llblAD1 = new System.Windows.Forms.LinkLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itShowMain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.itHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.itGoSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult_Shop)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlTopAD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopAD)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(5, 99);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(670, 341);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tabPage3.BackgroundImage = global::winSortTaobao.Properties.Resources.tabback1;
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(662, 315);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "查询店铺所有宝贝排名";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lblState_Shop);
            this.groupBox2.Controls.Add(this.dgvResult_Shop);
            this.groupBox2.Controls.Add(this.lblSortNum_Shop);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lblGetNum_Shop);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(246, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(411, 295);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结果显示";
            // 
            // lblState_Shop
            // 
            this.lblState_Shop.AutoSize = true;
            this.lblState_Shop.Location = new System.Drawing.Point(8, 277);
            this.lblState_Shop.Name = "lblState_Shop";
            this.lblState_Shop.Size = new System.Drawing.Size(53, 12);
            this.lblState_Shop.TabIndex = 22;
            this.lblState_Shop.Text = "等待命令";
            // 
            // dgvResult_Shop
            // 
            this.dgvResult_Shop.AllowUserToAddRows = false;
            this.dgvResult_Shop.AllowUserToDeleteRows = false;
            this.dgvResult_Shop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult_Shop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tSort,
            this.Page,
            this.Baobei,
            this.Link});
            this.dgvResult_Shop.Location = new System.Drawing.Point(6, 41);
            this.dgvResult_Shop.Name = "dgvResult_Shop";
            this.dgvResult_Shop.ReadOnly = true;
            this.dgvResult_Shop.RowTemplate.Height = 23;
            this.dgvResult_Shop.Size = new System.Drawing.Size(399, 219);
            this.dgvResult_Shop.TabIndex = 4;
            // 
            // tSort
            // 
            this.tSort.DataPropertyName = "tSort";
            this.tSort.HeaderText = "排序";
            this.tSort.Name = "tSort";
            this.tSort.ReadOnly = true;
            this.tSort.Width = 55;
            // 
            // Page
            // 
            this.Page.DataPropertyName = "Page";
            this.Page.HeaderText = "所在页";
            this.Page.Name = "Page";
            this.Page.ReadOnly = true;
            this.Page.Width = 65;
            // 
            // Baobei
            // 
            this.Baobei.DataPropertyName = "Baobei";
            this.Baobei.HeaderText = "宝贝";
            this.Baobei.Name = "Baobei";
            this.Baobei.ReadOnly = true;
            // 
            // Link
            // 
            this.Link.DataPropertyName = "UriLink";
            this.Link.HeaderText = "链接";
            this.Link.Name = "Link";
            this.Link.ReadOnly = true;
            this.Link.Width = 350;
            // 
            // lblSortNum_Shop
            // 
            this.lblSortNum_Shop.AutoSize = true;
            this.lblSortNum_Shop.Location = new System.Drawing.Point(164, 25);
            this.lblSortNum_Shop.Name = "lblSortNum_Shop";
            this.lblSortNum_Shop.Size = new System.Drawing.Size(11, 12);
            this.lblSortNum_Shop.TabIndex = 3;
            this.lblSortNum_Shop.Text = "N";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(90, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "查到排序数：";
            // 
            // lblGetNum_Shop
            // 
            this.lblGetNum_Shop.AutoSize = true;
            this.lblGetNum_Shop.Location = new System.Drawing.Point(70, 25);
            this.lblGetNum_Shop.Name = "lblGetNum_Shop";
            this.lblGetNum_Shop.Size = new System.Drawing.Size(11, 12);
            this.lblGetNum_Shop.TabIndex = 1;
            this.lblGetNum_Shop.Text = "N";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "查询页数：";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.llblWhy1);
            this.groupBox1.Controls.Add(this.btnQuery_Shop);
            this.groupBox1.Controls.Add(this.cbOlu_Shop);
            this.groupBox1.Controls.Add(this.cbSupport_cod_Shop);
            this.groupBox1.Controls.Add(this.cbUser_type_Shop);
            this.groupBox1.Controls.Add(this.cbPromoted_service4_Shop);
            this.groupBox1.Controls.Add(this.cbIsprepay_Shop);
            this.groupBox1.Controls.Add(this.comPages_Shop);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.comSort_Shop);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.txtKeyWord_Shop);
            this.groupBox1.Controls.Add(this.txtSeller_Shop);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 295);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件设置";
            // 
            // llblWhy1
            // 
            this.llblWhy1.AutoSize = true;
            this.llblWhy1.LinkColor = System.Drawing.Color.Black;
            this.llblWhy1.Location = new System.Drawing.Point(3, 230);
            this.llblWhy1.Name = "llblWhy1";
            this.llblWhy1.Size = new System.Drawing.Size(221, 12);
            this.llblWhy1.TabIndex = 20;
            this.llblWhy1.TabStop = true;
            this.llblWhy1.Text = "为什么有时查询结果与浏览器结果不同？";
            this.llblWhy1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblWhy_LinkClicked);
            // 
            // btnQuery_Shop
            // 
            this.btnQuery_Shop.Location = new System.Drawing.Point(153, 266);
            this.btnQuery_Shop.Name = "btnQuery_Shop";
            this.btnQuery_Shop.Size = new System.Drawing.Size(75, 23);
            this.btnQuery_Shop.TabIndex = 19;
            this.btnQuery_Shop.Text = "查询";
            this.btnQuery_Shop.UseVisualStyleBackColor = true;
            this.btnQuery_Shop.Click += new System.EventHandler(this.btnQuery_Shop_Click);
            // 
            // cbOlu_Shop
            // 
            this.cbOlu_Shop.AutoSize = true;
            this.cbOlu_Shop.Location = new System.Drawing.Point(90, 183);
            this.cbOlu_Shop.Name = "cbOlu_Shop";
            this.cbOlu_Shop.Size = new System.Drawing.Size(72, 16);
            this.cbOlu_Shop.TabIndex = 18;
            this.cbOlu_Shop.Text = "旺旺在线";
            this.cbOlu_Shop.UseVisualStyleBackColor = true;
            // 
            // cbSupport_cod_Shop
            // 
            this.cbSupport_cod_Shop.AutoSize = true;
            this.cbSupport_cod_Shop.Location = new System.Drawing.Point(6, 183);
            this.cbSupport_cod_Shop.Name = "cbSupport_cod_Shop";
            this.cbSupport_cod_Shop.Size = new System.Drawing.Size(72, 16);
            this.cbSupport_cod_Shop.TabIndex = 17;
            this.cbSupport_cod_Shop.Text = "货到付款";
            this.cbSupport_cod_Shop.UseVisualStyleBackColor = true;
            // 
            // cbUser_type_Shop
            // 
            this.cbUser_type_Shop.AutoSize = true;
            this.cbUser_type_Shop.Location = new System.Drawing.Point(155, 160);
            this.cbUser_type_Shop.Name = "cbUser_type_Shop";
            this.cbUser_type_Shop.Size = new System.Drawing.Size(72, 16);
            this.cbUser_type_Shop.TabIndex = 16;
            this.cbUser_type_Shop.Text = "正品保障";
            this.cbUser_type_Shop.UseVisualStyleBackColor = true;
            // 
            // cbPromoted_service4_Shop
            // 
            this.cbPromoted_service4_Shop.AutoSize = true;
            this.cbPromoted_service4_Shop.Location = new System.Drawing.Point(90, 160);
            this.cbPromoted_service4_Shop.Name = "cbPromoted_service4_Shop";
            this.cbPromoted_service4_Shop.Size = new System.Drawing.Size(66, 16);
            this.cbPromoted_service4_Shop.TabIndex = 15;
            this.cbPromoted_service4_Shop.Text = "7天退换";
            this.cbPromoted_service4_Shop.UseVisualStyleBackColor = true;
            // 
            // cbIsprepay_Shop
            // 
            this.cbIsprepay_Shop.AutoSize = true;
            this.cbIsprepay_Shop.Location = new System.Drawing.Point(6, 160);
            this.cbIsprepay_Shop.Name = "cbIsprepay_Shop";
            this.cbIsprepay_Shop.Size = new System.Drawing.Size(84, 16);
            this.cbIsprepay_Shop.TabIndex = 14;
            this.cbIsprepay_Shop.Text = "消费者保障";
            this.cbIsprepay_Shop.UseVisualStyleBackColor = true;
            // 
            // comPages_Shop
            // 
            this.comPages_Shop.DisplayMember = "Text";
            this.comPages_Shop.FormattingEnabled = true;
            this.comPages_Shop.Location = new System.Drawing.Point(183, 129);
            this.comPages_Shop.Name = "comPages_Shop";
            this.comPages_Shop.Size = new System.Drawing.Size(45, 20);
            this.comPages_Shop.TabIndex = 13;
            this.comPages_Shop.ValueMember = "Value";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(152, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "页数";
            // 
            // comSort_Shop
            // 
            this.comSort_Shop.DisplayMember = "Text";
            this.comSort_Shop.FormattingEnabled = true;
            this.comSort_Shop.Location = new System.Drawing.Point(32, 129);
            this.comSort_Shop.Name = "comSort_Shop";
            this.comSort_Shop.Size = new System.Drawing.Size(118, 20);
            this.comSort_Shop.TabIndex = 11;
            this.comSort_Shop.ValueMember = "Value";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "排序";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbStyleList_Shop);
            this.panel2.Controls.Add(this.rbStyleGrid_Shop);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(10, 101);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(181, 24);
            this.panel2.TabIndex = 9;
            // 
            // rbStyleList_Shop
            // 
            this.rbStyleList_Shop.AutoSize = true;
            this.rbStyleList_Shop.Location = new System.Drawing.Point(129, 3);
            this.rbStyleList_Shop.Name = "rbStyleList_Shop";
            this.rbStyleList_Shop.Size = new System.Drawing.Size(47, 16);
            this.rbStyleList_Shop.TabIndex = 7;
            this.rbStyleList_Shop.Text = "列表";
            this.rbStyleList_Shop.UseVisualStyleBackColor = true;
            // 
            // rbStyleGrid_Shop
            // 
            this.rbStyleGrid_Shop.AutoSize = true;
            this.rbStyleGrid_Shop.Checked = true;
            this.rbStyleGrid_Shop.Location = new System.Drawing.Point(74, 3);
            this.rbStyleGrid_Shop.Name = "rbStyleGrid_Shop";
            this.rbStyleGrid_Shop.Size = new System.Drawing.Size(47, 16);
            this.rbStyleGrid_Shop.TabIndex = 6;
            this.rbStyleGrid_Shop.TabStop = true;
            this.rbStyleGrid_Shop.Text = "大图";
            this.rbStyleGrid_Shop.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "显示方式：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbPlatformsMall_Shop);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.rbPlatformsAll_Shop);
            this.panel1.Location = new System.Drawing.Point(10, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(217, 24);
            this.panel1.TabIndex = 8;
            // 
            // rbPlatformsMall_Shop
            // 
            this.rbPlatformsMall_Shop.AutoSize = true;
            this.rbPlatformsMall_Shop.Location = new System.Drawing.Point(129, 3);
            this.rbPlatformsMall_Shop.Name = "rbPlatformsMall_Shop";
            this.rbPlatformsMall_Shop.Size = new System.Drawing.Size(83, 16);
            this.rbPlatformsMall_Shop.TabIndex = 7;
            this.rbPlatformsMall_Shop.Text = "商城(天猫)";
            this.rbPlatformsMall_Shop.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "查询平台：";
            // 
            // rbPlatformsAll_Shop
            // 
            this.rbPlatformsAll_Shop.AutoSize = true;
            this.rbPlatformsAll_Shop.Checked = true;
            this.rbPlatformsAll_Shop.Location = new System.Drawing.Point(74, 3);
            this.rbPlatformsAll_Shop.Name = "rbPlatformsAll_Shop";
            this.rbPlatformsAll_Shop.Size = new System.Drawing.Size(47, 16);
            this.rbPlatformsAll_Shop.TabIndex = 6;
            this.rbPlatformsAll_Shop.TabStop = true;
            this.rbPlatformsAll_Shop.Text = "全站";
            this.rbPlatformsAll_Shop.UseVisualStyleBackColor = true;
            // 
            // txtKeyWord_Shop
            // 
            this.txtKeyWord_Shop.Location = new System.Drawing.Point(53, 45);
            this.txtKeyWord_Shop.Name = "txtKeyWord_Shop";
            this.txtKeyWord_Shop.Size = new System.Drawing.Size(175, 21);
            this.txtKeyWord_Shop.TabIndex = 3;
            // 
            // txtSeller_Shop
            // 
            this.txtSeller_Shop.Location = new System.Drawing.Point(53, 18);
            this.txtSeller_Shop.Name = "txtSeller_Shop";
            this.txtSeller_Shop.Size = new System.Drawing.Size(175, 21);
            this.txtSeller_Shop.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "关键词：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "淘宝ID：";
            // 
            // tabPage4
            // 
            this.tabPage4.BackgroundImage = global::winSortTaobao.Properties.Resources.tabback1;
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(662, 315);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "查询单个宝贝排名";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.lblInPageIndex_Baobei);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.llblPageUri_Baobei);
            this.groupBox4.Controls.Add(this.lblPageNo_Baobei);
            this.groupBox4.Controls.Add(this.lblSort_Baobei);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.lblState_Baobei);
            this.groupBox4.Controls.Add(this.lblGetNum_Baobei);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Location = new System.Drawing.Point(245, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(411, 295);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "结果显示";
            // 
            // lblInPageIndex_Baobei
            // 
            this.lblInPageIndex_Baobei.AutoSize = true;
            this.lblInPageIndex_Baobei.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblInPageIndex_Baobei.Location = new System.Drawing.Point(110, 164);
            this.lblInPageIndex_Baobei.Name = "lblInPageIndex_Baobei";
            this.lblInPageIndex_Baobei.Size = new System.Drawing.Size(17, 16);
            this.lblInPageIndex_Baobei.TabIndex = 30;
            this.lblInPageIndex_Baobei.Text = "N";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(6, 164);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 16);
            this.label15.TabIndex = 29;
            this.label15.Text = "在该页位置：";
            // 
            // llblPageUri_Baobei
            // 
            this.llblPageUri_Baobei.AutoSize = true;
            this.llblPageUri_Baobei.Location = new System.Drawing.Point(111, 199);
            this.llblPageUri_Baobei.Name = "llblPageUri_Baobei";
            this.llblPageUri_Baobei.Size = new System.Drawing.Size(0, 12);
            this.llblPageUri_Baobei.TabIndex = 28;
            this.llblPageUri_Baobei.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblPageUri_Baobei_LinkClicked);
            // 
            // lblPageNo_Baobei
            // 
            this.lblPageNo_Baobei.AutoSize = true;
            this.lblPageNo_Baobei.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblPageNo_Baobei.Location = new System.Drawing.Point(110, 132);
            this.lblPageNo_Baobei.Name = "lblPageNo_Baobei";
            this.lblPageNo_Baobei.Size = new System.Drawing.Size(17, 16);
            this.lblPageNo_Baobei.TabIndex = 27;
            this.lblPageNo_Baobei.Text = "N";
            // 
            // lblSort_Baobei
            // 
            this.lblSort_Baobei.AutoSize = true;
            this.lblSort_Baobei.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblSort_Baobei.Location = new System.Drawing.Point(110, 99);
            this.lblSort_Baobei.Name = "lblSort_Baobei";
            this.lblSort_Baobei.Size = new System.Drawing.Size(17, 16);
            this.lblSort_Baobei.TabIndex = 26;
            this.lblSort_Baobei.Text = "N";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(23, 195);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 16);
            this.label20.TabIndex = 25;
            this.label20.Text = "页面链接：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(57, 132);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 16);
            this.label17.TabIndex = 24;
            this.label17.Text = "页码：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(57, 99);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 16);
            this.label16.TabIndex = 23;
            this.label16.Text = "排名：";
            // 
            // lblState_Baobei
            // 
            this.lblState_Baobei.AutoSize = true;
            this.lblState_Baobei.Location = new System.Drawing.Point(8, 277);
            this.lblState_Baobei.Name = "lblState_Baobei";
            this.lblState_Baobei.Size = new System.Drawing.Size(53, 12);
            this.lblState_Baobei.TabIndex = 22;
            this.lblState_Baobei.Text = "等待命令";
            // 
            // lblGetNum_Baobei
            // 
            this.lblGetNum_Baobei.AutoSize = true;
            this.lblGetNum_Baobei.Location = new System.Drawing.Point(70, 25);
            this.lblGetNum_Baobei.Name = "lblGetNum_Baobei";
            this.lblGetNum_Baobei.Size = new System.Drawing.Size(11, 12);
            this.lblGetNum_Baobei.TabIndex = 1;
            this.lblGetNum_Baobei.Text = "N";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "查询页数：";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.llblWhy2);
            this.groupBox3.Controls.Add(this.cbOlu_Baobei);
            this.groupBox3.Controls.Add(this.cbSupport_cod_Baobei);
            this.groupBox3.Controls.Add(this.cbUser_type_Baobei);
            this.groupBox3.Controls.Add(this.cbPromoted_service4_Baobei);
            this.groupBox3.Controls.Add(this.cbIsprepay_Baobei);
            this.groupBox3.Controls.Add(this.comPages_Baobei);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.comSort_Baobei);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Controls.Add(this.btnQuery_Baobei);
            this.groupBox3.Controls.Add(this.txtKeyWord_Baobei);
            this.groupBox3.Controls.Add(this.txtBaobei_Baobei);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Location = new System.Drawing.Point(5, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(234, 295);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "条件设置";
            // 
            // llblWhy2
            // 
            this.llblWhy2.AutoSize = true;
            this.llblWhy2.LinkColor = System.Drawing.Color.Black;
            this.llblWhy2.Location = new System.Drawing.Point(6, 234);
            this.llblWhy2.Name = "llblWhy2";
            this.llblWhy2.Size = new System.Drawing.Size(221, 12);
            this.llblWhy2.TabIndex = 31;
            this.llblWhy2.TabStop = true;
            this.llblWhy2.Text = "为什么有时查询结果与浏览器结果不同？";
            this.llblWhy2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblWhy_LinkClicked);
            // 
            // cbOlu_Baobei
            // 
            this.cbOlu_Baobei.AutoSize = true;
            this.cbOlu_Baobei.Location = new System.Drawing.Point(92, 195);
            this.cbOlu_Baobei.Name = "cbOlu_Baobei";
            this.cbOlu_Baobei.Size = new System.Drawing.Size(72, 16);
            this.cbOlu_Baobei.TabIndex = 30;
            this.cbOlu_Baobei.Text = "旺旺在线";
            this.cbOlu_Baobei.UseVisualStyleBackColor = true;
            // 
            // cbSupport_cod_Baobei
            // 
            this.cbSupport_cod_Baobei.AutoSize = true;
            this.cbSupport_cod_Baobei.Location = new System.Drawing.Point(8, 195);
            this.cbSupport_cod_Baobei.Name = "cbSupport_cod_Baobei";
            this.cbSupport_cod_Baobei.Size = new System.Drawing.Size(72, 16);
            this.cbSupport_cod_Baobei.TabIndex = 29;
            this.cbSupport_cod_Baobei.Text = "货到付款";
            this.cbSupport_cod_Baobei.UseVisualStyleBackColor = true;
            // 
            // cbUser_type_Baobei
            // 
            this.cbUser_type_Baobei.AutoSize = true;
            this.cbUser_type_Baobei.Location = new System.Drawing.Point(157, 172);
            this.cbUser_type_Baobei.Name = "cbUser_type_Baobei";
            this.cbUser_type_Baobei.Size = new System.Drawing.Size(72, 16);
            this.cbUser_type_Baobei.TabIndex = 28;
            this.cbUser_type_Baobei.Text = "正品保障";
            this.cbUser_type_Baobei.UseVisualStyleBackColor = true;
            // 
            // cbPromoted_service4_Baobei
            // 
            this.cbPromoted_service4_Baobei.AutoSize = true;
            this.cbPromoted_service4_Baobei.Location = new System.Drawing.Point(92, 172);
            this.cbPromoted_service4_Baobei.Name = "cbPromoted_service4_Baobei";
            this.cbPromoted_service4_Baobei.Size = new System.Drawing.Size(66, 16);
            this.cbPromoted_service4_Baobei.TabIndex = 27;
            this.cbPromoted_service4_Baobei.Text = "7天退换";
            this.cbPromoted_service4_Baobei.UseVisualStyleBackColor = true;
            // 
            // cbIsprepay_Baobei
            // 
            this.cbIsprepay_Baobei.AutoSize = true;
            this.cbIsprepay_Baobei.Location = new System.Drawing.Point(8, 172);
            this.cbIsprepay_Baobei.Name = "cbIsprepay_Baobei";
            this.cbIsprepay_Baobei.Size = new System.Drawing.Size(84, 16);
            this.cbIsprepay_Baobei.TabIndex = 26;
            this.cbIsprepay_Baobei.Text = "消费者保障";
            this.cbIsprepay_Baobei.UseVisualStyleBackColor = true;
            // 
            // comPages_Baobei
            // 
            this.comPages_Baobei.DisplayMember = "Text";
            this.comPages_Baobei.FormattingEnabled = true;
            this.comPages_Baobei.Location = new System.Drawing.Point(185, 141);
            this.comPages_Baobei.Name = "comPages_Baobei";
            this.comPages_Baobei.Size = new System.Drawing.Size(45, 20);
            this.comPages_Baobei.TabIndex = 25;
            this.comPages_Baobei.ValueMember = "Value";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(154, 144);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "页数";
            // 
            // comSort_Baobei
            // 
            this.comSort_Baobei.DisplayMember = "Text";
            this.comSort_Baobei.FormattingEnabled = true;
            this.comSort_Baobei.Location = new System.Drawing.Point(34, 141);
            this.comSort_Baobei.Name = "comSort_Baobei";
            this.comSort_Baobei.Size = new System.Drawing.Size(118, 20);
            this.comSort_Baobei.TabIndex = 23;
            this.comSort_Baobei.ValueMember = "Value";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 144);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "排序";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbStyleList_Baobei);
            this.panel3.Controls.Add(this.rbStyleGrid_Baobei);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(12, 113);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(181, 24);
            this.panel3.TabIndex = 21;
            // 
            // rbStyleList_Baobei
            // 
            this.rbStyleList_Baobei.AutoSize = true;
            this.rbStyleList_Baobei.Location = new System.Drawing.Point(129, 3);
            this.rbStyleList_Baobei.Name = "rbStyleList_Baobei";
            this.rbStyleList_Baobei.Size = new System.Drawing.Size(47, 16);
            this.rbStyleList_Baobei.TabIndex = 7;
            this.rbStyleList_Baobei.Text = "列表";
            this.rbStyleList_Baobei.UseVisualStyleBackColor = true;
            // 
            // rbStyleGrid_Baobei
            // 
            this.rbStyleGrid_Baobei.AutoSize = true;
            this.rbStyleGrid_Baobei.Checked = true;
            this.rbStyleGrid_Baobei.Location = new System.Drawing.Point(74, 3);
            this.rbStyleGrid_Baobei.Name = "rbStyleGrid_Baobei";
            this.rbStyleGrid_Baobei.Size = new System.Drawing.Size(47, 16);
            this.rbStyleGrid_Baobei.TabIndex = 6;
            this.rbStyleGrid_Baobei.TabStop = true;
            this.rbStyleGrid_Baobei.Text = "大图";
            this.rbStyleGrid_Baobei.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "显示方式：";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbPlatformsMall_Baobei);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.rbPlatformsAll_Baobei);
            this.panel4.Location = new System.Drawing.Point(12, 83);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(216, 24);
            this.panel4.TabIndex = 20;
            // 
            // rbPlatformsMall_Baobei
            // 
            this.rbPlatformsMall_Baobei.AutoSize = true;
            this.rbPlatformsMall_Baobei.Location = new System.Drawing.Point(129, 3);
            this.rbPlatformsMall_Baobei.Name = "rbPlatformsMall_Baobei";
            this.rbPlatformsMall_Baobei.Size = new System.Drawing.Size(83, 16);
            this.rbPlatformsMall_Baobei.TabIndex = 7;
            this.rbPlatformsMall_Baobei.Text = "商城(天猫)";
            this.rbPlatformsMall_Baobei.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "查询平台：";
            // 
            // rbPlatformsAll_Baobei
            // 
            this.rbPlatformsAll_Baobei.AutoSize = true;
            this.rbPlatformsAll_Baobei.Checked = true;
            this.rbPlatformsAll_Baobei.Location = new System.Drawing.Point(74, 3);
            this.rbPlatformsAll_Baobei.Name = "rbPlatformsAll_Baobei";
            this.rbPlatformsAll_Baobei.Size = new System.Drawing.Size(47, 16);
            this.rbPlatformsAll_Baobei.TabIndex = 6;
            this.rbPlatformsAll_Baobei.TabStop = true;
            this.rbPlatformsAll_Baobei.Text = "全站";
            this.rbPlatformsAll_Baobei.UseVisualStyleBackColor = true;
            // 
            // btnQuery_Baobei
            // 
            this.btnQuery_Baobei.Location = new System.Drawing.Point(153, 266);
            this.btnQuery_Baobei.Name = "btnQuery_Baobei";
            this.btnQuery_Baobei.Size = new System.Drawing.Size(75, 23);
            this.btnQuery_Baobei.TabIndex = 19;
            this.btnQuery_Baobei.Text = "查询";
            this.btnQuery_Baobei.UseVisualStyleBackColor = true;
            this.btnQuery_Baobei.Click += new System.EventHandler(this.btnQuery_Baobei_Click);
            // 
            // txtKeyWord_Baobei
            // 
            this.txtKeyWord_Baobei.Location = new System.Drawing.Point(53, 45);
            this.txtKeyWord_Baobei.Name = "txtKeyWord_Baobei";
            this.txtKeyWord_Baobei.Size = new System.Drawing.Size(175, 21);
            this.txtKeyWord_Baobei.TabIndex = 3;
            // 
            // txtBaobei_Baobei
            // 
            this.txtBaobei_Baobei.Location = new System.Drawing.Point(53, 18);
            this.txtBaobei_Baobei.Name = "txtBaobei_Baobei";
            this.txtBaobei_Baobei.Size = new System.Drawing.Size(175, 21);
            this.txtBaobei_Baobei.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "关键词：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "宝贝名：";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.toolStrip);
            this.panel5.Location = new System.Drawing.Point(2, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(210, 74);
            this.panel5.TabIndex = 8;
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHelp,
            this.tsbGoSite});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(210, 72);
            this.toolStrip.TabIndex = 12;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbHelp
            // 
            this.tsbHelp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tsbHelp.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsbHelp.Image = global::winSortTaobao.Properties.Resources.Albums;
            this.tsbHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(60, 69);
            this.tsbHelp.Text = "使用教程";
            this.tsbHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tsbGoSite
            // 
            this.tsbGoSite.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tsbGoSite.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsbGoSite.Image = global::winSortTaobao.Properties.Resources.Browser;
            this.tsbGoSite.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbGoSite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGoSite.Name = "tsbGoSite";
            this.tsbGoSite.Size = new System.Drawing.Size(60, 69);
            this.tsbGoSite.Text = "访问官网";
            this.tsbGoSite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbGoSite.Click += new System.EventHandler(this.tsbGoSite_Click);
            // 
            // pnlTopAD
            // 
            this.pnlTopAD.BackColor = System.Drawing.Color.Transparent;
            this.pnlTopAD.Controls.Add(this.picTopAD);
            this.pnlTopAD.Location = new System.Drawing.Point(215, 2);
            this.pnlTopAD.Name = "pnlTopAD";
            this.pnlTopAD.Size = new System.Drawing.Size(477, 72);
            this.pnlTopAD.TabIndex = 9;
            // 
            // picTopAD
            // 
            this.picTopAD.Location = new System.Drawing.Point(0, 0);
            this.picTopAD.Name = "picTopAD";
            this.picTopAD.Size = new System.Drawing.Size(477, 72);
            this.picTopAD.TabIndex = 0;
            this.picTopAD.TabStop = false;
            this.picTopAD.Click += new System.EventHandler(this.picTopAD_Click);
            // 
            // llblAD4
            // 
            this.llblAD4.AutoSize = true;
            this.llblAD4.BackColor = System.Drawing.Color.Transparent;
            this.llblAD4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD4.LinkColor = System.Drawing.Color.Blue;
            this.llblAD4.Location = new System.Drawing.Point(3, 452);
            this.llblAD4.Name = "llblAD4";
            this.llblAD4.Size = new System.Drawing.Size(0, 12);
            this.llblAD4.TabIndex = 11;
            this.llblAD4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD4_LinkClicked);
            // 
            // llblAD5
            // 
            this.llblAD5.AutoSize = true;
            this.llblAD5.BackColor = System.Drawing.Color.Transparent;
            this.llblAD5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.llblAD5.Location = new System.Drawing.Point(259, 452);
            this.llblAD5.Name = "llblAD5";
            this.llblAD5.Size = new System.Drawing.Size(0, 12);
            this.llblAD5.TabIndex = 12;
            this.llblAD5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD5_LinkClicked);
            // 
            // llblAD6
            // 
            this.llblAD6.AutoSize = true;
            this.llblAD6.BackColor = System.Drawing.Color.Transparent;
            this.llblAD6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD6.LinkColor = System.Drawing.SystemColors.ActiveBorder;
            this.llblAD6.Location = new System.Drawing.Point(518, 452);
            this.llblAD6.Name = "llblAD6";
            this.llblAD6.Size = new System.Drawing.Size(0, 12);
            this.llblAD6.TabIndex = 13;
            this.llblAD6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD6_LinkClicked);
            // 
            // llblAD3
            // 
            this.llblAD3.AutoSize = true;
            this.llblAD3.BackColor = System.Drawing.Color.Transparent;
            this.llblAD3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.llblAD3.Location = new System.Drawing.Point(518, 80);
            this.llblAD3.Name = "llblAD3";
            this.llblAD3.Size = new System.Drawing.Size(0, 12);
            this.llblAD3.TabIndex = 16;
            this.llblAD3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD3_LinkClicked);
            // 
            // llblAD2
            // 
            this.llblAD2.AutoSize = true;
            this.llblAD2.BackColor = System.Drawing.Color.Transparent;
            this.llblAD2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD2.LinkColor = System.Drawing.Color.Lavender;
            this.llblAD2.Location = new System.Drawing.Point(259, 80);
            this.llblAD2.Name = "llblAD2";
            this.llblAD2.Size = new System.Drawing.Size(0, 12);
            this.llblAD2.TabIndex = 15;
            this.llblAD2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD2_LinkClicked);
            // 
            // llblAD1
            // 
            this.llblAD1.AutoSize = true;
            this.llblAD1.BackColor = System.Drawing.Color.Transparent;
            this.llblAD1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblAD1.LinkColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.llblAD1.Location = new System.Drawing.Point(3, 80);
            this.llblAD1.Name = "llblAD1";
            this.llblAD1.Size = new System.Drawing.Size(0, 12);
            this.llblAD1.TabIndex = 14;
            this.llblAD1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblAD1_LinkClicked);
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
            this.itHelp,
            this.itGoSite,
            this.toolStripSeparator1,
            this.itExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 104);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // itShowMain
            // 
            this.itShowMain.Name = "itShowMain";
            this.itShowMain.Size = new System.Drawing.Size(124, 22);
            this.itShowMain.Text = "显示界面";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // itHelp
            // 
            this.itHelp.Name = "itHelp";
            this.itHelp.Size = new System.Drawing.Size(124, 22);
            this.itHelp.Text = "使用教程";
            // 
            // itGoSite
            // 
            this.itGoSite.Name = "itGoSite";
            this.itGoSite.Size = new System.Drawing.Size(124, 22);
            this.itGoSite.Text = "访问官网";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // itExit
            // 
            this.itExit.Name = "itExit";
            this.itExit.Size = new System.Drawing.Size(124, 22);
            this.itExit.Text = "退出";
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 469);
            this.Color1 = System.Drawing.Color.CornflowerBlue;
            this.Controls.Add(this.llblAD3);
            this.Controls.Add(this.llblAD2);
            this.Controls.Add(this.llblAD1);
            this.Controls.Add(this.llblAD6);
            this.Controls.Add(this.llblAD5);
            this.Controls.Add(this.llblAD4);
            this.Controls.Add(this.pnlTopAD);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "formMain";
            this.Text = "formMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formMain_FormClosed);
            this.Load += new System.EventHandler(this.formMain_Load);
            this.SizeChanged += new System.EventHandler(this.formMain_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult_Shop)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlTopAD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTopAD)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Control
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnQuery_Baobei;
        private System.Windows.Forms.TextBox txtKeyWord_Baobei;
        private System.Windows.Forms.TextBox txtBaobei_Baobei;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblState_Baobei;
        private System.Windows.Forms.Label lblGetNum_Baobei;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblPageNo_Baobei;
        private System.Windows.Forms.Label lblSort_Baobei;
        private System.Windows.Forms.LinkLabel llblPageUri_Baobei;
        private System.Windows.Forms.CheckBox cbOlu_Baobei;
        private System.Windows.Forms.CheckBox cbSupport_cod_Baobei;
        private System.Windows.Forms.CheckBox cbUser_type_Baobei;
        private System.Windows.Forms.CheckBox cbPromoted_service4_Baobei;
        private System.Windows.Forms.CheckBox cbIsprepay_Baobei;
        private System.Windows.Forms.ComboBox comPages_Baobei;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comSort_Baobei;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbStyleList_Baobei;
        private System.Windows.Forms.RadioButton rbStyleGrid_Baobei;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbPlatformsMall_Baobei;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rbPlatformsAll_Baobei;
        private System.Windows.Forms.Label lblInPageIndex_Baobei;
        private System.Windows.Forms.Label label15;

        private TabControl tabControl1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private GroupBox groupBox2;
        private Label lblState_Shop;
        private DataGridView dgvResult_Shop;
        private DataGridViewTextBoxColumn tSort;
        private DataGridViewTextBoxColumn Page;
        private DataGridViewTextBoxColumn Baobei;
        private DataGridViewTextBoxColumn Link;
        private Label lblSortNum_Shop;
        private Label label10;
        private Label lblGetNum_Shop;
        private Label label7;
        private GroupBox groupBox1;
        private Button btnQuery_Shop;
        private CheckBox cbOlu_Shop;
        private CheckBox cbSupport_cod_Shop;
        private CheckBox cbUser_type_Shop;
        private CheckBox cbPromoted_service4_Shop;
        private CheckBox cbIsprepay_Shop;
        private ComboBox comPages_Shop;
        private Label label6;
        private ComboBox comSort_Shop;
        private Label label5;
        private Panel panel2;
        private RadioButton rbStyleList_Shop;
        private RadioButton rbStyleGrid_Shop;
        private Label label4;
        private Panel panel1;
        private RadioButton rbPlatformsMall_Shop;
        private Label label3;
        private RadioButton rbPlatformsAll_Shop;
        private TextBox txtKeyWord_Shop;
        private TextBox txtSeller_Shop;
        private Label label2;
        private Label label1;
        private Panel panel5;
        private ToolStrip toolStrip;
        private ToolStripButton tsbHelp;
        private ToolStripButton tsbGoSite;
        private Panel pnlTopAD;
        private LinkLabel llblWhy1;
        private PictureBox picTopAD;
        private LinkLabel llblAD4;
        private LinkLabel llblAD5;
        private LinkLabel llblAD6;
        private LinkLabel llblAD3;
        private LinkLabel llblAD2;
        private LinkLabel llblAD1;
        private LinkLabel llblWhy2;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem itShowMain;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem itHelp;
        private ToolStripMenuItem itGoSite;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem itExit;
        #endregion

        #region Shop
        private void QueryStart_Shop()
        {
            // All counters return to zero before the watcher starts, because the watcher ends the
            // query when GetNum reaches pages.
            GetNum = 0;
            errorNum = 0;
            successNum = 0;
            GetAgainNum = 0;
            sortNum = 0;

            NumSetting_Shop();

            errorUriList = new List<string>();
            btnQuery_Shop.Enabled = false;
            resultList = new List<SortResultEntity>();
            // Clearing rows keeps the columns, so the grid binding made in CreateResult stays in
            // place.
            dtResult.Rows.Clear();
            lblState_Shop.Text = "数据准备中...";
        }

        private void QueryEnd_Shop()
        {
            btnQuery_Shop.Enabled = true;
            lblState_Shop.Text = "查询完毕";
        }

        private void NumSetting_Shop()
        {
            lblGetNum_Shop.Text = GetNum.ToString();
            lblSortNum_Shop.Text = sortNum.ToString();
        }

        private void btnQuery_Shop_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSeller_Shop.Text) || string.IsNullOrEmpty(txtKeyWord_Shop.Text))
            {
                MessageBox.Show("淘宝ID或关键词不能为空");
            }
            else
            {
                QueryStart_Shop();

                pages = int.Parse(comPages_Shop.SelectedValue.ToString());
                sort = comSort_Shop.SelectedValue.ToString();
                KeyWord = txtKeyWord_Shop.Text.Trim();
                Seller = txtSeller_Shop.Text.Trim();
                platform = string.Empty;
                style = string.Empty;

                // The designer checks the All and Grid buttons, and the pool items parse style as
                // an int.
                if (rbPlatformsAll_Shop.Checked) platform = "0";
                if (rbPlatformsMall_Shop.Checked) platform = "1";
                if (rbStyleGrid_Shop.Checked) style = "0";
                if (rbStyleList_Shop.Checked) style = "1";

                checkPara = string.Empty;
                if (cbSupport_cod_Shop.Checked) checkPara += "&support_cod=1";
                if (cbIsprepay_Shop.Checked) checkPara += "&isprepay=1";
                if (cbPromoted_service4_Shop.Checked) checkPara += "&promoted_service4=4";
                if (cbUser_type_Shop.Checked) checkPara += "&user_type=1";
                if (cbOlu_Shop.Checked) checkPara += "&olu=yes";

                thGetSort = new Thread(new ThreadStart(this.GetSortThread_Shop));
                thGetSort.IsBackground = true;
                thGetSort.Start();
            }
        }

        private void GetSortThread_Shop()
        {
            // The watcher starts before any page is queued, so it is already polling when the pool
            // items begin counting.
            thIsGetSortOver = new Thread(new ThreadStart(this.IsSortOverThread_Shop));
            thIsGetSortOver.IsBackground = true;
            thIsGetSortOver.Start();

            UrlCreator urlCreator = new UrlCreator();
            uriStr = GetFirstPageUrl(KeyWord, sort, platform, style, checkPara);

            if (string.IsNullOrEmpty(uriStr))
            {
                Invoke((MethodInvoker)delegate
                {
                    MessageBox.Show("查询验证出错，请检查是否有最新版本，升级解决问题");
                    QueryEnd_Shop();
                });
                // After the message is closed, CloseThread_Shop stops the watcher and then this
                // thread itself.
                CloseThread_Shop();
            }
            else
            {
                TaoboHtmlHelper tHelper = new TaoboHtmlHelper();
                string html = tHelper.GetHtmlByUri(new Uri(uriStr));
                bool isNoFound = tHelper.IsNoFound(html);

                if (isNoFound)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        MessageBox.Show("给的关键字没有查询到数据，请检查关键字是否正确！");
                        QueryEnd_Shop();
                    });
                    CloseThread_Shop();
                }
                else
                {
                    string cutedHtml = string.Empty;

                    TaobaoShowStyle showStyle = (TaobaoShowStyle)int.Parse(style);
                    if (showStyle == TaobaoShowStyle.grid) cutedHtml = tHelper.CutHtmlBySearchForGrid(html);
                    if (showStyle == TaobaoShowStyle.list) cutedHtml = tHelper.CutHtmlBySearchForList(html);

                    matchCount = tHelper.GetMatchCount(cutedHtml, MyReadonly.SORT_LI_STR);
                    addNum = MyReadonly.LI_LIST_COUNT_42_40;

                    // In grid style, a first page of exactly 45 or 42 matches switches the step to
                    // LI_LIST_COUNT_45_42, as in the single-item query.
                    if ((matchCount == 45 || matchCount == 42) && style == "0")
                    { addNum = MyReadonly.LI_LIST_COUNT_45_42; }

                    Uri[] uris = urlCreator.CreateUri(pages, uriStr, matchCount, addNum);

                    for (int i = 0; i < uris.Length; i++)
                    {
                        // Each work item gets one string made of the page number and URI joined by
                        // '|'; for page 3 it is "3|" followed by the URI, and GetSortPool_Shop
                        // splits it again.
                        string p = string.Format("{0}|{1}", (i + 1), uris[i].AbsoluteUri);
                        // Pool items run at the same time and finish in any order, so rows arrive
                        // unsorted and the watcher sorts them at the end.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(this.GetSortPool_Shop), p);
                    }
                }
            }
        }

        private void IsSortOverThread_Shop()
        {
            while (true)
            {
                // Equality with pages is the only exit from the loop. GetNum rises once per
                // finished page item, after that page's rows are in the table.
                if (GetNum == pages)
                {
                    // Sorting and ending run together on the window's thread. The watcher then
                    // aborts itself through CloseThread_Shop, so the break is not reached.
                    Invoke((MethodInvoker)delegate { SortResultGrid(); QueryEnd_Shop(); });
                    CloseThread_Shop();
                    break;
                }
            }
        }

        private void GetSortPool_Shop(object o)
        {
            // Several pages run at once, and two threads setting one control at once can crash
            // its drawing, so the controls, the list and the table are set on the window's thread.
            Invoke((MethodInvoker)delegate { lblState_Shop.Text = "开始查询..."; });
            // Item 0 is the 1-based page number and item 1 is the page URI, as joined by
            // GetSortThread_Shop.
            string[] oItems = o.ToString().Split('|');

            int pIndex = int.Parse(oItems[0]);
            Uri uri = new Uri(oItems[1]);
            TaobaoShowStyle showStyle = (TaobaoShowStyle)int.Parse(style);

            TaoBaoHelper service = new TaoBaoHelper();
            TaobaoParaStruct para = new TaobaoParaStruct();
            para.QueryUrl = uri;
            para.Seller = Seller;
            para.ShowStyle = showStyle;
            // Unlike the single-item query, this call returns every index for the seller on the
            // page, in SortIndexList.
            TaobaoReturnStruct sortList = service.GetSortForTaobaoForSL(para);

            // Items before this page: matchCount for page 2, plus addNum for each page after that.
            // Example: with matchCount 40 and addNum 40, a hit at index 7 on page 4 gives 40 + 2 ×
            // 40 + 7 = 127; page 1 keeps the raw index.
            int pageBegin = matchCount + ((pIndex - 2) * addNum);

            for (int i = 0; i < sortList.SortIndexList.Count; i++)
            {
                string sortStr = string.Empty;
                if (pIndex == 1) sortStr = sortList.SortIndexList[i].Sort.ToString();
                else sortStr = (sortList.SortIndexList[i].Sort + pageBegin).ToString();

                // This entity feeds the table row; InsertResult builds its own copy for resultList
                // from the same values.
                SortResultEntity entity = new SortResultEntity();
                entity.Sort = sortStr;
                entity.SortIndex = int.Parse(sortStr);
                entity.PageNo = pIndex.ToString();
                entity.PageUri = oItems[1];
                entity.Baobei = sortList.SortIndexList[i].Baobei;

                // Invoke waits for the delegate, so the row is in the table before this loop moves
                // on.
                Invoke((MethodInvoker)delegate
                {
                    InsertResult(sortStr, pIndex.ToString(), oItems[1], entity.Baobei);
                    AddTableRowsByList(entity);
                });

                // Interlocked keeps the counts exact while several pool items update them at once.
                Interlocked.Increment(ref sortNum);
            }

            // GetNum rises only after every row of this page has been added, so the watcher cannot
            // sort before this page's rows are in.
            Interlocked.Increment(ref GetNum);
            Invoke((MethodInvoker)NumSetting_Shop);
        }

        /// <summary>
        /// Called only inside Invoke, so every add to resultList happens on the window's thread.
        /// </summary>
        private void InsertResult(string sortStr, string pageNo, string uriLink, string BaobeiName)
        {
            SortResultEntity entity = new SortResultEntity();
            entity.Sort = sortStr;
            entity.SortIndex = int.Parse(sortStr);
            entity.PageNo = pageNo;
            entity.PageUri = uriLink;
            entity.Baobei = BaobeiName;
            resultList.Add(entity);
        }

        #region CompareResult
        /// <summary>
        /// Orders entities by SortIndex ascending by reducing the difference to its sign; for 12
        /// and 30 the difference is -18 and the result is -1.
        /// </summary>
        private static int CompareListSmall(SortResultEntity _a, SortResultEntity _b)
        {
            int retVal;
            retVal = _a.SortIndex - _b.SortIndex;
            if (retVal > 0) return 1;
            else
                if (retVal < 0) return -1;
                else return 0;
        }

        /// <summary>
        /// Sorting the default view reorders the bound grid without moving rows in the table.
        /// Because tSort is an int column, 12 sorts before 100, which a text sort would reverse.
        /// </summary>
        private void SortResultGrid()
        {
            lblState_Shop.Text = "对结果排序...";
            dtResult.DefaultView.Sort = "tSort asc";
        }
        #endregion

        #region 关闭查询Thread
        /// <summary>
        /// The watcher is stopped first: when the query thread calls this, aborting itself ends
        /// the call, and a watcher left running would spin on forever.
        /// </summary>
        private void CloseThread_Shop()
        {
            if (thIsGetSortOver != null)
                thIsGetSortOver.Abort();

            if (thGetSort != null)
                thGetSort.Abort();
        }
        #endregion

        #region 建立DataSet
        /// <summary>
        /// Must run once, before any query: it adds the typed columns and binds the grid to the
        /// table, and the int type of tSort makes the later view sort numeric.
        /// </summary>
        private void CreateResult()
        {
            dtResult.Columns.Add("tSort", typeof(int));
            dtResult.Columns.Add("Page", typeof(string));
            dtResult.Columns.Add("UriLink", typeof(string));
            dtResult.Columns.Add("Baobei", typeof(string));
            dsResult.Tables.Add(dtResult);
            dgvResult_Shop.DataSource = dsResult.Tables[0];
        }

        /// <summary>
        /// Called inside Invoke from the pool items, so rows are added on the window's thread; Sort
        /// is parsed back to an int for the tSort column.
        /// </summary>
        private void AddTableRowsByList(SortResultEntity sortEntity)
        {
            DataRow dr = dtResult.NewRow();
            dr["tSort"] = int.Parse(sortEntity.Sort);
            dr["Page"] = sortEntity.PageNo;
            dr["UriLink"] = sortEntity.PageUri;
            dr["Baobei"] = sortEntity.Baobei;
            dtResult.Rows.Add(dr);
        }

        #endregion

        #endregion
    }
}
