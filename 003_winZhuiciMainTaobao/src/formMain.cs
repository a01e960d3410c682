/*
 * Runs two scheduled rank searches side by side: one tracks every item of each configured seller
 * across its keywords, the other tracks named items under single keywords. Each side keeps its own
 * chain of fields: a plan entity deserialized from a file, a state flag, a timer and the next time
 * point to fire. A start button sets the flag, LoadState starts the timer, and each tick compares
 * the clock with the next time point. On a match, the tick runs the search on the timer's own
 * thread, saves a result file in today's folder, and marshals the log, counts and state back to
 * the window thread. After load, background threads fetch ads, version data and a notice and
 * register the machine; minimizing hides the window to the tray icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using HelperService.Entity;
using HelperService.Service;
using System.Text;
using System.Configuration;
using winZhuiciMain_Taobao.MyControl;
using System.Timers;
using winZhuiciMain_Taobao.ADServiceWS;
using winZhuiciMain_Taobao.UpdateServiceWS;
using System.Threading;
using System.Diagnostics;
using winZhuiciMain_Taobao.GongGaoServiceWS;

namespace winZhuiciMain_Taobao
{
    /// <summary>
    /// 查询主窗体类
    /// </summary>
    public partial class formMain : GradientForms.BaseFormGradient
    {
        /// <summary>
        /// Built once when the type is first used, from two appSettings entries; formMain_Load puts
        /// it in both the window title and the tray tooltip.
        /// </summary>
        public static readonly string WinCaption = ConfigurationSettings.AppSettings["MajorCaption"] +
                                                   ConfigurationSettings.AppSettings["LocalVersion"]; //窗体标题

        /// <summary>
        /// The startup directory is substituted into the MyReadonly pattern; LoadPlanData_Shop
        /// reads only this path.
        /// </summary>
        private readonly string strPath_Shop =
            String.Format(MyReadonly.PLANPATH_SHOP, Application.StartupPath); //读取查询网店所有宝贝排名计划文件路径
        /// <summary>
        /// Same construction as the shop path, with the single-item pattern; LoadPlanData_Baobei
        /// reads it.
        /// </summary>
        private readonly string strPath_Baobei =
            String.Format(MyReadonly.PLANPATH_BAOBEI, Application.StartupPath); //读取查询单个宝贝排名计划文件路径
        /// <summary>
        /// 所有计划设置信息实体
        /// </summary>
        private PlanSetting_ShopEntity planEntity_Shop = null;
        /// <summary>
        /// Stays null until a plan file deserializes into this type. The start, mapping and time
        /// buttons test for null before they touch it.
        /// </summary>
        private PlanSetting_BaobeiEntity planEntity_Baobei = null;

        /// <summary>
        ///查询计划任务状态 true 开始 false 停止
        /// </summary>
        private bool TaskState_Shop = false;
        /// <summary>
        /// Set by the start and stop buttons, cleared by the settings dialog and by the tick after
        /// the last time point. LoadState_Baobei turns its value into the timer state and button
        /// visibility.
        /// </summary>
        private bool TaskState_Baobei = false;

        /// <summary>
        /// 当前是否有任务正在执行
        /// </summary>
        private bool IsTaskRun_Shop = false;
        /// <summary>
        /// Raised by the tick for the duration of one plan run and lowered afterwards.
        /// </summary>
        private bool IsTaskRun_Baobei = false;

        //定时器
        private System.Timers.Timer timerShop = new System.Timers.Timer();
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread and no SynchronizingObject is
        /// set, so the tick handlers must Invoke every control update.
        /// </summary>
        private System.Timers.Timer timerBaobei = new System.Timers.Timer();

        // 下一个要处理的时间点
        private string nextTime_Shop;
        /// <summary>
        /// Holds a time string copied verbatim from the plan's Times list. The tick compares it as
        /// text with DateTime.Now formatted with the long time pattern, so an entry only fires if
        /// it is written exactly in that format (for example "09:30:00" under an HH:mm:ss culture).
        /// </summary>
        private string nextTime_Baobei;

        //头部图片广告
        private string TopImageAdLink = "http://www.shoptools.example";
        //文字广告
        private string WordLLink1 = "http://www.shoptools.example";
        /// <summary>
        /// Like WordLLink1, each of these is overwritten by GetADThread from the matching entry of
        /// the word-ad array, and the same-numbered link label opens it.
        /// </summary>
        private string WordLLink2 = "http://www.shoptools.example";
        private string WordLLink3 = "http://www.shoptools.example";
        private string WordLLink4 = "http://www.shoptools.example";
        private string WordLLink5 = "http://www.shoptools.example";
        private string WordLLink6 = "http://www.shoptools.example";


        /// <summary>
        /// 官网链接地址
        /// </summary>
        private string sitelink = "http://www.shoptools.example";
        /// <summary>
        /// 使用教程链接地址
        /// </summary>
        private string helplink = "http://www.shoptools.example/help/taobaosorthelp.html";

        /// <summary>
        /// 异步获取广告
        /// </summary>
        private Thread thGetAD = null;
        /// <summary>
        /// 异步获取服务端最新版本信息
        /// </summary>
        private Thread thGetLastVer = null;

        /// <summary>
        /// 异步获取服务端最新公告
        /// </summary>
        private Thread thGetGongGao = null;

        /// <summary>
        /// 异步注册机器码
        /// </summary>
        private Thread thRegPCCode = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        public formMain()
        {
            // Must run before the renderer assignment below, because toolStrip is only created
            // inside InitializeComponent.
            InitializeComponent();

            // Only wires and configures the timers; they stay disabled until a plan is started.
            InitializeTimer();

            // Replaces the strip's default drawing with the custom renderer class.
            toolStrip.Renderer = new Toolstrip();
        }

        /// <summary>
        /// 定时器事件
        /// </summary>
        public void InitializeTimer()
        {
            // The handler runs on a pool thread, so timerShop_Tick marshals its UI work.
            timerShop.Elapsed += new ElapsedEventHandler(this.timerShop_Tick);
            // An interval under one second means each wall-clock second normally gets at least one
            // tick. The textual seconds comparison in the tick depends on this to avoid skipping a
            // time point.
            timerShop.Interval = 800;
            // The timer stays idle until LoadState_Shop sees TaskState_Shop true.
            timerShop.Enabled = false;

            // Same setup as the shop timer, feeding timerBaobei_Tick.
            timerBaobei.Elapsed += new ElapsedEventHandler(this.timerBaobei_Tick);
            timerBaobei.Interval = 800;
            timerBaobei.Enabled = false;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formMain_Load(object sender, EventArgs e)
        {
            // Mono raises Load again whenever the handle is recreated (a change of ShowInTaskbar
            // does that); the load work runs once, as on .NET.
            Load -= formMain_Load;

            // The chained assignment gives the title and the tray tooltip the same caption.
            Text = this.notifyIcon1.Text = WinCaption;

            // Plans load first so the mapping and time-point labels show counts. If a plan file is
            // missing, the labels keep their designer text.
            LoadPlanData_Shop();
            LoadPlanData_Baobei();

            // Counts the result files already saved today, so runs from an earlier session today
            // are included.
            LoadTaskData_Shop();
            LoadTaskData_Baobei();

            // Both state flags are false at startup, so this stops the timers, shows "停止" and
            // leaves only the start buttons visible.
            LoadState_Shop();
            LoadState_Baobei();

            // Mono raises Load while it still creates the handle, before Invoke knows the window's
            // thread, so the service threads start once the handle is made.
            BeginInvoke((MethodInvoker)delegate
            {
                // Each of these starts its own background thread and returns at once, so the
                // window is not held up by the services.
                GetAD();

                // Also starts the machine-code registration thread.
                GetLastVersion();//检查最新版本

                GetGongGao();//获取最新公告
            });
        }


        /// <summary>
        /// 查看历史记录按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbShowHistory_Click(object sender, EventArgs e)
        {
            // Opened modelessly, so the main window and the timers keep running.
            ShowHistory showHistory = new ShowHistory();
            showHistory.Show();
        }

        /// <summary>
        ///系统设置按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSystemSetting_Click(object sender, EventArgs e)
        {
            // Confirmation is only asked when a plan is running; Cancel returns with both plans
            // still active.
            if (TaskState_Shop || TaskState_Baobei)
            {
                DialogResult result = MessageBox.Show("当前有开始的计划，如果重新设置计划，所有计划都将停止，" +
                    "确定继续？", "消息", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel) return;
                // Logged only when at least one plan was running; the unconditional stops below
                // cover the idle case too.
                WriteLog("查询网店所有宝贝排名计划任务停止");
                WriteLog("查询单个宝贝排名计划任务停止");
            }

            //设置查询网店所有宝贝排名计划任务停止状态 加载任务状态
            TaskState_Shop = false;
            // Stopping the timers before the dialog opens means no tick can run a plan while its
            // file is being rewritten.
            LoadState_Shop();

            //设置查询单个宝贝排名计划任务停止状态 加载任务状态
            TaskState_Baobei = false;
            LoadState_Baobei();

            //显示系统设置界面
            var planSetting = new PlanSetting();
            // Modal, so the plans are reloaded only after the user closes the settings.
            planSetting.ShowDialog();

            //载入计划设置信息
            LoadPlanData_Shop();
            // If a file is now missing or fails to parse, the entity keeps or loses its previous
            // value as described in LoadPlanData_Shop.
            LoadPlanData_Baobei();

            // Next times are recomputed, but both state flags stay false, so nothing fires until a
            // start button is pressed.
            SettingNextTime_Shop();
            SettingNextTime_Baobei();
        }


        /// <summary>
        /// 读取计划设置信息
        /// </summary>
        private void LoadPlanData_Shop()
        {
            // A missing file returns silently, leaving planEntity_Shop and the labels unchanged.
            if (!File.Exists(strPath_Shop)) return;

            string strResult = FileHelper.ReadTxtFile(strPath_Shop);
            // An empty read and a parse failure show the same message.
            if (string.IsNullOrEmpty(strResult))
            {
                MessageBox.Show("读取计划设置数据失败");
            }
            else
            {
                try
                {
                    // If Deserialize throws, the previous entity is kept. If it returns another
                    // type, "as" yields null, the next line throws, the catch shows the message
                    // and the entity is left null.
                    planEntity_Shop =
                        SimpleSerializer.Deserialize(typeof(PlanSetting_ShopEntity), strResult) as PlanSetting_ShopEntity;
                    lblMappingNum_Shop.Text = planEntity_Shop.MappingList.Count.ToString();
                    lblTimeNum_Shop.Text = planEntity_Shop.Times.Count.ToString();
                }
                catch
                {
                    MessageBox.Show("读取计划设置数据失败");
                }
            }
        }

        /// <summary>
        /// Mirrors LoadPlanData_Shop for the single-item plan file and labels, with the same
        /// handling of missing, empty and unparsable files.
        /// </summary>
        private void LoadPlanData_Baobei()
        {
            if (!File.Exists(strPath_Baobei)) return;

            string strResult = FileHelper.ReadTxtFile(strPath_Baobei);
            if (string.IsNullOrEmpty(strResult))
            {
                MessageBox.Show("读取计划设置数据失败");
            }
            else
            {
                try
                {
                    planEntity_Baobei =
                        SimpleSerializer.Deserialize(typeof(PlanSetting_BaobeiEntity), strResult) as PlanSetting_BaobeiEntity;
                    lblMappingNum_Baobei.Text = planEntity_Baobei.MappingList.Count.ToString();
                    lblTimeNum_Baobei.Text = planEntity_Baobei.Times.Count.ToString();
                }
                catch
                {
                    MessageBox.Show("读取计划设置数据失败");
                }
            }
        }

        private void LoadTaskData_Shop()
        {
            // With an empty third argument the pattern yields today's result directory.
            // BeginPlan_Shop fills the same slot with the run time, so each saved run is one file
            // here; runs at 09:30:00 and 14:00:00 give a count of 2.
            string strTaskDataPath =
                String.Format(MyReadonly.TASKPATH_SHOP, Application.StartupPath, DateTime.Now.ToString("yyyyMMdd"), "");

            // No folder means no run has saved a result today, so the count is shown as 0 without
            // an error.
            if (!FileHelper.ExistsFileDirectory(strTaskDataPath))
            {
                this.lblTaskNum_Shop.Text = "0";
                return;
            }
            try
            {
                // Any exception from the count is reported, and the label keeps its old value.
                int num = FileHelper.GetFilesNumInDirectory(strTaskDataPath);
                this.lblTaskNum_Shop.Text = num.ToString();
            }
            catch
            {
                MessageBox.Show("读取执行任务数据失败");
            }
        }
        /// <summary>
        /// Same counting as LoadTaskData_Shop over the single-item result folder for today; also
        /// invoked from the tick after each successful run.
        /// </summary>
        private void LoadTaskData_Baobei()
        {
            string strTaskDataPath =
                String.Format(MyReadonly.TASKPATH_BAOBEI, Application.StartupPath, DateTime.Now.ToString("yyyyMMdd"), "");

            if (!FileHelper.ExistsFileDirectory(strTaskDataPath))
            {
                this.lblTaskNum_Baobei.Text = "0";
                return;
            }
            try
            {
                int num = FileHelper.GetFilesNumInDirectory(strTaskDataPath);
                this.lblTaskNum_Baobei.Text = num.ToString();
            }
            catch
            {
                MessageBox.Show("读取执行任务数据失败");
            }
        }



        /// <summary>
        /// 加载任务状态
        /// </summary>
        private void LoadState_Shop()
        {
            // This is the one place where the state flag is turned into timer activity and labels,
            // so every change of TaskState_Shop is followed by a call here.
            if (TaskState_Shop)
            {
                lblState_Shop.Text = "开始";
                timerShop.Enabled = true;
                timerShop.Start();
            }
            else
            {
                lblState_Shop.Text = "停止";
                timerShop.Stop();
                timerShop.Enabled = false;
            }

            // The start and stop buttons sit on the same spot; toggling their visibility makes
            // them act as one toggle button.
            btnStart_Shop.Visible = !TaskState_Shop;
            btnStop_Shop.Visible = TaskState_Shop;
        }
        /// <summary>
        /// Same mapping as LoadState_Shop for the single-item plan. It is also called via Invoke
        /// from the tick, because it touches controls.
        /// </summary>
        private void LoadState_Baobei()
        {
            if (TaskState_Baobei)
            {
                lblState_Baobei.Text = "开始";
                timerBaobei.Enabled = true;
                timerBaobei.Start();
            }
            else
            {
                lblState_Baobei.Text = "停止";
                timerBaobei.Stop();
                timerBaobei.Enabled = false;
            }

            btnStart_Baobei.Visible = !TaskState_Baobei;
            btnStop_Baobei.Visible = TaskState_Baobei;
        }


        /// <summary>
        /// 开始计划点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Baobei_Click(object sender, EventArgs e)
        {
            // Guards against a missing or unreadable plan before the time checks index into it.
            if (planEntity_Baobei == null)
            {
                MessageBox.Show("计划设置有错误，请重新设置");
                return;
            }
            // IsAllTimePass_Baobei reads only the last Times entry, so this check expects a
            // non-empty, ascending list.
            if (IsAllTimePass_Baobei())
            {
                MessageBox.Show("当前计划中所有时间点都小于当前时间 无法开始任务");
                return;
            }

            TaskState_Baobei = true;
            // Starts the timer; the next time point is then computed from the current clock.
            LoadState_Baobei();

            SettingNextTime_Baobei();

            WriteLog("查询单个宝贝排名计划任务开始");
        }

        /// <summary>
        /// 停止计划点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Baobei_Click(object sender, EventArgs e)
        {
            // Stopping the timer prevents new ticks, but a plan run already in progress on a pool
            // thread still finishes and logs.
            TaskState_Baobei = false;
            LoadState_Baobei();

            WriteLog("查询单个宝贝排名计划任务停止");
        }

        /// <summary>
        /// Same guards and start sequence as btnStart_Baobei_Click, applied to the shop plan.
        /// </summary>
        private void btnStart_Shop_Click(object sender, EventArgs e)
        {
            if (planEntity_Shop == null)
            {
                MessageBox.Show("计划设置有错误，请重新设置");
                return;
            }
            if (IsAllTimePass_Shop())
            {
                MessageBox.Show("当前计划中所有时间点都小于当前时间 无法开始任务");
                return;
            }

            TaskState_Shop = true;
            LoadState_Shop();

            SettingNextTime_Shop();

            WriteLog("查询网店所有宝贝排名计划任务开始");
        }

        /// <summary>
        /// Same as btnStop_Baobei_Click for the shop plan.
        /// </summary>
        private void btnStop_Shop_Click(object sender, EventArgs e)
        {
            TaskState_Shop = false;
            LoadState_Shop();

            WriteLog("查询网店所有宝贝排名计划任务停止");
        }







        /// <summary>
        /// Timer任务单个宝贝排名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerBaobei_Tick(object sender, ElapsedEventArgs e)
        {
            // Matching is done on whole seconds as text, so a tick fires only when its formatted
            // time equals the stored string exactly.
            if (string.Format("{0:T}", DateTime.Now) == nextTime_Baobei)
            {
                IsTaskRun_Baobei = true;
                // The matched time is copied first because the next call overwrites
                // nextTime_Baobei. The copy names the result file and the log lines.
                string time = nextTime_Baobei;
                // Advancing before the long-running search means later ticks in the same second no
                // longer match, unless this was the last time point.
                SettingNextTime_Baobei();

                // The search runs on the timer's thread; the log, the counts and the state are
                // written on the window's thread.
                Invoke((MethodInvoker)delegate { WriteLog("时间点" + time + "查询单个宝贝排名计划任务执行开始"); });
                // The whole search runs on the timer thread, so the window stays responsive
                // meanwhile.
                bool bIsSuccess = this.BeginPlan_Baobei(time);
                string strResult;
                if (bIsSuccess)
                {
                    strResult = "成功";
                    // The task count is refreshed only after a successful save.
                    Invoke((MethodInvoker)LoadTaskData_Baobei);
                }
                else
                {
                    strResult = "失败";
                }
                Invoke((MethodInvoker)delegate { WriteLog("时间点" + time + "查询单个宝贝排名计划任务执行结束 结果：" + strResult); });

                IsTaskRun_Baobei = false;

                // If SettingNextTime_Baobei found no later entry, nextTime_Baobei still equals the
                // run time. With Times 09:00:00 and 12:00:00, the 12:00:00 run leaves it at
                // "12:00:00", so the plan stops itself.
                if (nextTime_Baobei == time)
                {
                    Invoke((MethodInvoker)delegate { WriteLog("当前所有查询单个宝贝排名计划任务执行完毕，任务自动停止"); });
                    TaskState_Baobei = false;
                    // Marshalled because LoadState_Baobei updates labels and buttons; it also
                    // stops the timer.
                    Invoke((MethodInvoker)LoadState_Baobei);
                }
            }
        }

        /// <summary>
        /// Timer任务 网店所有宝贝排名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerShop_Tick(object sender, ElapsedEventArgs e)
        {
            // Same flow as timerBaobei_Tick: match the second, capture and advance the time, run
            // BeginPlan_Shop, then log and refresh on the window thread.
            if (string.Format("{0:T}", DateTime.Now) == nextTime_Shop)
            {
                IsTaskRun_Shop = true;
                string time = nextTime_Shop;
                SettingNextTime_Shop();

                // The search runs on the timer's thread; the log, the counts and the state are
                // written on the window's thread.
                Invoke((MethodInvoker)delegate { WriteLog("时间点" + time + "查询网店所有宝贝排名计划任务执行开始"); });
                bool bIsSuccess = BeginPlan_Shop(time);
                string strResult;
                if (bIsSuccess)
                {
                    strResult = "成功";
                    Invoke((MethodInvoker)LoadTaskData_Shop);
                }
                else
                {
                    strResult = "失败";
                }
                Invoke((MethodInvoker)delegate { WriteLog("时间点" + time + "查询网店所有宝贝排名计划任务执行结束 结果：" + strResult); });

                IsTaskRun_Shop = false;

                // An unchanged next time means the run just finished was the last listed time
                // point, so the shop plan stops itself.
                if (nextTime_Shop == time)
                {
                    Invoke((MethodInvoker)delegate { WriteLog("当前所有查询网店所有宝贝排名计划任务执行完毕，任务自动停止"); });
                    TaskState_Shop = false;
                    Invoke((MethodInvoker)LoadState_Shop);
                }
            }
        }

        /// <summary>
        /// 得到下一个时间点  即时间列表中第一个大于当前时间的时间点
        /// </summary>
        private void SettingNextTime_Shop()
        {
            // Picks the first entry later than now, which gives the earliest upcoming point only
            // when Times is ascending. DateTime.Parse of a time-only string assumes today's date.
            // If no entry is later, nextTime_Shop keeps its previous value; the tick relies on
            // that to detect the end.
            if (planEntity_Shop == null) return;

            DateTime now = DateTime.Now;

            //遍历时间列表项
            for (int i = 0; i < planEntity_Shop.Times.Count; i++)
            {
                DateTime time = DateTime.Parse(planEntity_Shop.Times[i]);

                if (now < time)
                {
                    nextTime_Shop = planEntity_Shop.Times[i];
                    return;
                }
            }
        }

        /// <summary>
        /// 判断当前任务中所有的时间都小于当前时间
        /// </summary>
        /// <returns>ture  所有时间都小于当前时间  false 不是所有时间都小于当前时间</returns>
        private bool IsAllTimePass_Shop()
        {
            // Only the last entry is compared, so this relies on Times being ascending. With
            // entries up to 18:00:00 and a clock at 18:30, it returns true and the start button
            // refuses to start.
            bool bIsAll = true;
            DateTime now = DateTime.Now;

            DateTime time = DateTime.Parse(planEntity_Shop.Times[planEntity_Shop.Times.Count - 1]);
            if (now < time)
            {
                bIsAll = false;
            }

            return bIsAll;
        }

        /// <summary>
        /// Same selection as SettingNextTime_Shop over the single-item plan's Times.
        /// </summary>
        private void SettingNextTime_Baobei()
        {
            if (planEntity_Baobei == null) return;

            DateTime now = DateTime.Now;

            //遍历时间列表项
            for (int i = 0; i < planEntity_Baobei.Times.Count; i++)
            {
                DateTime time = DateTime.Parse(planEntity_Baobei.Times[i]);

                if (now < time)
                {
                    nextTime_Baobei = planEntity_Baobei.Times[i];
                    return;
                }
            }
        }
        /// <summary>
        /// Same last-entry comparison as IsAllTimePass_Shop.
        /// </summary>
        private bool IsAllTimePass_Baobei()
        {
            bool bIsAll = true;
            DateTime now = DateTime.Now;

            DateTime time = DateTime.Parse(planEntity_Baobei.Times[planEntity_Baobei.Times.Count - 1]);
            if (now < time)
            {
                bIsAll = false;
            }

            return bIsAll;
        }

        /// <summary>
        /// 开始单个任务
        /// </summary>
        private bool BeginPlan_Shop(string time)
        {
            // Each seller mapping and each of its keywords is searched page by page; ranks are
            // collected per keyword into one result entity. The save sits inside the mapping loop,
            // so the same path is written after every seller with all keywords gathered so far. An
            // empty MappingList writes nothing and returns true.
            bool bIsSuccess = true;
            try
            {
                //当前查询计划结果实体类
                var resultEntity = new TaskResult_ShopEntity();
                resultEntity.Time = time;
                resultEntity.planEntity = this.planEntity_Shop;
                resultEntity.resultKeywordList = new List<TaskKeyWordsReslut_Shop>();

                //遍历计划映射项
                for (int i = 0; i < planEntity_Shop.MappingList.Count; i++)
                {
                    //遍历关键字列表
                    for (int n = 0; n < planEntity_Shop.MappingList[i].KeyWords.Count; n++)
                    {
                        var keywordItem = new TaskKeyWordsReslut_Shop();
                        keywordItem.KeyWord = planEntity_Shop.MappingList[i].KeyWords[n];
                        keywordItem.Seller = planEntity_Shop.MappingList[i].Seller;
                        keywordItem.sorts = new List<SortReturnStruct>();

                        //任务开始
                        string keyword = planEntity_Shop.MappingList[i].KeyWords[n];
                        // Pages is parsed for every keyword; a non-numeric value throws and the
                        // outer catch turns the run into a failure.
                        int pageCount = int.Parse(planEntity_Shop.Pages);
                        string tsort = planEntity_Shop.OrderBy;
                        string seller = planEntity_Shop.MappingList[i].Seller;

                        string platform = planEntity_Shop.PlatFroms;
                        string style = planEntity_Shop.Style;
                        string checkPara = string.Empty;
                        // Each enabled filter appends its fixed query pair. With Support_cod and
                        // Olu enabled, checkPara becomes "&support_cod=1&olu=yes".
                        if (planEntity_Shop.Support_cod) checkPara += "&support_cod=1";
                        if (planEntity_Shop.Isprepay) checkPara += "&isprepay=1";
                        if (planEntity_Shop.Promoted_service4) checkPara += "&promoted_service4=4";
                        if (planEntity_Shop.User_type) checkPara += "&user_type=1";
                        if (planEntity_Shop.Olu) checkPara += "&olu=yes";

                        var urlCreator = new UrlCreator();
                        //取得第一页Url
                        string firstUrl = GetFirstPageUrl(keyword, tsort, platform, style, checkPara);
                        // GetFirstPageUrl returns empty on any exception. That ends the whole run
                        // as failed, although files saved for earlier sellers stay on disk.
                        if (string.IsNullOrEmpty(firstUrl))
                        {
                            return false;
                        }
                        //取得第一页HTML
                        var htmlHelper = new TaoboHtmlHelper();
                        string allHtmlCode = htmlHelper.GetHtmlByUri(new Uri(firstUrl));
                        // A "not found" page skips this keyword only; the seller's other keywords
                        // are still searched.
                        if (htmlHelper.IsNoFound(allHtmlCode)) continue;

                        string cutHtml = string.Empty;
                        // Style is the numeric value of TaobaoShowStyle; a non-numeric value
                        // throws into the outer catch.
                        var taobaoShowStyle = (TaobaoShowStyle)int.Parse(style);
                        // Only grid and list are cut. Any other style leaves cutHtml empty, so the
                        // first-page count below is taken from an empty string.
                        if (taobaoShowStyle == TaobaoShowStyle.grid)
                            cutHtml = htmlHelper.CutHtmlBySearchForGrid(allHtmlCode);
                        if (taobaoShowStyle == TaobaoShowStyle.list)
                            cutHtml = htmlHelper.CutHtmlBySearchForList(allHtmlCode);

                        // The number of item markers on page 1 is its item count, used as the
                        // offset for later pages.
                        int firstPage = htmlHelper.GetMatchCount(cutHtml, MyReadonly.SORT_LI_STR);
                        int everyPage = MyReadonly.LI_LIST_COUNT_42_40;

                        // A first page of 45 or 42 items in style "0" switches the per-page count
                        // to the other MyReadonly constant.
                        if ((firstPage == 45 || firstPage == 42) && style == "0")
                        {
                            everyPage = MyReadonly.LI_LIST_COUNT_45_42;
                        }

                        // Builds one URI per page, starting at the first-page URL, using the
                        // first-page and per-page counts.
                        Uri[] uriArray = urlCreator.CreateUri(pageCount, firstUrl, firstPage, everyPage);
                        for (int p = 0; p < uriArray.Length; p++)
                        {
                            Uri uri = uriArray[p];
                            int page = p + 1;

                            //获取排名结果
                            var taobaoHelper = new TaoBaoHelper();
                            TaobaoParaStruct paraStruct = new TaobaoParaStruct()
                            {
                                QueryUrl = uri,
                                Seller = seller,
                                ShowStyle = taobaoShowStyle
                            };

                            TaobaoReturnStruct result = taobaoHelper.GetSortForTaobaoForSL(paraStruct);

                            // Items before this page: firstPage plus everyPage for each page
                            // between. With firstPage 44 and everyPage 40, page 3 starts after 84
                            // items, so on-page sort 5 becomes rank 89. On page 1 this value is
                            // not used.
                            int pageBegin = firstPage + (page - 2) * everyPage;
                            for (int j = 0; j < result.SortIndexList.Count; j++)
                            {
                                int index;
                                if (page == 1)
                                {
                                    index = result.SortIndexList[j].Sort; //序号 名次
                                }
                                else
                                {
                                    index = result.SortIndexList[j].Sort + pageBegin;
                                }

                                // Every returned entry is recorded with its overall rank and its
                                // page number.
                                keywordItem.sorts.Add(new SortReturnStruct
                                {
                                    Baobei = result.SortIndexList[j].Baobei,
                                    Sort = index,
                                    page = page
                                });
                            }
                        }

                        resultEntity.resultKeywordList.Add(keywordItem);
                    }

                    //保存文件
                    string filePath = String.Format(MyReadonly.TASKPATH_SHOP, Application.StartupPath, DateTime.Now.ToString("yyyyMMdd"),
                                                    time.Replace(":", "_"));
                    // Creates the dated folder if needed, so LoadTaskData_Shop can count the file.
                    FileHelper.CreateFileDirectory(filePath);
                    string strResultEntity = SimpleSerializer.Serialize(resultEntity);
                    // bIsSuccess reflects only the latest save.
                    bIsSuccess = FileHelper.SaveTxtFile(filePath, strResultEntity, Encoding.GetEncoding("utf-8"), false);
                }

            }
            catch (Exception)
            {
                bIsSuccess = false;
            }

            return bIsSuccess;
        }

        /// <summary>
        /// Same page walk as BeginPlan_Shop, but each mapping is one keyword with a set of items to
        /// locate. All mappings are collected and saved once at the end, so an empty MappingList
        /// still writes a file with an empty list.
        /// </summary>
        private bool BeginPlan_Baobei(string time)
        {
            bool bIsSuccess = true;
            try
            {
                //当前查询计划结果实体类
                var resultEntity = new TaskResult_BaobeiEntity();
                resultEntity.Time = time;
                resultEntity.planEntity = this.planEntity_Baobei;
                resultEntity.resultBaobeiList = new List<TaskBaobeisReslut_Baobei>();

                //遍历计划映射项
                for (int i = 0; i < planEntity_Baobei.MappingList.Count; i++)
                {
                    //任务开始
                    int pageCount = int.Parse(planEntity_Baobei.Pages);
                    string tsort = planEntity_Baobei.OrderBy;
                    
                    string platform = planEntity_Baobei.PlatFroms;
                    string style = planEntity_Baobei.Style;
                    string checkPara = string.Empty;
                    if (planEntity_Baobei.Support_cod) checkPara += "&support_cod=1";
                    if (planEntity_Baobei.Isprepay) checkPara += "&isprepay=1";
                    if (planEntity_Baobei.Promoted_service4) checkPara += "&promoted_service4=4";
                    if (planEntity_Baobei.User_type) checkPara += "&user_type=1";
                    if (planEntity_Baobei.Olu) checkPara += "&olu=yes";

                    var urlCreator = new UrlCreator();
                    //取得第一页Url
                    string firstUrl = GetFirstPageUrl(planEntity_Baobei.MappingList[i].Keyword, tsort, platform, style, checkPara);
                    if (string.IsNullOrEmpty(firstUrl))
                    {
                        return false;
                    }
                    //取得第一页HTML
                    var htmlHelper = new TaoboHtmlHelper();
                    string allHtmlCode = htmlHelper.GetHtmlByUri(new Uri(firstUrl));
                    if (htmlHelper.IsNoFound(allHtmlCode))
                    {
                        // A "not found" page skips this mapping only; the later mappings are still
                        // searched.
                        continue;
                    }
                    string cutHtml = string.Empty;
                    var taobaoShowStyle = (TaobaoShowStyle)int.Parse(style);
                    if (taobaoShowStyle == TaobaoShowStyle.grid)
                        cutHtml = htmlHelper.CutHtmlBySearchForGrid(allHtmlCode);
                    if (taobaoShowStyle == TaobaoShowStyle.list)
                        cutHtml = htmlHelper.CutHtmlBySearchForList(allHtmlCode);

                    int firstPage = htmlHelper.GetMatchCount(cutHtml, MyReadonly.SORT_LI_STR);
                    int everyPage = MyReadonly.LI_LIST_COUNT_42_40;

                    if ((firstPage == 45 || firstPage == 42) && style == "0")
                    {
                        everyPage = MyReadonly.LI_LIST_COUNT_45_42;
                    }

                    Uri[] uriArray = urlCreator.CreateUri(pageCount, firstUrl, firstPage, everyPage);
                    for (int p = 0; p < uriArray.Length; p++)
                    {
                        Uri uri = uriArray[p];
                        int page = p + 1;

                        //获取排名结果
                        var taobaoHelper = new TaoBaoHelper();
                        // The item set and page number go to the helper, which returns a sort
                        // entry for each matched item on that page.
                        TaobaoParaStructForBaobeis paraStruct = new TaobaoParaStructForBaobeis()
                        {
                            QueryUrl = uri,
                            PageNo = page,
                            ShowStyle = taobaoShowStyle,
                            Baobeis = planEntity_Baobei.MappingList[i].Baobei
                        };

                        TaobaoReturnStruct result = taobaoHelper.GetSortForTaobaoForBaobeis(paraStruct);

                        // Same offset formula as the shop plan; firstPage 44 and everyPage 40 make
                        // page 2 start after 44 items.
                        int pageBegin = firstPage + (page - 2) * everyPage;

                        for (int j = 0; j < result.SortIndexList.Count; j++)
                        {
                            TaskBaobeisReslut_Baobei item = new TaskBaobeisReslut_Baobei();
                            item.Keyword = planEntity_Baobei.MappingList[i].Keyword;
                            item.Baobei = result.SortIndexList[j].Baobei;

                            int index = 0;
                            // A sort of 0 is stored as rank 0 and page 0 instead of being offset,
                            // so it stays distinguishable from a real rank on page 1.
                            if (result.SortIndexList[j].Sort == 0)
                            {
                                item.Sort = index;
                                item.page = 0;
                            }
                            else
                            {
                                item.page = page;
                                if (page == 1)
                                {
                                    index = result.SortIndexList[j].Sort; //序号 名次
                                }
                                else
                                {
                                    index = result.SortIndexList[j].Sort + pageBegin;
                                }
                                item.Sort = index;
                            }
                            resultEntity.resultBaobeiList.Add(item);
                        }
                    }
                }

                //保存文件
                string filePath = String.Format(MyReadonly.TASKPATH_BAOBEI, Application.StartupPath, DateTime.Now.ToString("yyyyMMdd"),
                                                time.Replace(":", "_"));
                // The file name comes from the time point with colons replaced, for example
                // "09_30_00".
                FileHelper.CreateFileDirectory(filePath);
                string strResultEntity = SimpleSerializer.Serialize(resultEntity);
                bIsSuccess = FileHelper.SaveTxtFile(filePath, strResultEntity, Encoding.GetEncoding("utf-8"), false);

            }
            catch (Exception)
            {
                bIsSuccess = false;
            }

            return bIsSuccess;
        }


        /// <summary>
        /// Disabling both timers prevents new ticks while the form closes. The ad, version and
        /// registration threads are aborted if they were started.
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerShop.Enabled = false;
            timerBaobei.Enabled = false;

            if (thGetAD != null)
                thGetAD.Abort();

            if (thGetLastVer != null)
                thGetLastVer.Abort();

            if (thRegPCCode != null)
                thRegPCCode.Abort();
        }



        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="log"></param>
        private void WriteLog(string log)
        {
            // Touches txtLog and the tray icon, so callers on the timer thread must reach it
            // through Invoke.
            string sTime = string.Format("{0}", DateTime.Now);
            this.txtLog.Text += string.Format("{0}: {1} \r\n", sTime, log);
            // When the window is hidden in the tray, each log line also pops up as a balloon for
            // 4000 ms.
            if (!this.Visible)
            {
                this.notifyIcon1.ShowBalloonTip(4000, "掌柜宝工具跟踪信息",
                    string.Format("{0}: {1} \r\n", sTime, log), ToolTipIcon.Info);
            }
        }


        /// <summary>
        /// 查看今天完成任务数 点击按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowTaskNum_Shop_Click(object sender, EventArgs e)
        {
            // Passing DateTime.Now opens the results for today.
            var showTaskResult = new ShowTaskResult_Shop(DateTime.Now);
            showTaskResult.Show();
        }

        private void btnShowTaskNum_Baobei_Click(object sender, EventArgs e)
        {
            var showTaskResult = new ShowTaskResult_Baobei(DateTime.Now);
            showTaskResult.Show();
        }


        /// <summary>
        /// 设置滚动条始终在底部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLog_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end and scrolling to it keeps the newest line in view. The
            // length check avoids a negative SelectionStart on empty text.
            if (txtLog.Text.Length > 0)
            {
                txtLog.SelectionStart = txtLog.Text.Length - 1;
                txtLog.ScrollToCaret();
            }
        }

        /// <summary>
        /// 查看旺旺ID与关键词的对应 点击按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckMapping_Shop_Click(object sender, EventArgs e)
        {
            if (planEntity_Shop != null)
            {
                // The mapping list is passed from the loaded entity, so it shows the plan as last
                // loaded, not the file on disk.
                var checkMapping = new CheckMapping_Shop(planEntity_Shop.MappingList);
                checkMapping.Show();
            }
            else
            {
                MessageBox.Show("请先做计划设置");
            }
        }
        /// <summary>
        /// 查看关键词与宝贝名的对应 点击按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckMapping_Baobei_Click(object sender, EventArgs e)
        {
            if (planEntity_Baobei != null)
            {
                var checkMapping = new CheckMapping_Baobei(planEntity_Baobei.MappingList);
                checkMapping.Show();
            }
            else
            {
                MessageBox.Show("请先做计划设置");
            }
        }

        /// <summary>
        /// 查看已设置时间点 点击按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowTime_Shop_Click(object sender, EventArgs e)
        {
            if (planEntity_Shop != null)
            {
                var showTime = new ShowTime(planEntity_Shop.Times);
                showTime.Show();
            }
            else
            {
                MessageBox.Show("请先做计划设置");
            }
        }
        private void btnShowTimeNum_Baobei_Click(object sender, EventArgs e)
        {
            if (planEntity_Baobei != null)
            {
                var showTime = new ShowTime(planEntity_Baobei.Times);
                showTime.Show();
            }
            else
            {
                MessageBox.Show("请先做计划设置");
            }
        }


        /// <summary>
        /// 封装取得首页URL片段
        /// </summary>
        /// <param name="KeyWord"></param>
        /// <param name="tsort"></param>
        /// <param name="platform"></param>
        /// <param name="style"></param>
        /// <param name="checkPara"></param>
        /// <returns></returns>
        private string GetFirstPageUrl(string KeyWord, string tsort, string platform, string style, string checkPara)
        {
            // Every failure from UrlCreator is turned into an empty string, which both BeginPlan
            // methods treat as a reason to abort.
            try
            {
                var urlCreator = new UrlCreator();
                return urlCreator.GetFirstPageUrl(KeyWord, tsort, platform, style, checkPara);
            }
            catch
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// 获取最新版本
        /// </summary>
        private void GetLastVersion()
        {
            // Background threads do not keep the process alive when the window closes.
            thGetLastVer = new Thread(new ThreadStart(GetLastVerThread));
            thGetLastVer.IsBackground = true; 
            thGetLastVer.Start();

            // The registration thread starts alongside the version check; neither waits for the
            // other.
            RegPCCode();
        }

        private void RegPCCode()
        {
            thRegPCCode = new Thread(new ThreadStart(RegPCCodeThread));
            thRegPCCode.IsBackground = true; 
            thRegPCCode.Start();
        }

        /// <summary>
        /// 异步注册机器码
        /// </summary>
        private void RegPCCodeThread()
        {
            // Sends the machine code and local version to the update service; any failure is
            // swallowed with no message.
            try
            {
                //当前版本号
                string localVersion = ConfigurationSettings.AppSettings["LocalVersion"];
                //机器码
                string pccode = PCCodeHelper.GetPCCode();
                UpdateService updateService = new UpdateService();
                updateService.RegTaobaoZhuiciLocalInfo(pccode, localVersion);
                updateService.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 异步获取最新版本信息
        /// </summary>
        private void GetLastVerThread()
        {
            try
            {
                //当前版本号
                string localVersion = ConfigurationSettings.AppSettings["LocalVersion"];

                //检查更新
                UpdateService updateService = new UpdateService();
                // A first element of "1" leads to the update dialog, which receives the next three
                // elements.
                string[] mess = updateService.GetTaobaoGetSortLastVersion(localVersion);
                if (mess[0] == "1")
                {
                    //有新版本
                    // The dialog runs modally on the window's thread, and this background thread
                    // waits until the user closes it.
                    Invoke((MethodInvoker)delegate { new UpdateInfo(mess[1], mess[2], mess[3]).ShowDialog(this); });
                }
                updateService.Dispose();
            }
            catch
            {

            }
        }





        /// <summary>
        /// 获取广告
        /// </summary>
        private void GetAD()
        {
            // Started from the BeginInvoke in formMain_Load, after the window handle exists, so
            // the Invoke calls in GetADThread have a target.
            thGetAD = new Thread(new ThreadStart(GetADThread));
            thGetAD.IsBackground = true; 
            thGetAD.Start();
        }

        /// <summary>
        /// 异步获取广告
        /// </summary>
        private void GetADThread()
        {
            try
            {
                // Service calls stay on this thread. Any exception, including one raised inside an
                // Invoke call and passed back here, ends the ad loading silently.
                ADService adService = new ADService();

                //加载图片
                ImageAd imgAd = adService.GetAdImage("I002");
                byte[] bytesImage = imgAd.ADImage;
                // Stored before the image is shown, so a click on the picture uses the new link.
                TopImageAdLink = imgAd.ADlink;
                // The controls are set on the window's thread; the service calls stay on this one.
                Invoke((MethodInvoker)delegate
                {
                    if (bytesImage != null)
                    {
                        // The bitmap is built on the window thread from the downloaded bytes; a
                        // null array leaves the picture empty.
                        MemoryStream ms = new MemoryStream(bytesImage);
                        picTopAD.Image = new Bitmap(ms);
                    }
                });

                //加载连接
                WordAd[] wordAdArray = adService.GetAdWord("W002");
                Invoke((MethodInvoker)delegate
                {
                    // The array needs at least six entries. With fewer, the indexing throws
                    // partway through, leaving the earlier labels updated and the rest as
                    // designed.
                    llblAD1.Text = wordAdArray[0].ADWord;
                    llblAD1.LinkColor = Color.FromArgb(wordAdArray[0].ADColorR, wordAdArray[0].ADColorG, wordAdArray[0].ADColorB);
                    WordLLink1 = wordAdArray[0].ADlink;

                    llblAD2.Text = wordAdArray[1].ADWord;
                    llblAD2.LinkColor = Color.FromArgb(wordAdArray[1].ADColorR, wordAdArray[1].ADColorG, wordAdArray[1].ADColorB);
                    WordLLink2 = wordAdArray[1].ADlink;

                    llblAD3.Text = wordAdArray[2].ADWord;
                    llblAD3.LinkColor = Color.FromArgb(wordAdArray[2].ADColorR, wordAdArray[2].ADColorG, wordAdArray[2].ADColorB);
                    WordLLink3 = wordAdArray[2].ADlink;

                    llblAD4.Text = wordAdArray[3].ADWord;
                    llblAD4.LinkColor = Color.FromArgb(wordAdArray[3].ADColorR, wordAdArray[3].ADColorG, wordAdArray[3].ADColorB);
                    WordLLink4 = wordAdArray[3].ADlink;

                    llblAD5.Text = wordAdArray[4].ADWord;
                    llblAD5.LinkColor = Color.FromArgb(wordAdArray[4].ADColorR, wordAdArray[4].ADColorG, wordAdArray[4].ADColorB);
                    WordLLink5 = wordAdArray[4].ADlink;

                    llblAD6.Text = wordAdArray[5].ADWord;
                    llblAD6.LinkColor = Color.FromArgb(wordAdArray[5].ADColorR, wordAdArray[5].ADColorG, wordAdArray[5].ADColorB);
                    WordLLink6 = wordAdArray[5].ADlink;
                });

                // Reached only when everything above succeeded; on an exception the service object
                // is not disposed here.
                adService.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Every ad click goes through OpenWebLink, so a link from the service opens only if it
        /// passes the scheme check.
        /// </summary>
        private void picTopAD_Click(object sender, EventArgs e)
        {
            OpenWebLink(TopImageAdLink);
        }

        private void llblAD1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebLink(WordLLink1);
        }

        private void llblAD2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebLink(WordLLink2);
        }

        private void llblAD3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebLink(WordLLink3);
        }

        private void llblAD4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebLink(WordLLink4);
        }

        private void llblAD5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebLink(WordLLink5);
        }

        private void llblAD6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebLink(WordLLink6);
        }

        /// <summary>
        /// 在浏览器中打开网页链接（仅限 http/https）
        /// </summary>
        /// <param name="link"></param>
        private static void OpenWebLink(string link)
        {
            // Only absolute http or https links are handed to the shell. A relative path, an empty
            // string or another scheme such as mailto: is ignored without a message.
            Uri uri;
            if (Uri.TryCreate(link, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// 获取公告信息
        /// </summary>
        private void GetGongGao()
        {
            // Started from the same BeginInvoke in formMain_Load as the ad and version threads.
            thGetGongGao = new Thread(new ThreadStart(GetGongGaoThread));
            thGetGongGao.IsBackground = true;
            thGetGongGao.Start();
        }

        /// <summary>
        /// 异步获取公告信息
        /// </summary>
        private void GetGongGaoThread()
        {
            try
            {
                GongGaoService gongGaoService = new GongGaoService();
                string gongGaoHtml = gongGaoService.GetHtml();
                gongGaoService.Dispose();

                // An empty or null notice shows nothing.
                if (!string.IsNullOrEmpty(gongGaoHtml))
                {
                    // The notice opens on the window's thread, and this background thread waits
                    // until it is closed.
                    Invoke((MethodInvoker)delegate { using (GongGao gongGao = new GongGao(gongGaoHtml)) gongGao.ShowDialog(); });
                }
            }
            catch (Exception)
            {
            }
        }

        private void tsbGoSite_Click(object sender, EventArgs e)
        {
            // The fixed site link is passed to the shell directly, without the OpenWebLink check.
            Process.Start(sitelink);
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            Process.Start(helplink);
        }

        /// <summary>
        /// Hiding the window here makes WriteLog show balloons, since it tests Visible.
        /// </summary>
        private void formMain_SizeChanged(object sender, EventArgs e)
        {
            //检查当前窗体的是不是最小化
            if (this.WindowState == FormWindowState.Minimized)
            {
                //使窗体在托盘图标中隐藏 
                this.Visible = false;
                //显示托盘图标
                this.notifyIcon1.Visible = true;
                //托盘图标显示气泡提示
                this.notifyIcon1.ShowBalloonTip(6500, "掌柜宝工具", "亲，我在这哦！双击可以恢复窗口！", ToolTipIcon.Info);
                //不在任务栏中显示
                this.ShowInTaskbar = false;
            }
        }

        /// <summary>
        /// Shows and activates the window, restores the taskbar entry and then the normal size,
        /// undoing what formMain_SizeChanged did.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            //令窗体可见
            this.Visible = true;
            //激活窗体
            this.Activate();
            //使窗体重新在任务栏中显示
            this.ShowInTaskbar = true;
            //使窗体恢复到正常大小
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Items are matched by their designer Name strings; the separators never match and fall
        /// through.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "itShowMain")
            {
                //令窗体可见
                this.Visible = true;
                //激活窗体
                this.Activate();
                //使窗体重新在任务栏中显示
                this.ShowInTaskbar = true;
                //使窗体恢复到正常大小
                this.WindowState = FormWindowState.Normal;
                return;
            }

            if (e.ClickedItem.Name == "itHistory")
            {
                ShowHistory showHistory = new ShowHistory();
                showHistory.Show();
                return;
            }

            if (e.ClickedItem.Name == "itHelp")
            {
                Process.Start(helplink);
                return;
            }

            if (e.ClickedItem.Name == "itGoSite")
            {
                Process.Start(sitelink);
                return;
            }

            if (e.ClickedItem.Name == "itExit")
            {
                // Application.Exit closes the form, so formMain_FormClosing still disables the
                // timers and aborts the threads.
                Application.Exit();
                return;
            }
        }
    }

}
