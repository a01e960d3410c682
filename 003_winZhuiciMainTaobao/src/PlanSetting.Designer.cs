namespace winZhuiciMain_Taobao
{
    partial class PlanSetting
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
            this.tabPlan = new System.Windows.Forms.TabControl();
            this.tabShop = new System.Windows.Forms.TabPage();
            this.grpMapping_Shop = new System.Windows.Forms.GroupBox();
            this.lblKey_Shop = new System.Windows.Forms.Label();
            this.txtKey_Shop = new System.Windows.Forms.TextBox();
            this.lblValues_Shop = new System.Windows.Forms.Label();
            this.txtValues_Shop = new System.Windows.Forms.TextBox();
            this.btnAddMapping_Shop = new System.Windows.Forms.Button();
            this.lstMapping_Shop = new System.Windows.Forms.ListBox();
            this.btnRemoveMapping_Shop = new System.Windows.Forms.Button();
            this.grpSetting_Shop = new System.Windows.Forms.GroupBox();
            this.dtpTime_Shop = new System.Windows.Forms.DateTimePicker();
            this.btnAddTime_Shop = new System.Windows.Forms.Button();
            this.lstTime_Shop = new System.Windows.Forms.ListBox();
            this.btnRemoveTime_Shop = new System.Windows.Forms.Button();
            this.lblFrom_Shop = new System.Windows.Forms.Label();
            this.dtpStart_Shop = new System.Windows.Forms.DateTimePicker();
            this.lblTo_Shop = new System.Windows.Forms.Label();
            this.dtpEnd_Shop = new System.Windows.Forms.DateTimePicker();
            this.lblSpace_Shop = new System.Windows.Forms.Label();
            this.comSpace_Shop = new System.Windows.Forms.ComboBox();
            this.btnAddBatch_Shop = new System.Windows.Forms.Button();
            this.pnlPlatforms_Shop = new System.Windows.Forms.Panel();
            this.lblPlatforms_Shop = new System.Windows.Forms.Label();
            this.rbPlatformsAll_Shop = new System.Windows.Forms.RadioButton();
            this.rbPlatformsMall_Shop = new System.Windows.Forms.RadioButton();
            this.pnlStyle_Shop = new System.Windows.Forms.Panel();
            this.lblStyle_Shop = new System.Windows.Forms.Label();
            this.rbStyleGrid_Shop = new System.Windows.Forms.RadioButton();
            this.rbStyleList_Shop = new System.Windows.Forms.RadioButton();
            this.lblSort_Shop = new System.Windows.Forms.Label();
            this.comSort_Shop = new System.Windows.Forms.ComboBox();
            this.lblPages_Shop = new System.Windows.Forms.Label();
            this.comPages_Shop = new System.Windows.Forms.ComboBox();
            this.cbIsprepay_Shop = new System.Windows.Forms.CheckBox();
            this.cbPromoted_service4_Shop = new System.Windows.Forms.CheckBox();
            this.cbUser_type_Shop = new System.Windows.Forms.CheckBox();
            this.cbSupport_cod_Shop = new System.Windows.Forms.CheckBox();
            this.cbOlu_Shop = new System.Windows.Forms.CheckBox();
            this.tabBaobei = new System.Windows.Forms.TabPage();
            this.grpMapping_Baobei = new System.Windows.Forms.GroupBox();
            this.lblKey_Baobei = new System.Windows.Forms.Label();
            this.txtKey_Baobei = new System.Windows.Forms.TextBox();
            this.lblValues_Baobei = new System.Windows.Forms.Label();
            this.txtValues_Baobei = new System.Windows.Forms.TextBox();
            this.btnAddMapping_Baobei = new System.Windows.Forms.Button();
            this.lstMapping_Baobei = new System.Windows.Forms.ListBox();
            this.btnRemoveMapping_Baobei = new System.Windows.Forms.Button();
            this.grpSetting_Baobei = new System.Windows.Forms.GroupBox();
            this.dtpTime_Baobei = new System.Windows.Forms.DateTimePicker();
            this.btnAddTime_Baobei = new System.Windows.Forms.Button();
            this.lstTime_Baobei = new System.Windows.Forms.ListBox();
            this.btnRemoveTime_Baobei = new System.Windows.Forms.Button();
            this.lblFrom_Baobei = new System.Windows.Forms.Label();
            this.dtpStart_Baobei = new System.Windows.Forms.DateTimePicker();
            this.lblTo_Baobei = new System.Windows.Forms.Label();
            this.dtpEnd_Baobei = new System.Windows.Forms.DateTimePicker();
            this.lblSpace_Baobei = new System.Windows.Forms.Label();
            this.comSpace_Baobei = new System.Windows.Forms.ComboBox();
            this.btnAddBatch_Baobei = new System.Windows.Forms.Button();
            this.pnlPlatforms_Baobei = new System.Windows.Forms.Panel();
            this.lblPlatforms_Baobei = new System.Windows.Forms.Label();
            this.rbPlatformsAll_Baobei = new System.Windows.Forms.RadioButton();
            this.rbPlatformsMall_Baobei = new System.Windows.Forms.RadioButton();
            this.pnlStyle_Baobei = new System.Windows.Forms.Panel();
            this.lblStyle_Baobei = new System.Windows.Forms.Label();
            this.rbStyleGrid_Baobei = new System.Windows.Forms.RadioButton();
            this.rbStyleList_Baobei = new System.Windows.Forms.RadioButton();
            this.lblSort_Baobei = new System.Windows.Forms.Label();
            this.comSort_Baobei = new System.Windows.Forms.ComboBox();
            this.lblPages_Baobei = new System.Windows.Forms.Label();
            this.comPages_Baobei = new System.Windows.Forms.ComboBox();
            this.cbIsprepay_Baobei = new System.Windows.Forms.CheckBox();
            this.cbPromoted_service4_Baobei = new System.Windows.Forms.CheckBox();
            this.cbUser_type_Baobei = new System.Windows.Forms.CheckBox();
            this.cbSupport_cod_Baobei = new System.Windows.Forms.CheckBox();
            this.cbOlu_Baobei = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabPlan.SuspendLayout();
            this.tabShop.SuspendLayout();
            this.grpMapping_Shop.SuspendLayout();
            this.grpSetting_Shop.SuspendLayout();
            this.pnlPlatforms_Shop.SuspendLayout();
            this.pnlStyle_Shop.SuspendLayout();
            this.tabBaobei.SuspendLayout();
            this.grpMapping_Baobei.SuspendLayout();
            this.grpSetting_Baobei.SuspendLayout();
            this.pnlPlatforms_Baobei.SuspendLayout();
            this.pnlStyle_Baobei.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPlan
            // 
            this.tabPlan.Controls.Add(this.tabShop);
            this.tabPlan.Controls.Add(this.tabBaobei);
            this.tabPlan.Location = new System.Drawing.Point(12, 12);
            this.tabPlan.Name = "tabPlan";
            this.tabPlan.Size = new System.Drawing.Size(660, 420);
            this.tabPlan.TabIndex = 0;
            // 
            // tabShop
            // 
            this.tabShop.Controls.Add(this.grpMapping_Shop);
            this.tabShop.Controls.Add(this.grpSetting_Shop);
            this.tabShop.Padding = new System.Windows.Forms.Padding(3);
            this.tabShop.UseVisualStyleBackColor = true;
            this.tabShop.Location = new System.Drawing.Point(4, 22);
            this.tabShop.Name = "tabShop";
            this.tabShop.Size = new System.Drawing.Size(652, 394);
            this.tabShop.TabIndex = 0;
            this.tabShop.Text = "网店所有宝贝排名计划";
            // 
            // grpMapping_Shop
            // 
            this.grpMapping_Shop.Controls.Add(this.lblKey_Shop);
            this.grpMapping_Shop.Controls.Add(this.txtKey_Shop);
            this.grpMapping_Shop.Controls.Add(this.lblValues_Shop);
            this.grpMapping_Shop.Controls.Add(this.txtValues_Shop);
            this.grpMapping_Shop.Controls.Add(this.btnAddMapping_Shop);
            this.grpMapping_Shop.Controls.Add(this.lstMapping_Shop);
            this.grpMapping_Shop.Controls.Add(this.btnRemoveMapping_Shop);
            this.grpMapping_Shop.Location = new System.Drawing.Point(6, 6);
            this.grpMapping_Shop.Name = "grpMapping_Shop";
            this.grpMapping_Shop.Size = new System.Drawing.Size(300, 380);
            this.grpMapping_Shop.TabIndex = 0;
            this.grpMapping_Shop.Text = "对应设置";
            // 
            // lblKey_Shop
            // 
            this.lblKey_Shop.AutoSize = true;
            this.lblKey_Shop.Location = new System.Drawing.Point(8, 23);
            this.lblKey_Shop.Name = "lblKey_Shop";
            this.lblKey_Shop.TabIndex = 0;
            this.lblKey_Shop.Text = "旺旺ID：";
            // 
            // txtKey_Shop
            // 
            this.txtKey_Shop.Location = new System.Drawing.Point(90, 20);
            this.txtKey_Shop.Name = "txtKey_Shop";
            this.txtKey_Shop.Size = new System.Drawing.Size(200, 21);
            this.txtKey_Shop.TabIndex = 1;
            // 
            // lblValues_Shop
            // 
            this.lblValues_Shop.AutoSize = true;
            this.lblValues_Shop.Location = new System.Drawing.Point(8, 50);
            this.lblValues_Shop.Name = "lblValues_Shop";
            this.lblValues_Shop.TabIndex = 2;
            this.lblValues_Shop.Text = "关键词(每行一个)：";
            // 
            // txtValues_Shop
            // 
            this.txtValues_Shop.Multiline = true;
            this.txtValues_Shop.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValues_Shop.Location = new System.Drawing.Point(10, 68);
            this.txtValues_Shop.Name = "txtValues_Shop";
            this.txtValues_Shop.Size = new System.Drawing.Size(280, 80);
            this.txtValues_Shop.TabIndex = 3;
            // 
            // btnAddMapping_Shop
            // 
            this.btnAddMapping_Shop.UseVisualStyleBackColor = true;
            this.btnAddMapping_Shop.Location = new System.Drawing.Point(215, 154);
            this.btnAddMapping_Shop.Name = "btnAddMapping_Shop";
            this.btnAddMapping_Shop.Size = new System.Drawing.Size(75, 23);
            this.btnAddMapping_Shop.TabIndex = 4;
            this.btnAddMapping_Shop.Text = "添加";
            this.btnAddMapping_Shop.Click += new System.EventHandler(this.btnAddMapping_Shop_Click);
            // 
            // lstMapping_Shop
            // 
            this.lstMapping_Shop.FormattingEnabled = true;
            this.lstMapping_Shop.HorizontalScrollbar = true;
            this.lstMapping_Shop.ItemHeight = 12;
            this.lstMapping_Shop.Location = new System.Drawing.Point(10, 184);
            this.lstMapping_Shop.Name = "lstMapping_Shop";
            this.lstMapping_Shop.Size = new System.Drawing.Size(280, 160);
            this.lstMapping_Shop.TabIndex = 5;
            // 
            // btnRemoveMapping_Shop
            // 
            this.btnRemoveMapping_Shop.UseVisualStyleBackColor = true;
            this.btnRemoveMapping_Shop.Location = new System.Drawing.Point(215, 349);
            this.btnRemoveMapping_Shop.Name = "btnRemoveMapping_Shop";
            this.btnRemoveMapping_Shop.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveMapping_Shop.TabIndex = 6;
            this.btnRemoveMapping_Shop.Text = "删除";
            this.btnRemoveMapping_Shop.Click += new System.EventHandler(this.btnRemoveMapping_Shop_Click);
            // 
            // grpSetting_Shop
            // 
            this.grpSetting_Shop.Controls.Add(this.dtpTime_Shop);
            this.grpSetting_Shop.Controls.Add(this.btnAddTime_Shop);
            this.grpSetting_Shop.Controls.Add(this.lstTime_Shop);
            this.grpSetting_Shop.Controls.Add(this.btnRemoveTime_Shop);
            this.grpSetting_Shop.Controls.Add(this.lblFrom_Shop);
            this.grpSetting_Shop.Controls.Add(this.dtpStart_Shop);
            this.grpSetting_Shop.Controls.Add(this.lblTo_Shop);
            this.grpSetting_Shop.Controls.Add(this.dtpEnd_Shop);
            this.grpSetting_Shop.Controls.Add(this.lblSpace_Shop);
            this.grpSetting_Shop.Controls.Add(this.comSpace_Shop);
            this.grpSetting_Shop.Controls.Add(this.btnAddBatch_Shop);
            this.grpSetting_Shop.Controls.Add(this.pnlPlatforms_Shop);
            this.grpSetting_Shop.Controls.Add(this.pnlStyle_Shop);
            this.grpSetting_Shop.Controls.Add(this.lblSort_Shop);
            this.grpSetting_Shop.Controls.Add(this.comSort_Shop);
            this.grpSetting_Shop.Controls.Add(this.lblPages_Shop);
            this.grpSetting_Shop.Controls.Add(this.comPages_Shop);
            this.grpSetting_Shop.Controls.Add(this.cbIsprepay_Shop);
            this.grpSetting_Shop.Controls.Add(this.cbPromoted_service4_Shop);
            this.grpSetting_Shop.Controls.Add(this.cbUser_type_Shop);
            this.grpSetting_Shop.Controls.Add(this.cbSupport_cod_Shop);
            this.grpSetting_Shop.Controls.Add(this.cbOlu_Shop);
            this.grpSetting_Shop.Location = new System.Drawing.Point(312, 6);
            this.grpSetting_Shop.Name = "grpSetting_Shop";
            this.grpSetting_Shop.Size = new System.Drawing.Size(334, 380);
            this.grpSetting_Shop.TabIndex = 1;
            this.grpSetting_Shop.Text = "时间与条件";
            // 
            // dtpTime_Shop
            // 
            this.dtpTime_Shop.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime_Shop.ShowUpDown = true;
            this.dtpTime_Shop.Location = new System.Drawing.Point(10, 20);
            this.dtpTime_Shop.Name = "dtpTime_Shop";
            this.dtpTime_Shop.Size = new System.Drawing.Size(100, 21);
            this.dtpTime_Shop.TabIndex = 0;
            // 
            // btnAddTime_Shop
            // 
            this.btnAddTime_Shop.UseVisualStyleBackColor = true;
            this.btnAddTime_Shop.Location = new System.Drawing.Point(116, 19);
            this.btnAddTime_Shop.Name = "btnAddTime_Shop";
            this.btnAddTime_Shop.Size = new System.Drawing.Size(75, 23);
            this.btnAddTime_Shop.TabIndex = 1;
            this.btnAddTime_Shop.Text = "添加时间";
            this.btnAddTime_Shop.Click += new System.EventHandler(this.btnAddTime_Shop_Click);
            // 
            // lstTime_Shop
            // 
            this.lstTime_Shop.FormattingEnabled = true;
            this.lstTime_Shop.ItemHeight = 12;
            this.lstTime_Shop.Location = new System.Drawing.Point(10, 48);
            this.lstTime_Shop.Name = "lstTime_Shop";
            this.lstTime_Shop.Size = new System.Drawing.Size(100, 148);
            this.lstTime_Shop.TabIndex = 2;
            // 
            // btnRemoveTime_Shop
            // 
            this.btnRemoveTime_Shop.UseVisualStyleBackColor = true;
            this.btnRemoveTime_Shop.Location = new System.Drawing.Point(116, 48);
            this.btnRemoveTime_Shop.Name = "btnRemoveTime_Shop";
            this.btnRemoveTime_Shop.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveTime_Shop.TabIndex = 3;
            this.btnRemoveTime_Shop.Text = "删除时间";
            this.btnRemoveTime_Shop.Click += new System.EventHandler(this.btnRemoveTime_Shop_Click);
            // 
            // lblFrom_Shop
            // 
            this.lblFrom_Shop.AutoSize = true;
            this.lblFrom_Shop.Location = new System.Drawing.Point(200, 23);
            this.lblFrom_Shop.Name = "lblFrom_Shop";
            this.lblFrom_Shop.TabIndex = 4;
            this.lblFrom_Shop.Text = "从";
            // 
            // dtpStart_Shop
            // 
            this.dtpStart_Shop.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpStart_Shop.ShowUpDown = true;
            this.dtpStart_Shop.Location = new System.Drawing.Point(222, 20);
            this.dtpStart_Shop.Name = "dtpStart_Shop";
            this.dtpStart_Shop.Size = new System.Drawing.Size(100, 21);
            this.dtpStart_Shop.TabIndex = 5;
            // 
            // lblTo_Shop
            // 
            this.lblTo_Shop.AutoSize = true;
            this.lblTo_Shop.Location = new System.Drawing.Point(200, 50);
            this.lblTo_Shop.Name = "lblTo_Shop";
            this.lblTo_Shop.TabIndex = 6;
            this.lblTo_Shop.Text = "到";
            // 
            // dtpEnd_Shop
            // 
            this.dtpEnd_Shop.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpEnd_Shop.ShowUpDown = true;
            this.dtpEnd_Shop.Location = new System.Drawing.Point(222, 47);
            this.dtpEnd_Shop.Name = "dtpEnd_Shop";
            this.dtpEnd_Shop.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd_Shop.TabIndex = 7;
            // 
            // lblSpace_Shop
            // 
            this.lblSpace_Shop.AutoSize = true;
            this.lblSpace_Shop.Location = new System.Drawing.Point(200, 77);
            this.lblSpace_Shop.Name = "lblSpace_Shop";
            this.lblSpace_Shop.TabIndex = 8;
            this.lblSpace_Shop.Text = "每";
            // 
            // comSpace_Shop
            // 
            this.comSpace_Shop.DisplayMember = "Text";
            this.comSpace_Shop.ValueMember = "Value";
            this.comSpace_Shop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSpace_Shop.Location = new System.Drawing.Point(222, 74);
            this.comSpace_Shop.Name = "comSpace_Shop";
            this.comSpace_Shop.Size = new System.Drawing.Size(100, 20);
            this.comSpace_Shop.TabIndex = 9;
            // 
            // btnAddBatch_Shop
            // 
            this.btnAddBatch_Shop.UseVisualStyleBackColor = true;
            this.btnAddBatch_Shop.Location = new System.Drawing.Point(247, 100);
            this.btnAddBatch_Shop.Name = "btnAddBatch_Shop";
            this.btnAddBatch_Shop.Size = new System.Drawing.Size(75, 23);
            this.btnAddBatch_Shop.TabIndex = 10;
            this.btnAddBatch_Shop.Text = "批量添加";
            this.btnAddBatch_Shop.Click += new System.EventHandler(this.btnAddBatch_Shop_Click);
            // 
            // pnlPlatforms_Shop
            // 
            this.pnlPlatforms_Shop.Controls.Add(this.lblPlatforms_Shop);
            this.pnlPlatforms_Shop.Controls.Add(this.rbPlatformsAll_Shop);
            this.pnlPlatforms_Shop.Controls.Add(this.rbPlatformsMall_Shop);
            this.pnlPlatforms_Shop.Location = new System.Drawing.Point(10, 205);
            this.pnlPlatforms_Shop.Name = "pnlPlatforms_Shop";
            this.pnlPlatforms_Shop.Size = new System.Drawing.Size(314, 24);
            this.pnlPlatforms_Shop.TabIndex = 11;
            // 
            // lblPlatforms_Shop
            // 
            this.lblPlatforms_Shop.AutoSize = true;
            this.lblPlatforms_Shop.Location = new System.Drawing.Point(0, 5);
            this.lblPlatforms_Shop.Name = "lblPlatforms_Shop";
            this.lblPlatforms_Shop.TabIndex = 0;
            this.lblPlatforms_Shop.Text = "查询平台：";
            // 
            // rbPlatformsAll_Shop
            // 
            this.rbPlatformsAll_Shop.AutoSize = true;
            this.rbPlatformsAll_Shop.Checked = true;
            this.rbPlatformsAll_Shop.UseVisualStyleBackColor = true;
            this.rbPlatformsAll_Shop.Location = new System.Drawing.Point(70, 3);
            this.rbPlatformsAll_Shop.Name = "rbPlatformsAll_Shop";
            this.rbPlatformsAll_Shop.Size = new System.Drawing.Size(60, 16);
            this.rbPlatformsAll_Shop.TabIndex = 1;
            this.rbPlatformsAll_Shop.Text = "全站";
            // 
            // rbPlatformsMall_Shop
            // 
            this.rbPlatformsMall_Shop.AutoSize = true;
            this.rbPlatformsMall_Shop.UseVisualStyleBackColor = true;
            this.rbPlatformsMall_Shop.Location = new System.Drawing.Point(150, 3);
            this.rbPlatformsMall_Shop.Name = "rbPlatformsMall_Shop";
            this.rbPlatformsMall_Shop.Size = new System.Drawing.Size(90, 16);
            this.rbPlatformsMall_Shop.TabIndex = 2;
            this.rbPlatformsMall_Shop.Text = "商城(天猫)";
            this.rbPlatformsMall_Shop.CheckedChanged += new System.EventHandler(this.rbPlatformsMall_Shop_CheckedChanged);
            // 
            // pnlStyle_Shop
            // 
            this.pnlStyle_Shop.Controls.Add(this.lblStyle_Shop);
            this.pnlStyle_Shop.Controls.Add(this.rbStyleGrid_Shop);
            this.pnlStyle_Shop.Controls.Add(this.rbStyleList_Shop);
            this.pnlStyle_Shop.Location = new System.Drawing.Point(10, 232);
            this.pnlStyle_Shop.Name = "pnlStyle_Shop";
            this.pnlStyle_Shop.Size = new System.Drawing.Size(314, 24);
            this.pnlStyle_Shop.TabIndex = 12;
            // 
            // lblStyle_Shop
            // 
            this.lblStyle_Shop.AutoSize = true;
            this.lblStyle_Shop.Location = new System.Drawing.Point(0, 5);
            this.lblStyle_Shop.Name = "lblStyle_Shop";
            this.lblStyle_Shop.TabIndex = 0;
            this.lblStyle_Shop.Text = "显示方式：";
            // 
            // rbStyleGrid_Shop
            // 
            this.rbStyleGrid_Shop.AutoSize = true;
            this.rbStyleGrid_Shop.Checked = true;
            this.rbStyleGrid_Shop.UseVisualStyleBackColor = true;
            this.rbStyleGrid_Shop.Location = new System.Drawing.Point(70, 3);
            this.rbStyleGrid_Shop.Name = "rbStyleGrid_Shop";
            this.rbStyleGrid_Shop.Size = new System.Drawing.Size(60, 16);
            this.rbStyleGrid_Shop.TabIndex = 1;
            this.rbStyleGrid_Shop.Text = "大图";
            // 
            // rbStyleList_Shop
            // 
            this.rbStyleList_Shop.AutoSize = true;
            this.rbStyleList_Shop.UseVisualStyleBackColor = true;
            this.rbStyleList_Shop.Location = new System.Drawing.Point(150, 3);
            this.rbStyleList_Shop.Name = "rbStyleList_Shop";
            this.rbStyleList_Shop.Size = new System.Drawing.Size(60, 16);
            this.rbStyleList_Shop.TabIndex = 2;
            this.rbStyleList_Shop.Text = "列表";
            // 
            // lblSort_Shop
            // 
            this.lblSort_Shop.AutoSize = true;
            this.lblSort_Shop.Location = new System.Drawing.Point(10, 267);
            this.lblSort_Shop.Name = "lblSort_Shop";
            this.lblSort_Shop.TabIndex = 13;
            this.lblSort_Shop.Text = "排序";
            // 
            // comSort_Shop
            // 
            this.comSort_Shop.DisplayMember = "Text";
            this.comSort_Shop.ValueMember = "Value";
            this.comSort_Shop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSort_Shop.Location = new System.Drawing.Point(45, 264);
            this.comSort_Shop.Name = "comSort_Shop";
            this.comSort_Shop.Size = new System.Drawing.Size(130, 20);
            this.comSort_Shop.TabIndex = 14;
            // 
            // lblPages_Shop
            // 
            this.lblPages_Shop.AutoSize = true;
            this.lblPages_Shop.Location = new System.Drawing.Point(190, 267);
            this.lblPages_Shop.Name = "lblPages_Shop";
            this.lblPages_Shop.TabIndex = 15;
            this.lblPages_Shop.Text = "页数";
            // 
            // comPages_Shop
            // 
            this.comPages_Shop.DisplayMember = "Text";
            this.comPages_Shop.ValueMember = "Value";
            this.comPages_Shop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPages_Shop.Location = new System.Drawing.Point(225, 264);
            this.comPages_Shop.Name = "comPages_Shop";
            this.comPages_Shop.Size = new System.Drawing.Size(97, 20);
            this.comPages_Shop.TabIndex = 16;
            // 
            // cbIsprepay_Shop
            // 
            this.cbIsprepay_Shop.AutoSize = true;
            this.cbIsprepay_Shop.UseVisualStyleBackColor = true;
            this.cbIsprepay_Shop.Location = new System.Drawing.Point(10, 300);
            this.cbIsprepay_Shop.Name = "cbIsprepay_Shop";
            this.cbIsprepay_Shop.Size = new System.Drawing.Size(90, 16);
            this.cbIsprepay_Shop.TabIndex = 17;
            this.cbIsprepay_Shop.Text = "消费者保障";
            // 
            // cbPromoted_service4_Shop
            // 
            this.cbPromoted_service4_Shop.AutoSize = true;
            this.cbPromoted_service4_Shop.UseVisualStyleBackColor = true;
            this.cbPromoted_service4_Shop.Location = new System.Drawing.Point(115, 300);
            this.cbPromoted_service4_Shop.Name = "cbPromoted_service4_Shop";
            this.cbPromoted_service4_Shop.Size = new System.Drawing.Size(90, 16);
            this.cbPromoted_service4_Shop.TabIndex = 18;
            this.cbPromoted_service4_Shop.Text = "7天退换";
            // 
            // cbUser_type_Shop
            // 
            this.cbUser_type_Shop.AutoSize = true;
            this.cbUser_type_Shop.UseVisualStyleBackColor = true;
            this.cbUser_type_Shop.Location = new System.Drawing.Point(220, 300);
            this.cbUser_type_Shop.Name = "cbUser_type_Shop";
            this.cbUser_type_Shop.Size = new System.Drawing.Size(90, 16);
            this.cbUser_type_Shop.TabIndex = 19;
            this.cbUser_type_Shop.Text = "正品保障";
            // 
            // cbSupport_cod_Shop
            // 
            this.cbSupport_cod_Shop.AutoSize = true;
            this.cbSupport_cod_Shop.UseVisualStyleBackColor = true;
            this.cbSupport_cod_Shop.Location = new System.Drawing.Point(10, 325);
            this.cbSupport_cod_Shop.Name = "cbSupport_cod_Shop";
            this.cbSupport_cod_Shop.Size = new System.Drawing.Size(90, 16);
            this.cbSupport_cod_Shop.TabIndex = 20;
            this.cbSupport_cod_Shop.Text = "货到付款";
            // 
            // cbOlu_Shop
            // 
            this.cbOlu_Shop.AutoSize = true;
            this.cbOlu_Shop.UseVisualStyleBackColor = true;
            this.cbOlu_Shop.Location = new System.Drawing.Point(115, 325);
            this.cbOlu_Shop.Name = "cbOlu_Shop";
            this.cbOlu_Shop.Size = new System.Drawing.Size(90, 16);
            this.cbOlu_Shop.TabIndex = 21;
            this.cbOlu_Shop.Text = "旺旺在线";
            // 
            // tabBaobei
            // 
            this.tabBaobei.Controls.Add(this.grpMapping_Baobei);
            this.tabBaobei.Controls.Add(this.grpSetting_Baobei);
            this.tabBaobei.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaobei.UseVisualStyleBackColor = true;
            this.tabBaobei.Location = new System.Drawing.Point(4, 22);
            this.tabBaobei.Name = "tabBaobei";
            this.tabBaobei.Size = new System.Drawing.Size(652, 394);
            this.tabBaobei.TabIndex = 1;
            this.tabBaobei.Text = "单个宝贝排名计划";
            // 
            // grpMapping_Baobei
            // 
            this.grpMapping_Baobei.Controls.Add(this.lblKey_Baobei);
            this.grpMapping_Baobei.Controls.Add(this.txtKey_Baobei);
            this.grpMapping_Baobei.Controls.Add(this.lblValues_Baobei);
            this.grpMapping_Baobei.Controls.Add(this.txtValues_Baobei);
            this.grpMapping_Baobei.Controls.Add(this.btnAddMapping_Baobei);
            this.grpMapping_Baobei.Controls.Add(this.lstMapping_Baobei);
            this.grpMapping_Baobei.Controls.Add(this.btnRemoveMapping_Baobei);
            this.grpMapping_Baobei.Location = new System.Drawing.Point(6, 6);
            this.grpMapping_Baobei.Name = "grpMapping_Baobei";
            this.grpMapping_Baobei.Size = new System.Drawing.Size(300, 380);
            this.grpMapping_Baobei.TabIndex = 0;
            this.grpMapping_Baobei.Text = "对应设置";
            // 
            // lblKey_Baobei
            // 
            this.lblKey_Baobei.AutoSize = true;
            this.lblKey_Baobei.Location = new System.Drawing.Point(8, 23);
            this.lblKey_Baobei.Name = "lblKey_Baobei";
            this.lblKey_Baobei.TabIndex = 0;
            this.lblKey_Baobei.Text = "关键词：";
            // 
            // txtKey_Baobei
            // 
            this.txtKey_Baobei.Location = new System.Drawing.Point(90, 20);
            this.txtKey_Baobei.Name = "txtKey_Baobei";
            this.txtKey_Baobei.Size = new System.Drawing.Size(200, 21);
            this.txtKey_Baobei.TabIndex = 1;
            // 
            // lblValues_Baobei
            // 
            this.lblValues_Baobei.AutoSize = true;
            this.lblValues_Baobei.Location = new System.Drawing.Point(8, 50);
            this.lblValues_Baobei.Name = "lblValues_Baobei";
            this.lblValues_Baobei.TabIndex = 2;
            this.lblValues_Baobei.Text = "宝贝名(每行一个)：";
            // 
            // txtValues_Baobei
            // 
            this.txtValues_Baobei.Multiline = true;
            this.txtValues_Baobei.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValues_Baobei.Location = new System.Drawing.Point(10, 68);
            this.txtValues_Baobei.Name = "txtValues_Baobei";
            this.txtValues_Baobei.Size = new System.Drawing.Size(280, 80);
            this.txtValues_Baobei.TabIndex = 3;
            // 
            // btnAddMapping_Baobei
            // 
            this.btnAddMapping_Baobei.UseVisualStyleBackColor = true;
            this.btnAddMapping_Baobei.Location = new System.Drawing.Point(215, 154);
            this.btnAddMapping_Baobei.Name = "btnAddMapping_Baobei";
            this.btnAddMapping_Baobei.Size = new System.Drawing.Size(75, 23);
            this.btnAddMapping_Baobei.TabIndex = 4;
            this.btnAddMapping_Baobei.Text = "添加";
            this.btnAddMapping_Baobei.Click += new System.EventHandler(this.btnAddMapping_Baobei_Click);
            // 
            // lstMapping_Baobei
            // 
            this.lstMapping_Baobei.FormattingEnabled = true;
            this.lstMapping_Baobei.HorizontalScrollbar = true;
            this.lstMapping_Baobei.ItemHeight = 12;
            this.lstMapping_Baobei.Location = new System.Drawing.Point(10, 184);
            this.lstMapping_Baobei.Name = "lstMapping_Baobei";
            this.lstMapping_Baobei.Size = new System.Drawing.Size(280, 160);
            this.lstMapping_Baobei.TabIndex = 5;
            // 
            // btnRemoveMapping_Baobei
            // 
            this.btnRemoveMapping_Baobei.UseVisualStyleBackColor = true;
            this.btnRemoveMapping_Baobei.Location = new System.Drawing.Point(215, 349);
            this.btnRemoveMapping_Baobei.Name = "btnRemoveMapping_Baobei";
            this.btnRemoveMapping_Baobei.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveMapping_Baobei.TabIndex = 6;
            this.btnRemoveMapping_Baobei.Text = "删除";
            this.btnRemoveMapping_Baobei.Click += new System.EventHandler(this.btnRemoveMapping_Baobei_Click);
            // 
            // grpSetting_Baobei
            // 
            this.grpSetting_Baobei.Controls.Add(this.dtpTime_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.btnAddTime_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.lstTime_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.btnRemoveTime_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.lblFrom_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.dtpStart_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.lblTo_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.dtpEnd_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.lblSpace_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.comSpace_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.btnAddBatch_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.pnlPlatforms_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.pnlStyle_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.lblSort_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.comSort_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.lblPages_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.comPages_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.cbIsprepay_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.cbPromoted_service4_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.cbUser_type_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.cbSupport_cod_Baobei);
            this.grpSetting_Baobei.Controls.Add(this.cbOlu_Baobei);
            this.grpSetting_Baobei.Location = new System.Drawing.Point(312, 6);
            this.grpSetting_Baobei.Name = "grpSetting_Baobei";
            this.grpSetting_Baobei.Size = new System.Drawing.Size(334, 380);
            this.grpSetting_Baobei.TabIndex = 1;
            this.grpSetting_Baobei.Text = "时间与条件";
            // 
            // dtpTime_Baobei
            // 
            this.dtpTime_Baobei.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime_Baobei.ShowUpDown = true;
            this.dtpTime_Baobei.Location = new System.Drawing.Point(10, 20);
            this.dtpTime_Baobei.Name = "dtpTime_Baobei";
            this.dtpTime_Baobei.Size = new System.Drawing.Size(100, 21);
            this.dtpTime_Baobei.TabIndex = 0;
            // 
            // btnAddTime_Baobei
            // 
            this.btnAddTime_Baobei.UseVisualStyleBackColor = true;
            this.btnAddTime_Baobei.Location = new System.Drawing.Point(116, 19);
            this.btnAddTime_Baobei.Name = "btnAddTime_Baobei";
            this.btnAddTime_Baobei.Size = new System.Drawing.Size(75, 23);
            this.btnAddTime_Baobei.TabIndex = 1;
            this.btnAddTime_Baobei.Text = "添加时间";
            this.btnAddTime_Baobei.Click += new System.EventHandler(this.btnAddTime_Baobei_Click);
            // 
            // lstTime_Baobei
            // 
            this.lstTime_Baobei.FormattingEnabled = true;
            this.lstTime_Baobei.ItemHeight = 12;
            this.lstTime_Baobei.Location = new System.Drawing.Point(10, 48);
            this.lstTime_Baobei.Name = "lstTime_Baobei";
            this.lstTime_Baobei.Size = new System.Drawing.Size(100, 148);
            this.lstTime_Baobei.TabIndex = 2;
            // 
            // btnRemoveTime_Baobei
            // 
            this.btnRemoveTime_Baobei.UseVisualStyleBackColor = true;
            this.btnRemoveTime_Baobei.Location = new System.Drawing.Point(116, 48);
            this.btnRemoveTime_Baobei.Name = "btnRemoveTime_Baobei";
            this.btnRemoveTime_Baobei.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveTime_Baobei.TabIndex = 3;
            this.btnRemoveTime_Baobei.Text = "删除时间";
            this.btnRemoveTime_Baobei.Click += new System.EventHandler(this.btnRemoveTime_Baobei_Click);
            // 
            // lblFrom_Baobei
            // 
            this.lblFrom_Baobei.AutoSize = true;
            this.lblFrom_Baobei.Location = new System.Drawing.Point(200, 23);
            this.lblFrom_Baobei.Name = "lblFrom_Baobei";
            this.lblFrom_Baobei.TabIndex = 4;
            this.lblFrom_Baobei.Text = "从";
            // 
            // dtpStart_Baobei
            // 
            this.dtpStart_Baobei.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpStart_Baobei.ShowUpDown = true;
            this.dtpStart_Baobei.Location = new System.Drawing.Point(222, 20);
            this.dtpStart_Baobei.Name = "dtpStart_Baobei";
            this.dtpStart_Baobei.Size = new System.Drawing.Size(100, 21);
            this.dtpStart_Baobei.TabIndex = 5;
            // 
            // lblTo_Baobei
            // 
            this.lblTo_Baobei.AutoSize = true;
            this.lblTo_Baobei.Location = new System.Drawing.Point(200, 50);
            this.lblTo_Baobei.Name = "lblTo_Baobei";
            this.lblTo_Baobei.TabIndex = 6;
            this.lblTo_Baobei.Text = "到";
            // 
            // dtpEnd_Baobei
            // 
            this.dtpEnd_Baobei.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpEnd_Baobei.ShowUpDown = true;
            this.dtpEnd_Baobei.Location = new System.Drawing.Point(222, 47);
            this.dtpEnd_Baobei.Name = "dtpEnd_Baobei";
            this.dtpEnd_Baobei.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd_Baobei.TabIndex = 7;
            // 
            // lblSpace_Baobei
            // 
            this.lblSpace_Baobei.AutoSize = true;
            this.lblSpace_Baobei.Location = new System.Drawing.Point(200, 77);
            this.lblSpace_Baobei.Name = "lblSpace_Baobei";
            this.lblSpace_Baobei.TabIndex = 8;
            this.lblSpace_Baobei.Text = "每";
            // 
            // comSpace_Baobei
            // 
            this.comSpace_Baobei.DisplayMember = "Text";
            this.comSpace_Baobei.ValueMember = "Value";
            this.comSpace_Baobei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSpace_Baobei.Location = new System.Drawing.Point(222, 74);
            this.comSpace_Baobei.Name = "comSpace_Baobei";
            this.comSpace_Baobei.Size = new System.Drawing.Size(100, 20);
            this.comSpace_Baobei.TabIndex = 9;
            // 
            // btnAddBatch_Baobei
            // 
            this.btnAddBatch_Baobei.UseVisualStyleBackColor = true;
            this.btnAddBatch_Baobei.Location = new System.Drawing.Point(247, 100);
            this.btnAddBatch_Baobei.Name = "btnAddBatch_Baobei";
            this.btnAddBatch_Baobei.Size = new System.Drawing.Size(75, 23);
            this.btnAddBatch_Baobei.TabIndex = 10;
            this.btnAddBatch_Baobei.Text = "批量添加";
            this.btnAddBatch_Baobei.Click += new System.EventHandler(this.btnAddBatch_Baobei_Click);
            // 
            // pnlPlatforms_Baobei
            // 
            this.pnlPlatforms_Baobei.Controls.Add(this.lblPlatforms_Baobei);
            this.pnlPlatforms_Baobei.Controls.Add(this.rbPlatformsAll_Baobei);
            this.pnlPlatforms_Baobei.Controls.Add(this.rbPlatformsMall_Baobei);
            this.pnlPlatforms_Baobei.Location = new System.Drawing.Point(10, 205);
            this.pnlPlatforms_Baobei.Name = "pnlPlatforms_Baobei";
            this.pnlPlatforms_Baobei.Size = new System.Drawing.Size(314, 24);
            this.pnlPlatforms_Baobei.TabIndex = 11;
            // 
            // lblPlatforms_Baobei
            // 
            this.lblPlatforms_Baobei.AutoSize = true;
            this.lblPlatforms_Baobei.Location = new System.Drawing.Point(0, 5);
            this.lblPlatforms_Baobei.Name = "lblPlatforms_Baobei";
            this.lblPlatforms_Baobei.TabIndex = 0;
            this.lblPlatforms_Baobei.Text = "查询平台：";
            // 
            // rbPlatformsAll_Baobei
            // 
            this.rbPlatformsAll_Baobei.AutoSize = true;
            this.rbPlatformsAll_Baobei.Checked = true;
            this.rbPlatformsAll_Baobei.UseVisualStyleBackColor = true;
            this.rbPlatformsAll_Baobei.Location = new System.Drawing.Point(70, 3);
            this.rbPlatformsAll_Baobei.Name = "rbPlatformsAll_Baobei";
            this.rbPlatformsAll_Baobei.Size = new System.Drawing.Size(60, 16);
            this.rbPlatformsAll_Baobei.TabIndex = 1;
            this.rbPlatformsAll_Baobei.Text = "全站";
            // 
            // rbPlatformsMall_Baobei
            // 
            this.rbPlatformsMall_Baobei.AutoSize = true;
            this.rbPlatformsMall_Baobei.UseVisualStyleBackColor = true;
            this.rbPlatformsMall_Baobei.Location = new System.Drawing.Point(150, 3);
            this.rbPlatformsMall_Baobei.Name = "rbPlatformsMall_Baobei";
            this.rbPlatformsMall_Baobei.Size = new System.Drawing.Size(90, 16);
            this.rbPlatformsMall_Baobei.TabIndex = 2;
            this.rbPlatformsMall_Baobei.Text = "商城(天猫)";
            this.rbPlatformsMall_Baobei.CheckedChanged += new System.EventHandler(this.rbPlatformsMall_Baobei_CheckedChanged);
            // 
            // pnlStyle_Baobei
            // 
            this.pnlStyle_Baobei.Controls.Add(this.lblStyle_Baobei);
            this.pnlStyle_Baobei.Controls.Add(this.rbStyleGrid_Baobei);
            this.pnlStyle_Baobei.Controls.Add(this.rbStyleList_Baobei);
            this.pnlStyle_Baobei.Location = new System.Drawing.Point(10, 232);
            this.pnlStyle_Baobei.Name = "pnlStyle_Baobei";
            this.pnlStyle_Baobei.Size = new System.Drawing.Size(314, 24);
            this.pnlStyle_Baobei.TabIndex = 12;
            // 
            // lblStyle_Baobei
            // 
            this.lblStyle_Baobei.AutoSize = true;
            this.lblStyle_Baobei.Location = new System.Drawing.Point(0, 5);
            this.lblStyle_Baobei.Name = "lblStyle_Baobei";
            this.lblStyle_Baobei.TabIndex = 0;
            this.lblStyle_Baobei.Text = "显示方式：";
            // 
            // rbStyleGrid_Baobei
            // 
            this.rbStyleGrid_Baobei.AutoSize = true;
            this.rbStyleGrid_Baobei.Checked = true;
            this.rbStyleGrid_Baobei.UseVisualStyleBackColor = true;
            this.rbStyleGrid_Baobei.Location = new System.Drawing.Point(70, 3);
            this.rbStyleGrid_Baobei.Name = "rbStyleGrid_Baobei";
            this.rbStyleGrid_Baobei.Size = new System.Drawing.Size(60, 16);
            this.rbStyleGrid_Baobei.TabIndex = 1;
            this.rbStyleGrid_Baobei.Text = "大图";
            // 
            // rbStyleList_Baobei
            // 
            this.rbStyleList_Baobei.AutoSize = true;
            this.rbStyleList_Baobei.UseVisualStyleBackColor = true;
            this.rbStyleList_Baobei.Location = new System.Drawing.Point(150, 3);
            this.rbStyleList_Baobei.Name = "rbStyleList_Baobei";
            this.rbStyleList_Baobei.Size = new System.Drawing.Size(60, 16);
            this.rbStyleList_Baobei.TabIndex = 2;
            this.rbStyleList_Baobei.Text = "列表";
            // 
            // lblSort_Baobei
            // 
            this.lblSort_Baobei.AutoSize = true;
            this.lblSort_Baobei.Location = new System.Drawing.Point(10, 267);
            this.lblSort_Baobei.Name = "lblSort_Baobei";
            this.lblSort_Baobei.TabIndex = 13;
            this.lblSort_Baobei.Text = "排序";
            // 
            // comSort_Baobei
            // 
            this.comSort_Baobei.DisplayMember = "Text";
            this.comSort_Baobei.ValueMember = "Value";
            this.comSort_Baobei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSort_Baobei.Location = new System.Drawing.Point(45, 264);
            this.comSort_Baobei.Name = "comSort_Baobei";
            this.comSort_Baobei.Size = new System.Drawing.Size(130, 20);
            this.comSort_Baobei.TabIndex = 14;
            // 
            // lblPages_Baobei
            // 
            this.lblPages_Baobei.AutoSize = true;
            this.lblPages_Baobei.Location = new System.Drawing.Point(190, 267);
            this.lblPages_Baobei.Name = "lblPages_Baobei";
            this.lblPages_Baobei.TabIndex = 15;
            this.lblPages_Baobei.Text = "页数";
            // 
            // comPages_Baobei
            // 
            this.comPages_Baobei.DisplayMember = "Text";
            this.comPages_Baobei.ValueMember = "Value";
            this.comPages_Baobei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPages_Baobei.Location = new System.Drawing.Point(225, 264);
            this.comPages_Baobei.Name = "comPages_Baobei";
            this.comPages_Baobei.Size = new System.Drawing.Size(97, 20);
            this.comPages_Baobei.TabIndex = 16;
            // 
            // cbIsprepay_Baobei
            // 
            this.cbIsprepay_Baobei.AutoSize = true;
            this.cbIsprepay_Baobei.UseVisualStyleBackColor = true;
            this.cbIsprepay_Baobei.Location = new System.Drawing.Point(10, 300);
            this.cbIsprepay_Baobei.Name = "cbIsprepay_Baobei";
            this.cbIsprepay_Baobei.Size = new System.Drawing.Size(90, 16);
            this.cbIsprepay_Baobei.TabIndex = 17;
            this.cbIsprepay_Baobei.Text = "消费者保障";
            // 
            // cbPromoted_service4_Baobei
            // 
            this.cbPromoted_service4_Baobei.AutoSize = true;
            this.cbPromoted_service4_Baobei.UseVisualStyleBackColor = true;
            this.cbPromoted_service4_Baobei.Location = new System.Drawing.Point(115, 300);
            this.cbPromoted_service4_Baobei.Name = "cbPromoted_service4_Baobei";
            this.cbPromoted_service4_Baobei.Size = new System.Drawing.Size(90, 16);
            this.cbPromoted_service4_Baobei.TabIndex = 18;
            this.cbPromoted_service4_Baobei.Text = "7天退换";
            // 
            // cbUser_type_Baobei
            // 
            this.cbUser_type_Baobei.AutoSize = true;
            this.cbUser_type_Baobei.UseVisualStyleBackColor = true;
            this.cbUser_type_Baobei.Location = new System.Drawing.Point(220, 300);
            this.cbUser_type_Baobei.Name = "cbUser_type_Baobei";
            this.cbUser_type_Baobei.Size = new System.Drawing.Size(90, 16);
            this.cbUser_type_Baobei.TabIndex = 19;
            this.cbUser_type_Baobei.Text = "正品保障";
            // 
            // cbSupport_cod_Baobei
            // 
            this.cbSupport_cod_Baobei.AutoSize = true;
            this.cbSupport_cod_Baobei.UseVisualStyleBackColor = true;
            this.cbSupport_cod_Baobei.Location = new System.Drawing.Point(10, 325);
            this.cbSupport_cod_Baobei.Name = "cbSupport_cod_Baobei";
            this.cbSupport_cod_Baobei.Size = new System.Drawing.Size(90, 16);
            this.cbSupport_cod_Baobei.TabIndex = 20;
            this.cbSupport_cod_Baobei.Text = "货到付款";
            // 
            // cbOlu_Baobei
            // 
            this.cbOlu_Baobei.AutoSize = true;
            this.cbOlu_Baobei.UseVisualStyleBackColor = true;
            this.cbOlu_Baobei.Location = new System.Drawing.Point(115, 325);
            this.cbOlu_Baobei.Name = "cbOlu_Baobei";
            this.cbOlu_Baobei.Size = new System.Drawing.Size(90, 16);
            this.cbOlu_Baobei.TabIndex = 21;
            this.cbOlu_Baobei.Text = "旺旺在线";
            // 
            // btnSave
            // 
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(516, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(597, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PlanSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 475);
            this.Controls.Add(this.tabPlan);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "PlanSetting";
            this.Text = "计划设置";
            this.pnlStyle_Baobei.ResumeLayout(false);
            this.pnlStyle_Baobei.PerformLayout();
            this.pnlPlatforms_Baobei.ResumeLayout(false);
            this.pnlPlatforms_Baobei.PerformLayout();
            this.grpSetting_Baobei.ResumeLayout(false);
            this.grpSetting_Baobei.PerformLayout();
            this.grpMapping_Baobei.ResumeLayout(false);
            this.grpMapping_Baobei.PerformLayout();
            this.tabBaobei.ResumeLayout(false);
            this.tabBaobei.PerformLayout();
            this.pnlStyle_Shop.ResumeLayout(false);
            this.pnlStyle_Shop.PerformLayout();
            this.pnlPlatforms_Shop.ResumeLayout(false);
            this.pnlPlatforms_Shop.PerformLayout();
            this.grpSetting_Shop.ResumeLayout(false);
            this.grpSetting_Shop.PerformLayout();
            this.grpMapping_Shop.ResumeLayout(false);
            this.grpMapping_Shop.PerformLayout();
            this.tabShop.ResumeLayout(false);
            this.tabShop.PerformLayout();
            this.tabPlan.ResumeLayout(false);
            this.tabPlan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabPlan;
        private System.Windows.Forms.TabPage tabShop;
        private System.Windows.Forms.GroupBox grpMapping_Shop;
        private System.Windows.Forms.Label lblKey_Shop;
        private System.Windows.Forms.TextBox txtKey_Shop;
        private System.Windows.Forms.Label lblValues_Shop;
        private System.Windows.Forms.TextBox txtValues_Shop;
        private System.Windows.Forms.Button btnAddMapping_Shop;
        private System.Windows.Forms.ListBox lstMapping_Shop;
        private System.Windows.Forms.Button btnRemoveMapping_Shop;
        private System.Windows.Forms.GroupBox grpSetting_Shop;
        private System.Windows.Forms.DateTimePicker dtpTime_Shop;
        private System.Windows.Forms.Button btnAddTime_Shop;
        private System.Windows.Forms.ListBox lstTime_Shop;
        private System.Windows.Forms.Button btnRemoveTime_Shop;
        private System.Windows.Forms.Label lblFrom_Shop;
        private System.Windows.Forms.DateTimePicker dtpStart_Shop;
        private System.Windows.Forms.Label lblTo_Shop;
        private System.Windows.Forms.DateTimePicker dtpEnd_Shop;
        private System.Windows.Forms.Label lblSpace_Shop;
        private System.Windows.Forms.ComboBox comSpace_Shop;
        private System.Windows.Forms.Button btnAddBatch_Shop;
        private System.Windows.Forms.Panel pnlPlatforms_Shop;
        private System.Windows.Forms.Label lblPlatforms_Shop;
        private System.Windows.Forms.RadioButton rbPlatformsAll_Shop;
        private System.Windows.Forms.RadioButton rbPlatformsMall_Shop;
        private System.Windows.Forms.Panel pnlStyle_Shop;
        private System.Windows.Forms.Label lblStyle_Shop;
        private System.Windows.Forms.RadioButton rbStyleGrid_Shop;
        private System.Windows.Forms.RadioButton rbStyleList_Shop;
        private System.Windows.Forms.Label lblSort_Shop;
        private System.Windows.Forms.ComboBox comSort_Shop;
        private System.Windows.Forms.Label lblPages_Shop;
        private System.Windows.Forms.ComboBox comPages_Shop;
        private System.Windows.Forms.CheckBox cbIsprepay_Shop;
        private System.Windows.Forms.CheckBox cbPromoted_service4_Shop;
        private System.Windows.Forms.CheckBox cbUser_type_Shop;
        private System.Windows.Forms.CheckBox cbSupport_cod_Shop;
        private System.Windows.Forms.CheckBox cbOlu_Shop;
        private System.Windows.Forms.TabPage tabBaobei;
        private System.Windows.Forms.GroupBox grpMapping_Baobei;
        private System.Windows.Forms.Label lblKey_Baobei;
        private System.Windows.Forms.TextBox txtKey_Baobei;
        private System.Windows.Forms.Label lblValues_Baobei;
        private System.Windows.Forms.TextBox txtValues_Baobei;
        private System.Windows.Forms.Button btnAddMapping_Baobei;
        private System.Windows.Forms.ListBox lstMapping_Baobei;
        private System.Windows.Forms.Button btnRemoveMapping_Baobei;
        private System.Windows.Forms.GroupBox grpSetting_Baobei;
        private System.Windows.Forms.DateTimePicker dtpTime_Baobei;
        private System.Windows.Forms.Button btnAddTime_Baobei;
        private System.Windows.Forms.ListBox lstTime_Baobei;
        private System.Windows.Forms.Button btnRemoveTime_Baobei;
        private System.Windows.Forms.Label lblFrom_Baobei;
        private System.Windows.Forms.DateTimePicker dtpStart_Baobei;
        private System.Windows.Forms.Label lblTo_Baobei;
        private System.Windows.Forms.DateTimePicker dtpEnd_Baobei;
        private System.Windows.Forms.Label lblSpace_Baobei;
        private System.Windows.Forms.ComboBox comSpace_Baobei;
        private System.Windows.Forms.Button btnAddBatch_Baobei;
        private System.Windows.Forms.Panel pnlPlatforms_Baobei;
        private System.Windows.Forms.Label lblPlatforms_Baobei;
        private System.Windows.Forms.RadioButton rbPlatformsAll_Baobei;
        private System.Windows.Forms.RadioButton rbPlatformsMall_Baobei;
        private System.Windows.Forms.Panel pnlStyle_Baobei;
        private System.Windows.Forms.Label lblStyle_Baobei;
        private System.Windows.Forms.RadioButton rbStyleGrid_Baobei;
        private System.Windows.Forms.RadioButton rbStyleList_Baobei;
        private System.Windows.Forms.Label lblSort_Baobei;
        private System.Windows.Forms.ComboBox comSort_Baobei;
        private System.Windows.Forms.Label lblPages_Baobei;
        private System.Windows.Forms.ComboBox comPages_Baobei;
        private System.Windows.Forms.CheckBox cbIsprepay_Baobei;
        private System.Windows.Forms.CheckBox cbPromoted_service4_Baobei;
        private System.Windows.Forms.CheckBox cbUser_type_Baobei;
        private System.Windows.Forms.CheckBox cbSupport_cod_Baobei;
        private System.Windows.Forms.CheckBox cbOlu_Baobei;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
