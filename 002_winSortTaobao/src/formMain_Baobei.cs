/*
 * Single-item rank query on the second tab. The click handler copies the keyword, item name and
 * filter options into fields, then one background thread builds the first results URL and checks
 * for a no-result page. From the first page it works out how many items that page holds and the
 * step for later pages, then walks the generated page URLs in order. It stops at the first page
 * where the item is found, turns the in-page index into an overall rank, and sends the result
 * strings to the labels through Invoke. The Got*_Baobei fields carry results from that thread to
 * ResultSetting_Baobei, which must run on the window's thread.
 */
using System;
using System.Collections.Generic;
using GradientForms;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.Diagnostics;
using winSortTaobao.ADServiceWS;
using winSortTaobao.UpdateServiceWS;
using HelperService.Entity;
using HelperService.Service;
namespace winSortTaobao
{
    public partial class formMain : BaseFormGradient
    {
        /// <summary>
        /// The single query worker; CloseThread_Baobei aborts it, either from the close handler or
        /// from within the worker.
        /// </summary>
        private Thread thGetSort_Baobei;

        private int pages_Baobei;
        private string sort_Baobei;
        private string KeyWord_Baobei;
        private string BaobeiName_Baobei;
        private string platform_Baobei;
        private string style_Baobei;
        private string checkPara_Baobei;
        private string uriStr_Baobei;

        /// <summary>
        /// Result strings shown by ResultSetting_Baobei; "N" marks a value not found and matches
        /// the labels' designer text.
        /// </summary>
        private string GotSort_Baobei;
        private string GotPageNo_Baobei;
        private string GotPageUri_Baobei;
        private string GotPageUriText_Baobei;
        private string GotInPageIndex_Baobei;

        /// <summary>
        /// Items counted on the first result page and the step added for each later page; together
        /// they turn an in-page index into an overall rank.
        /// </summary>
        private int matchCount_Baobei;
        private int addNum_Baobei;

        /// <summary>
        /// Pages fetched so far; only the worker writes it, and NumSetting_Baobei shows it.
        /// </summary>
        private int GetNum_Baobei = 0; 

         #region Baobei
        private void QueryStart_Baobei()
        {
            // Resets the results before a new worker starts, so a query that never finds the item
            // shows "N" and an empty link instead of the previous query's values.
            GetNum_Baobei = 0;
            GotSort_Baobei = "N";
            GotPageNo_Baobei = "N";
            GotInPageIndex_Baobei = "N";
            GotPageUri_Baobei = "";
            GotPageUriText_Baobei = "";
            NumSetting_Baobei();
            ResultSetting_Baobei();
            btnQuery_Baobei.Enabled = false;
            lblState_Baobei.Text = "数据准备中...";
        }

        private void QueryEnd_Baobei()
        {
            btnQuery_Baobei.Enabled = true;
            lblState_Baobei.Text = "查询完毕";
        }

        private void NumSetting_Baobei()
        {
            lblGetNum_Baobei.Text = GetNum_Baobei.ToString();
        }

        private void ResultSetting_Baobei()
        {
            lblSort_Baobei.Text = GotSort_Baobei;
            lblPageNo_Baobei.Text = GotPageNo_Baobei;
            llblPageUri_Baobei.Text = GotPageUriText_Baobei;
            lblInPageIndex_Baobei.Text = GotInPageIndex_Baobei;
            // The click handler opens this LinkData, not the label's text.
            llblPageUri_Baobei.Links[0].LinkData = GotPageUri_Baobei;
        }

