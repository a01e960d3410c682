/*
 * Main window of the rank-query tool. On load it fills the option combos and builds the result
 * table, then starts background threads once the window handle exists. Those threads fetch the ad
 * image and text links, check for a newer version, register this machine and fetch a notice. Each
 * worker makes its network call off the window's thread, hands control updates or dialogs back
 * through Invoke, and swallows any exception. Link fields set by the ad worker are read later by
 * click handlers. Minimizing hides the window behind the tray icon, and closing the form aborts
 * the query and service threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using winSortTaobao.UpdateServiceWS;
using System.Threading;
using winSortTaobao.GongGaoWS;
using GradientForms;
using winSortTaobao.ADServiceWS;
using System.IO;
using System.Configuration;
using winZhuiciMain_Taobao.MyControl;
using HelperService.Entity;
using HelperService.Service;

namespace winSortTaobao
{
    public partial class formMain :BaseFormGradient
    {
        /// <summary>
        /// Window and tray caption, made by joining the MajorCaption and LocalVersion settings; a
        /// missing setting is null and adds nothing to the string.
        /// </summary>
        public static readonly string WinCaption = ConfigurationSettings.AppSettings["MajorCaption"] + ConfigurationSettings.AppSettings["LocalVersion"];
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Count of shop-query pages finished; the watcher thread ends the query when it equals the
        /// requested page count.
        /// </summary>
        private int GetNum = 0;
        private int errorNum = 0;
        private int successNum = 0;
        /// <summary>
        /// Count of rank entries found by the shop query; it is shown beside the page count.
        /// </summary>
        private int sortNum = 0;
        private int GetAgainNum = 0;
        private IList<string> errorUriList = new List<string>();
        /// <summary>
        /// Holds dtResult, whose first table becomes the grid's data source in CreateResult.
        /// </summary>
        private DataSet dsResult = new DataSet();
        private DataTable dtResult = new DataTable();

        public formMain()
        {
            InitializeComponent();

            toolStrip.Renderer = new Toolstrip();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            // Mono raises Load again whenever the handle is recreated (a change of ShowInTaskbar
            // does that); the load work runs once, as on .NET.
            Load -= formMain_Load;

            this.Text = notifyIcon1.Text = WinCaption;

            BindCombo_Shop();
            // CreateResult adds named columns to dtResult, and adding them a second time would
            // throw a duplicate-name exception, so this must run only once.
            CreateResult();

            // Mono raises Load while it still creates the handle, before Invoke knows the window's
            // thread, so the service threads start once the handle is made.
            BeginInvoke((MethodInvoker)delegate
            {
                GetAD();
                GetLastVersion();
                GetGongGao();
            });
        }

        private void BindCombo_Shop()
        {
            EntityHelper h = new EntityHelper();

            comSort_Shop.DataSource = h.GetSortListAll();
            // SelectedIndex 0 needs a non-empty list, because an empty one throws
            // ArgumentOutOfRangeException during Load. The query handlers later read the chosen
            // item's Value member through SelectedValue.
            comSort_Shop.SelectedIndex = 0;

            comPages_Shop.DataSource = h.GetPageList();
            comPages_Shop.SelectedIndex = 0;

            comSort_Baobei.DataSource = h.GetSortListAll();
            comSort_Baobei.SelectedIndex = 0;

            comPages_Baobei.DataSource = h.GetPageList();
            comPages_Baobei.SelectedIndex = 0;
        }

        private void formMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every thread started in these files is a background thread, so none keeps the
            // process alive; these aborts stop the query and service threads that were started.
            CloseThread_Shop();
            CloseThread_Baobei();

            if (thGetAD != null)
                thGetAD.Abort();

            if (thGetLastVer != null)
                thGetLastVer.Abort();

            if (thRegPCCode != null)
                thRegPCCode.Abort();
        }

        /// <summary>
        /// Builds the first result-page URL through UrlCreator. Any exception becomes an empty
        /// string, which both query workers report as a verification failure instead of searching.
        /// </summary>
        private string GetFirstPageUrl(string KeyWord, string tsort, string platform, string style, string checkPara)
        {
            string returnStr;

            try
            {
                UrlCreator urlCreator = new UrlCreator();
                returnStr = urlCreator.GetFirstPageUrl(KeyWord, tsort, platform, style, checkPara);
            }
            catch
            {
                returnStr = string.Empty;
            }
            return returnStr;
        }

        private void RegPCCode()
        {
            thRegPCCode = new Thread(new ThreadStart(this.RegPCCodeThread));
            thRegPCCode.IsBackground = true;
            thRegPCCode.Start();
        }
        /// <summary>
        /// Starts the version check and then the machine registration, each on its own background
        /// thread, so neither waits for the other.
        /// </summary>
        private void GetLastVersion()
        {
            thGetLastVer = new Thread(new ThreadStart(this.GetLastVerThread));
            thGetLastVer.IsBackground = true;
            thGetLastVer.Start();

            RegPCCode();
        }

        #region GetLastVersion

        private void RegPCCodeThread()
        {
            // Reports this machine's code with the configured local version; any exception is
            // swallowed, so startup carries on.
            try
            {
                string localVer = System.Configuration.ConfigurationSettings.AppSettings["LocalVersion"];
                string pccode = PCCodeHelper.GetPCCode();

                UpdateService service = new UpdateService();
                service.RegTaobaoSortLocalInfo(pccode, localVer);
                service.Dispose();
            }
            catch
            { }
        }

        /// <summary>
        /// The service returns a string array. When element 0 is "1", elements 1 to 3 are passed to
        /// the update dialog. The dialog runs modally on the window's thread, with the form as
        /// owner, while this worker waits.
        /// </summary>
        private void GetLastVerThread()
        {
            try
            {
                string localVer = System.Configuration.ConfigurationSettings.AppSettings["LocalVersion"];

                UpdateService service = new UpdateService();
                string[] info = service.GetTaobaoGetSortLastVersion(localVer);

                // A null, empty or too-short array throws here or inside the delegate, and Invoke
                // rethrows onto this thread, so the catch ends the check with no dialog.
                if (info[0] == "1")
                {
                    Invoke((MethodInvoker)delegate { new UpdateInfo(info[1], info[2], info[3]).ShowDialog(this); });
                }

                service.Dispose();
            }
            catch
            { }
        }
        #endregion

        #region GetAD
        private void GetAD()
        {
            thGetAD = new Thread(new ThreadStart(this.GetADThread));
            thGetAD.IsBackground = true;
            thGetAD.Start();
        }

        private void GetADThread()
        {
            try
            {
                ADService service = new ADService();
                // If the form has been closed, the Invoke calls below throw and the catch ends the
                // work.
                ImageAd ad = service.GetAdImage("I001");

                byte[] img = ad.ADImage;
                // The image link is stored even when no image bytes came back, so clicking the
                // picture opens whatever link the service returned.
                TopImageAdLink = ad.ADlink;

                // The controls are set on the window's thread; the service calls stay on this one.
                Invoke((MethodInvoker)delegate
                {
                    if (img != null)
                    {
                        // The stream is left open because a Bitmap built from a stream needs that
                        // stream for the bitmap's whole lifetime.
                        MemoryStream ms = new MemoryStream(img);
                        picTopAD.Image = new Bitmap(ms);
                    }
                });

                // Six entries are read. With fewer, the index error inside the delegate is
                // rethrown by Invoke and caught, so the labels before the missing entry are
                // updated and the rest keep their designer values.
                WordAd[] wAd = service.GetAdWord("W001");
                Invoke((MethodInvoker)delegate
                {
                    // Color.FromArgb throws for any component outside 0 to 255, which stops the
                    // label updates at that entry in the same way.
                    llblAD1.Text = wAd[0].ADWord;
                    llblAD1.LinkColor = Color.FromArgb(wAd[0].ADColorR, wAd[0].ADColorG, wAd[0].ADColorB);
                    WordLLink1 = wAd[0].ADlink;

                    llblAD2.Text = wAd[1].ADWord;
                    llblAD2.LinkColor = Color.FromArgb(wAd[1].ADColorR, wAd[1].ADColorG, wAd[1].ADColorB);
                    WordLLink2 = wAd[1].ADlink;

                    llblAD3.Text = wAd[2].ADWord;
                    llblAD3.LinkColor = Color.FromArgb(wAd[2].ADColorR, wAd[2].ADColorG, wAd[2].ADColorB);
                    WordLLink3 = wAd[2].ADlink;

                    llblAD4.Text = wAd[3].ADWord;
                    llblAD4.LinkColor = Color.FromArgb(wAd[3].ADColorR, wAd[3].ADColorG, wAd[3].ADColorB);
                    WordLLink4 = wAd[3].ADlink;

                    llblAD5.Text = wAd[4].ADWord;
                    llblAD5.LinkColor = Color.FromArgb(wAd[4].ADColorR, wAd[4].ADColorG, wAd[4].ADColorB);
                    WordLLink5 = wAd[4].ADlink;

                    llblAD6.Text = wAd[5].ADWord;
                    llblAD6.LinkColor = Color.FromArgb(wAd[5].ADColorR, wAd[5].ADColorG, wAd[5].ADColorB);
                    WordLLink6 = wAd[5].ADlink;
                });

                service.Dispose();
            }
            catch
            { }
        }

        /// <summary>
        /// Opens a link in the default browser only when it parses as an absolute http or https
        /// URI. Null, relative and other-scheme values do nothing; for example, a file: URI is
        /// ignored.
        /// </summary>
        private static void OpenAdLink(string link)
        {
            Uri uri;
            if (Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
            }
        }

        private void picTopAD_Click(object sender, EventArgs e)
        {
            // Until the ad worker replaces it, this link holds the default from its field
            // initializer.
            OpenAdLink(TopImageAdLink);
        }

        private void llblAD1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdLink(WordLLink1);
        }

        private void llblAD2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdLink(WordLLink2);
        }

        private void llblAD3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdLink(WordLLink3);
        }

        private void llblAD4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdLink(WordLLink4);
        }

        private void llblAD5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdLink(WordLLink5);
        }

        private void llblAD6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenAdLink(WordLLink6);
        }

        #endregion

        #region  GetGongGao
        /// <summary>
        /// The notice is fetched on its own thread; its dialog, which renders HTML, opens on the
        /// window's thread.
        /// </summary>
        private void GetGongGao()
        {
            thGetGongGao = new Thread(new ThreadStart(this.GetGongGaoThread));
            thGetGongGao.IsBackground = true;
            thGetGongGao.Start();

        }

        private void GetGongGaoThread()
        {
            try
            {
                GongGaoService service = new GongGaoService();
                string gongGaoHtml = service.GetHtml();
                // The service is released before the dialog opens, because the HTML has already
                // been read.
                service.Dispose();

                if (!string.IsNullOrEmpty(gongGaoHtml))
                {
                    // The dialog is modal with no owner and is disposed by using once it is
                    // closed; the worker waits in Invoke until then. A null or empty notice shows
                    // nothing.
                    Invoke((MethodInvoker)delegate { using (GongGao gongGao = new GongGao(gongGaoHtml)) gongGao.ShowDialog(); });
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 顶部控件

        /// <summary>
        /// These handlers pass the fixed site, help and explanation link fields straight to
        /// Process.Start.
        /// </summary>
        private void tsbGoSite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(sitelink);
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(helplink);
        }

        private void llblWhy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(whylink);
        }

        #endregion

        #region 任务和系统托盘图标
        private void formMain_SizeChanged(object sender, System.EventArgs e)
        {
            // Minimizing hides the window and shows the tray icon with a balloon tip that has a
            // 6500 ms timeout. Turning ShowInTaskbar off recreates the handle, which is why
            // formMain_Load unsubscribes itself.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Visible = false;
                notifyIcon1.Visible = true;
                notifyIcon1.ShowBalloonTip(6500, "排名查询工具", "亲，我在这哦！双击可以恢复窗口！", ToolTipIcon.Info);
                this.ShowInTaskbar = false;
            }
        }

        private void notifyIcon1_DoubleClick(object sender, System.EventArgs e)
        {
            // Restores in this order: visible, activated, back in the taskbar, then normal size.
            // The tray menu's show item repeats the same steps.
            this.Visible = true;
            this.Activate();
            this.ShowInTaskbar = true;
            this.WindowState = FormWindowState.Normal;
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are matched by the Name set in the designer, so a renamed item matches no
            // branch.
            if (e.ClickedItem.Name == "itShowMain")
            {
                this.Visible = true;
                this.Activate();
                this.ShowInTaskbar = true;
                this.WindowState = FormWindowState.Normal;
            }
            if (e.ClickedItem.Name == "itHelp")
            {
                System.Diagnostics.Process.Start(helplink);
            }
            if (e.ClickedItem.Name == "itGoSite")
            {
                System.Diagnostics.Process.Start(sitelink);
            }
            if (e.ClickedItem.Name == "itExit")
            {
                // Application.Exit still closes the form, so FormClosed aborts the worker threads.
                Application.Exit();
            } 
        }
        #endregion
    }
}
