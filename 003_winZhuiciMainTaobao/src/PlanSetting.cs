/*
 * Edits and saves two ranking-query plans side by side: one for all of a shop's items, driven by
 * the _Shop controls, and one for single items, driven by the _Baobei controls. Each plan has a
 * mapping list, a list of time points and search options, handled by parallel methods that differ
 * only in the controls and entity types they use. Mapping edits change the in-memory lists and
 * then redraw their list boxes. Time edits work on the list boxes themselves, which hold the only
 * copy of the times until saving. Saving writes each complete plan to its own file and then closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HelperService.Entity;
using HelperService.Service;

namespace winZhuiciMain_Taobao
{
    /// <summary>
    /// 计划设置：编辑并保存查询网店所有宝贝排名计划和查询单个宝贝排名计划
    /// </summary>
    public partial class PlanSetting : Form
    {
        /// <summary>
        /// Both paths are fixed when the form is constructed, by putting the executable's folder
        /// into the MyReadonly format strings; loading and saving use the same two paths.
        /// </summary>
        private readonly string strPath_Shop =
            String.Format(MyReadonly.PLANPATH_SHOP, Application.StartupPath); //查询网店所有宝贝排名计划文件路径
        private readonly string strPath_Baobei =
            String.Format(MyReadonly.PLANPATH_BAOBEI, Application.StartupPath); //查询单个宝贝排名计划文件路径

        /// <summary>
        /// 正在编辑的对应列表
        /// </summary>
        private List<SellerMappingKeywords> mappingList_Shop = new List<SellerMappingKeywords>();
        /// <summary>
        /// After loading, each list is the plan's deserialized list and is edited in place. Its
        /// order always matches the rows of its list box, because every add, remove and load
        /// redraws the box from the list, and the remove handlers rely on that to delete by the
        /// box's selected index.
        /// </summary>
        private List<KeywordMappingBaobeis> mappingList_Baobei = new List<KeywordMappingBaobeis>();

        public PlanSetting()
        {
            InitializeComponent();

            // The option lists are bound before the plans load, so the SelectedValue assignments
            // in LoadPlan_Shop and LoadPlan_Baobei have items to match.
            EntityHelper h = new EntityHelper();
            comSort_Shop.DataSource = h.GetSortListAll();
            comPages_Shop.DataSource = h.GetPageList();
            comSpace_Shop.DataSource = h.GetBatchTimeSpace();
            comSort_Baobei.DataSource = h.GetSortListAll();
            comPages_Baobei.DataSource = h.GetPageList();
            comSpace_Baobei.DataSource = h.GetBatchTimeSpace();

            LoadPlan_Shop();
            LoadPlan_Baobei();
        }

        #region 读取已保存的计划

        /// <summary>
        /// Null means no plan. It comes back silently when the file is absent, after a message box
        /// when reading or deserializing throws, and through the as cast when the deserialized
        /// object is not a T.
        /// </summary>
        private static T ReadPlan<T>(string path) where T : class
        {
            if (!File.Exists(path)) return null;
            try
            {
                return SimpleSerializer.Deserialize(typeof(T), FileHelper.ReadTxtFile(path)) as T;
            }
            catch
            {
                MessageBox.Show("读取计划设置数据失败");
                return null;
            }
        }

        private void LoadPlan_Shop()
        {
            var plan = ReadPlan<PlanSetting_ShopEntity>(strPath_Shop);
            // With no usable plan, the tab keeps its empty lists and the combo defaults.
            if (plan == null) return;

            mappingList_Shop = plan.MappingList;
            ShowMapping_Shop();
            // Saved times go straight into the list box without passing through AddTimes, so they
            // keep the text and order written by btnSave_Click.
            lstTime_Shop.Items.AddRange(plan.Times.ToArray());
            // The platform radio is set before the sort value. If its CheckedChanged handler swaps
            // the sort list through BindSort, the saved OrderBy is then looked up in the list that
            // fits that platform.
            rbPlatformsMall_Shop.Checked = plan.PlatFroms == "1";
            rbStyleList_Shop.Checked = plan.Style == "1";
            comSort_Shop.SelectedValue = plan.OrderBy;
            comPages_Shop.SelectedValue = plan.Pages;
            cbIsprepay_Shop.Checked = plan.Isprepay;
            cbPromoted_service4_Shop.Checked = plan.Promoted_service4;
            cbUser_type_Shop.Checked = plan.User_type;
            cbSupport_cod_Shop.Checked = plan.Support_cod;
            cbOlu_Shop.Checked = plan.Olu;
        }

        private void LoadPlan_Baobei()
        {
            var plan = ReadPlan<PlanSetting_BaobeiEntity>(strPath_Baobei);
            if (plan == null) return;

            mappingList_Baobei = plan.MappingList;
            ShowMapping_Baobei();
            lstTime_Baobei.Items.AddRange(plan.Times.ToArray());
            rbPlatformsMall_Baobei.Checked = plan.PlatFroms == "1";
            rbStyleList_Baobei.Checked = plan.Style == "1";
            comSort_Baobei.SelectedValue = plan.OrderBy;
            comPages_Baobei.SelectedValue = plan.Pages;
            cbIsprepay_Baobei.Checked = plan.Isprepay;
            cbPromoted_service4_Baobei.Checked = plan.Promoted_service4;
            cbUser_type_Baobei.Checked = plan.User_type;
            cbSupport_cod_Baobei.Checked = plan.Support_cod;
            cbOlu_Baobei.Checked = plan.Olu;
        }

        #endregion

        #region 对应设置

        /// <summary>
        /// 多行文本框中每行一项，去掉空行和重复项
        /// </summary>
        private static List<string> Lines(TextBox txt)
        {
            // Example: lines " a", "", "a", "b " give ["a", "b"]; the first occurrence keeps its
            // place.
            return txt.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).Distinct().ToList();
        }

        private void ShowMapping_Shop()
        {
            // The box is rebuilt from scratch in list order, e.g. seller abc with keywords x and y
            // shows as "abc：x，y".
            lstMapping_Shop.Items.Clear();
            foreach (SellerMappingKeywords m in mappingList_Shop)
                lstMapping_Shop.Items.Add(m.Seller + "：" + string.Join("，", m.KeyWords));
        }

        private void ShowMapping_Baobei()
        {
            lstMapping_Baobei.Items.Clear();
            foreach (KeywordMappingBaobeis m in mappingList_Baobei)
                lstMapping_Baobei.Items.Add(m.Keyword + "：" + string.Join("，", m.Baobei));
        }

        /// <summary>
        /// 已有的旺旺ID再次添加时，用新的关键词替换原来的
        /// </summary>
        private void btnAddMapping_Shop_Click(object sender, EventArgs e)
        {
            string seller = txtKey_Shop.Text.Trim();
            List<string> keywords = Lines(txtValues_Shop);
            if (seller.Length == 0 || keywords.Count == 0)
            {
                MessageBox.Show("旺旺ID和关键词不能为空");
                return;
            }
            // Matching is exact and case-sensitive; a replaced entry loses its old position and
            // moves to the end of both the list and the list box.
            mappingList_Shop.RemoveAll(m => m.Seller == seller);
            mappingList_Shop.Add(new SellerMappingKeywords { Seller = seller, KeyWords = keywords });
            ShowMapping_Shop();
            txtKey_Shop.Clear();
            txtValues_Shop.Clear();
        }

        private void btnAddMapping_Baobei_Click(object sender, EventArgs e)
        {
            string keyword = txtKey_Baobei.Text.Trim();
            List<string> baobeis = Lines(txtValues_Baobei);
            if (keyword.Length == 0 || baobeis.Count == 0)
            {
                MessageBox.Show("关键词和宝贝名不能为空");
                return;
            }
            mappingList_Baobei.RemoveAll(m => m.Keyword == keyword);
            mappingList_Baobei.Add(new KeywordMappingBaobeis { Keyword = keyword, Baobei = baobeis });
            ShowMapping_Baobei();
            txtKey_Baobei.Clear();
            txtValues_Baobei.Clear();
        }

        private void btnRemoveMapping_Shop_Click(object sender, EventArgs e)
        {
            // Without a selection, nothing is removed.
            if (lstMapping_Shop.SelectedIndex < 0) return;
            mappingList_Shop.RemoveAt(lstMapping_Shop.SelectedIndex);
            ShowMapping_Shop();
        }

        private void btnRemoveMapping_Baobei_Click(object sender, EventArgs e)
        {
            if (lstMapping_Baobei.SelectedIndex < 0) return;
            mappingList_Baobei.RemoveAt(lstMapping_Baobei.SelectedIndex);
            ShowMapping_Baobei();
        }

        #endregion

        #region 时间点

        /// <summary>
        /// 把时间点并入列表：精确到秒，升序，不重复。
        /// 以"{0:T}"格式写出，与主窗体定时器比较时用的格式相同
        /// </summary>
        private static void AddTimes(ListBox lstTime, IEnumerable<DateTime> times)
        {
            // Existing rows are parsed back with DateTime.Parse and merged with the new values.
            // Each value is cut to hour, minute and second, which drops the date and milliseconds,
            // then deduplicated, sorted and written back. Example: rows 08:00:00 and 09:00:00 plus
            // 07:30:15.500 and 08:00:00 give 07:30:15, 08:00:00, 09:00:00.
            var all = lstTime.Items.Cast<string>().Select(s => DateTime.Parse(s)).Concat(times)
                .Select(t => new TimeSpan(t.Hour, t.Minute, t.Second)).Distinct().OrderBy(t => t)
                .Select(t => string.Format("{0:T}", DateTime.Today.Add(t))).ToArray();
            lstTime.Items.Clear();
            lstTime.Items.AddRange(all);
        }

        /// <summary>
        /// 从开始时间到结束时间（含），每隔若干分钟一个时间点
        /// </summary>
        private static void AddBatch(ListBox lstTime, DateTime start, DateTime end, string minutes)
        {
            var times = new List<DateTime>();
            // Only the time of day of start and end counts, both placed on today. Example: 09:00
            // to 10:00 every 20 minutes gives 09:00, 09:20, 09:40 and 10:00. An end before the
            // start gives no points, and a step past midnight lands after last and stops the loop.
            DateTime last = DateTime.Today.Add(end.TimeOfDay);
            for (DateTime t = DateTime.Today.Add(start.TimeOfDay); t <= last; t = t.AddMinutes(int.Parse(minutes)))
                times.Add(t);
            AddTimes(lstTime, times);
        }

        private void btnAddTime_Shop_Click(object sender, EventArgs e)
        {
            AddTimes(lstTime_Shop, new[] { dtpTime_Shop.Value });
        }

        private void btnAddTime_Baobei_Click(object sender, EventArgs e)
        {
            AddTimes(lstTime_Baobei, new[] { dtpTime_Baobei.Value });
        }

        private void btnRemoveTime_Shop_Click(object sender, EventArgs e)
        {
            // Removing a row keeps the others in order, so the list stays sorted.
            if (lstTime_Shop.SelectedIndex >= 0) lstTime_Shop.Items.RemoveAt(lstTime_Shop.SelectedIndex);
        }

        private void btnRemoveTime_Baobei_Click(object sender, EventArgs e)
        {
            if (lstTime_Baobei.SelectedIndex >= 0) lstTime_Baobei.Items.RemoveAt(lstTime_Baobei.SelectedIndex);
        }

        private void btnAddBatch_Shop_Click(object sender, EventArgs e)
        {
            // The interval reaches AddBatch as the text of the selected value and is parsed there
            // with int.Parse.
            AddBatch(lstTime_Shop, dtpStart_Shop.Value, dtpEnd_Shop.Value, comSpace_Shop.SelectedValue.ToString());
        }

        private void btnAddBatch_Baobei_Click(object sender, EventArgs e)
        {
            AddBatch(lstTime_Baobei, dtpStart_Baobei.Value, dtpEnd_Baobei.Value, comSpace_Baobei.SelectedValue.ToString());
        }

        #endregion

        #region 平台与排序

        /// <summary>
        /// 商城只有 GetSortListMall 中的排序，切换平台时换排序列表，尽量保留原来的选择
        /// </summary>
        private static void BindSort(ComboBox comSort, bool mall)
        {
            // The old selection is reapplied after rebinding. When the new list lacks that value,
            // SelectedIndex ends up below zero, so the first item is chosen instead.
            object selected = comSort.SelectedValue;
            EntityHelper h = new EntityHelper();
            comSort.DataSource = mall ? h.GetSortListMall() : h.GetSortListAll();
            comSort.SelectedValue = selected;
            if (comSort.SelectedIndex < 0) comSort.SelectedIndex = 0;
        }

        private void rbPlatformsMall_Shop_CheckedChanged(object sender, EventArgs e)
        {
            BindSort(comSort_Shop, rbPlatformsMall_Shop.Checked);
        }

        private void rbPlatformsMall_Baobei_CheckedChanged(object sender, EventArgs e)
        {
            BindSort(comSort_Baobei, rbPlatformsMall_Baobei.Checked);
        }

        #endregion

        #region 保存

        private static void WritePlan(string path, object plan)
        {
            // The file's folder is created before the plan text is written as UTF-8.
            FileHelper.CreateFileDirectory(path);
            FileHelper.SaveTxtFile(path, SimpleSerializer.Serialize(plan), Encoding.GetEncoding("utf-8"), false);
        }

        /// <summary>
        /// 没有对应或没有时间点的计划不保存（开始计划时要读最后一个时间点）
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var unsaved = new List<string>();

            // Each plan is checked on its own: an incomplete plan is skipped and its earlier file,
            // if any, is left unchanged, while the other plan can still be saved. OrderBy and
            // Pages call ToString on SelectedValue, so both combos need a selection.
            if (mappingList_Shop.Count == 0 || lstTime_Shop.Items.Count == 0)
                unsaved.Add(tabShop.Text);
            else
                WritePlan(strPath_Shop, new PlanSetting_ShopEntity
                {
                    MappingList = mappingList_Shop,
                    Times = lstTime_Shop.Items.Cast<string>().ToList(),
                    PlatFroms = rbPlatformsMall_Shop.Checked ? "1" : "0",
                    Style = rbStyleList_Shop.Checked ? "1" : "0",
                    OrderBy = comSort_Shop.SelectedValue.ToString(),
                    Pages = comPages_Shop.SelectedValue.ToString(),
                    Isprepay = cbIsprepay_Shop.Checked,
                    Promoted_service4 = cbPromoted_service4_Shop.Checked,
                    User_type = cbUser_type_Shop.Checked,
                    Support_cod = cbSupport_cod_Shop.Checked,
                    Olu = cbOlu_Shop.Checked
                });

            // The same rule applies to the single-item plan, with its tab title going into the
            // notice.
            if (mappingList_Baobei.Count == 0 || lstTime_Baobei.Items.Count == 0)
                unsaved.Add(tabBaobei.Text);
            else
                WritePlan(strPath_Baobei, new PlanSetting_BaobeiEntity
                {
                    MappingList = mappingList_Baobei,
                    Times = lstTime_Baobei.Items.Cast<string>().ToList(),
                    PlatFroms = rbPlatformsMall_Baobei.Checked ? "1" : "0",
                    Style = rbStyleList_Baobei.Checked ? "1" : "0",
                    OrderBy = comSort_Baobei.SelectedValue.ToString(),
                    Pages = comPages_Baobei.SelectedValue.ToString(),
                    Isprepay = cbIsprepay_Baobei.Checked,
                    Promoted_service4 = cbPromoted_service4_Baobei.Checked,
                    User_type = cbUser_type_Baobei.Checked,
                    Support_cod = cbSupport_cod_Baobei.Checked,
                    Olu = cbOlu_Baobei.Checked
                });

            // Skipped plans are named by their tab titles, joined with 、.
            if (unsaved.Count > 0)
                MessageBox.Show(string.Join("、", unsaved) + "没有对应或时间点，未保存");
            // The form closes whether or not anything was skipped, so unsaved edits to a skipped
            // plan are lost.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