        private void btnQuery_Baobei_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtBaobei_Baobei.Text) || string.IsNullOrEmpty(txtKeyWord_Baobei.Text))
            {
                MessageBox.Show("宝贝名称或关键词不能为空");
            }
            else
            {
                QueryStart_Baobei();

                // SelectedValue is the combo item's Value member, and int.Parse throws if it is
                // not numeric.
                pages_Baobei = int.Parse(comPages_Baobei.SelectedValue.ToString());
                sort_Baobei = comSort_Baobei.SelectedValue.ToString();
                KeyWord_Baobei = txtKeyWord_Baobei.Text.Trim();
                BaobeiName_Baobei = txtBaobei_Baobei.Text.Trim();
                platform_Baobei = string.Empty;
                style_Baobei = string.Empty;

                // The designer checks the All and Grid buttons, and each pair sits in its own
                // panel, so one value of each is normally set. The worker later parses style as an
                // int.
                if (rbPlatformsAll_Baobei.Checked) platform_Baobei = "0";
                if (rbPlatformsMall_Baobei.Checked) platform_Baobei = "1";
                if (rbStyleGrid_Baobei.Checked) style_Baobei = "0";
                if (rbStyleList_Baobei.Checked) style_Baobei = "1";

                checkPara_Baobei = string.Empty;
                // Filters are appended as query fragments in a fixed order; with COD and online
                // checked, the result is "&support_cod=1&olu=yes".
                if (cbSupport_cod_Baobei.Checked) checkPara_Baobei += "&support_cod=1";
                if (cbIsprepay_Baobei.Checked) checkPara_Baobei += "&isprepay=1";
                if (cbPromoted_service4_Baobei.Checked) checkPara_Baobei += "&promoted_service4=4";
                if (cbUser_type_Baobei.Checked) checkPara_Baobei += "&user_type=1";
                if (cbOlu_Baobei.Checked) checkPara_Baobei += "&olu=yes";

                // All the fields above are set before Start, so the worker reads finished values.
                thGetSort_Baobei = new Thread(new ThreadStart(this.GetSortThread_Baobei));
                thGetSort_Baobei.IsBackground = true;
                thGetSort_Baobei.Start();
            }
        }

        private void GetSortThread_Baobei()
        {
            UrlCreator urlCreator = new UrlCreator();
            uriStr_Baobei = GetFirstPageUrl(KeyWord_Baobei, sort_Baobei, platform_Baobei, style_Baobei, checkPara_Baobei);

            // The searches run on this thread; the messages and the controls are set on the
            // window's thread.
            if (string.IsNullOrEmpty(uriStr_Baobei))
            {
                Invoke((MethodInvoker)delegate
                {
                    MessageBox.Show("查询验证出错，请检查是否有最新版本，升级解决问题");
                    QueryEnd_Baobei();
                });
            }
            else
            {
                TaoboHtmlHelper tHelper = new TaoboHtmlHelper();
                string html = tHelper.GetHtmlByUri(new Uri(uriStr_Baobei));
                bool isNoFound = tHelper.IsNoFound(html);

                // On no results the message waits for OK, then CloseThread_Baobei aborts this same
                // thread, so no later code runs.
                if (isNoFound)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        MessageBox.Show("给的关键字没有查询到数据，请检查关键字是否正确！");
                        QueryEnd_Baobei();
                    });
                    CloseThread_Baobei();
                }
                else
                {
                    string cutedHtml = string.Empty;

                    // Only the grid and list values select a cutter; any other value leaves
                    // cutedHtml empty.
                    TaobaoShowStyle showStyle = (TaobaoShowStyle)int.Parse(style_Baobei);
                    if (showStyle == TaobaoShowStyle.grid) cutedHtml = tHelper.CutHtmlBySearchForGrid(html);
                    if (showStyle == TaobaoShowStyle.list) cutedHtml = tHelper.CutHtmlBySearchForList(html);

                    matchCount_Baobei = tHelper.GetMatchCount(cutedHtml, MyReadonly.SORT_LI_STR);
                    addNum_Baobei = MyReadonly.LI_LIST_COUNT_42_40;

                    // In grid style, a first page of exactly 45 or 42 matches switches the step to
                    // LI_LIST_COUNT_45_42; every other case keeps LI_LIST_COUNT_42_40.
                    if ((matchCount_Baobei == 45 || matchCount_Baobei == 42) && style_Baobei == "0")
                    { addNum_Baobei = MyReadonly.LI_LIST_COUNT_45_42; }

                    Invoke((MethodInvoker)delegate { lblState_Baobei.Text = "开始查询..."; });
                    Uri[] uris = urlCreator.CreateUri(pages_Baobei, uriStr_Baobei, matchCount_Baobei, addNum_Baobei);

                    // Pages are fetched one after another on this thread. The loop breaks at the
                    // first page that reports an index other than -1, so later pages are never
                    // requested.
                    for (int i = 0; i < uris.Length; i++)
                    {
                        GetNum_Baobei++;
                        Invoke((MethodInvoker)NumSetting_Baobei);

                        Uri uri = uris[i];
                        int pageNo = i + 1;
                        TaoBaoHelper service = new TaoBaoHelper();
                        TaobaoParaStruct para = new TaobaoParaStruct();
                        para.QueryUrl = uri;
                        para.Seller = BaobeiName_Baobei;
                        para.ShowStyle = showStyle;
                        TaobaoReturnStruct sortList = service.GetSortForTaobao(para);

                        if (sortList.SortIndex != -1)
                        {
                            // Beyond page 1, the rank is the in-page index plus the items before
                            // that page: page 2 adds matchCount, and each later page adds another
                            // addNum. Example: with matchCount 40 and addNum 40, index 5 on page 3
                            // gives pageBegin 40 + 1 × 40 = 80 and rank 85.
                            int pageBegin = matchCount_Baobei + ((pageNo - 2) * addNum_Baobei);
                            GotPageUriText_Baobei = "点击进入该宝贝查询所在结果淘宝页面";
                            GotPageUri_Baobei = uris[i].AbsoluteUri;
                            GotPageNo_Baobei = pageNo.ToString();
                            GotInPageIndex_Baobei = sortList.SortIndex.ToString();

                            if (pageNo == 1) GotSort_Baobei = sortList.SortIndex.ToString();
                            else GotSort_Baobei = (sortList.SortIndex + pageBegin).ToString();

                            Invoke((MethodInvoker)ResultSetting_Baobei);
                            break;
                        }
                    }

                    // Runs whether or not the item was found; when it was not, the labels keep
                    // their "N" values.
                    Invoke((MethodInvoker)QueryEnd_Baobei);
                }
            }
        }

        private void llblPageUri_Baobei_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the clicked link visited, then opens its LinkData; an empty value, as before
            // any hit, shows a message instead.
            llblPageUri_Baobei.Links[llblPageUri_Baobei.Links.IndexOf(e.Link)].Visited = true;

            string url = e.Link.LinkData as string;
            if (string.IsNullOrEmpty(url))
                MessageBox.Show("没有链接地址！");
            else
                System.Diagnostics.Process.Start(url);
        }
        #endregion

        #region 关闭查询Thread
        /// <summary>
        /// Called from the close handler and from the worker itself; in the worker, aborting the
        /// current thread ends it at once.
        /// </summary>
        private void CloseThread_Baobei()
        {
            if (thGetSort_Baobei != null)
                thGetSort_Baobei.Abort();
        }
        #endregion
    }
}
