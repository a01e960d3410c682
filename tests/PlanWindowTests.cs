/*
 * Drives the plan program's windows end to end. Plans and task results are either written as
 * serialized files under the startup folder or entered through the settings window. Then the main
 * window and its result, mapping, time and history views are opened, and their labels, lists,
 * grids and log are checked. The constructor clears both data folders and waits out the edges of
 * the day, so times built as now plus or minus a few seconds stay inside today; Dispose clears the
 * folders again. Expected ranks come from the same catalogue the local server serves, read through
 * Matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HelperService.Entity;
using HelperService.Service;
using winZhuiciMain_Taobao;
using Xunit;
using static Tests.FormTestKit;

namespace Tests
{
    /// <summary>
    /// 003: plans and results live under Application.StartupPath, which is the test host's folder
    /// here; each test starts and ends with none there. The plans are times of one day, so a test
    /// waits, where need be, for the new day: the half minute before its start and the minute
    /// after it lie in one day.
    /// </summary>
    public class PlanWindowTests : IDisposable
    {
        /// <summary>
        /// Back keeps the time of day at 30 seconds or more, so now minus 30 seconds, the earliest
        /// point any test writes, is still today. Ahead keeps now plus a minute before midnight,
        /// and with it 23:59:59 and now plus 50 seconds.
        /// </summary>
        private static readonly TimeSpan Back = TimeSpan.FromSeconds(30), Ahead = TimeSpan.FromMinutes(1);
        /// <summary>
        /// Names today's task-result folder; it is read anew on each use, so it follows the clock.
        /// </summary>
        private static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }
        /// <summary>
        /// Each entry is a title and seller from the catalogue for this keyword, and the tests take
        /// entry i to be rank i + 1. At 40 items a page, dresses[49] is rank 50 on page 2 and
        /// dresses[84] is rank 85 on page 3.
        /// </summary>
        private readonly List<string[]> dresses = SearchSiteFixture.Matches("连衣裙");

        public PlanWindowTests()
        {
            // The server must be up before any window searches; after the first call this returns
            // at once.
            SearchSiteFixture.EnsureStarted();
            // Clears leftovers from a run that ended before its Dispose could run.
            Dispose();
            // Loops, rereading the clock, until the time of day is at least 30 seconds and more
            // than a minute from midnight. Before 00:00:30 it sleeps to today's 00:00:30; after
            // 23:59:00 it sleeps to tomorrow's 00:00:30, e.g. 80 seconds from 23:59:10.
            for (DateTime now = DateTime.Now; now.TimeOfDay < Back || now.TimeOfDay + Ahead >= TimeSpan.FromDays(1); now = DateTime.Now)
                Thread.Sleep(now.Date.AddDays(now.TimeOfDay < Back ? 0 : 1) + Back - now);
        }

        /// <summary>
        /// Deletes both data folders with all their files; a missing folder is skipped, so this
        /// also works when a test wrote nothing.
        /// </summary>
        public void Dispose()
        {
            foreach (string dir in new[] { "plantemp", "tasktemp" })
            {
                string path = Path.Combine(Application.StartupPath, dir);
                if (Directory.Exists(path)) Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// Fills a path format whose {0} is the startup folder; the args become {1}, {2} and so on,
        /// e.g. the day as yyyyMMdd and the time with underscores for task paths.
        /// </summary>
        private static string At(string format, params object[] args)
        {
            return string.Format(format, new object[] { Application.StartupPath }.Concat(args).ToArray());
        }

        /// <summary>
        /// Creates the file's folder first, then writes the entity as UTF-8 text with the same
        /// serializer the tests use to read results back.
        /// </summary>
        private static void Write(string path, object entity)
        {
            FileHelper.CreateFileDirectory(path);
            FileHelper.SaveTxtFile(path, SimpleSerializer.Serialize(entity), Encoding.UTF8, false);
        }

        /// <summary>
        /// Uses the current culture's long time pattern; plan times, expected list items and task
        /// file names all go through it, so they agree with each other.
        /// </summary>
        private static string Time(DateTime t)
        {
            return string.Format("{0:T}", t);
        }

        /// <summary>
        /// A shop plan for one seller with two keywords: first one the tests expect to find
        /// nothing, then the catalogue keyword. The other settings are fixed codes stored as
        /// strings.
        /// </summary>
        private static PlanSetting_ShopEntity ShopPlan(params string[] times)
        {
            return new PlanSetting_ShopEntity
            {
                MappingList = new List<SellerMappingKeywords>
                { new SellerMappingKeywords { Seller = "花语女装", KeyWords = new List<string> { "没有的东西", "连衣裙" } } },
                Times = times.ToList(), PlatFroms = "0", Style = "0", OrderBy = "99", Pages = "10"
            };
        }

        /// <summary>
        /// An item plan for the catalogue keyword with ranks 50 and 85 and, between them, a title
        /// that is not among the results; not static because it reads dresses.
        /// </summary>
        private PlanSetting_BaobeiEntity BaobeiPlan(params string[] times)
        {
            return new PlanSetting_BaobeiEntity
            {
                MappingList = new List<KeywordMappingBaobeis>
                { new KeywordMappingBaobeis { Keyword = "连衣裙", Baobei = new List<string> { dresses[49][0], "没有这个宝贝", dresses[84][0] } } },
                Times = times.ToList(), PlatFroms = "0", Style = "1", OrderBy = "99", Pages = "10"
            };
        }

        /// <summary>
        /// Waits for a window of that type name to appear, fails the test if none does, then looks
        /// it up again to return it.
        /// </summary>
        private static Form Opened(string typeName)
        {
            Assert.True(WaitFor(() => OpenForm(typeName) != null));
            return OpenForm(typeName);
        }

        [Fact]
        public void PlanSetting_SavesBothPlansThatShowAgainAfterARestart()
        {
            // Fills both tabs and saves; leaving the using block disposes the window, so the later
            // windows must load everything back from the saved files.
            using (PlanSetting setting = Show(new PlanSetting()))
            {
                Field<TextBox>(setting, "txtKey_Shop").Text = "花语女装";
                // Holds a blank line and a repeated keyword; the reloaded mapping shows each
                // keyword once and no empty one.
                Field<TextBox>(setting, "txtValues_Shop").Text = "连衣裙\r\n\r\nT恤\r\n连衣裙";
                Field<Button>(setting, "btnAddMapping_Shop").PerformClick();
                // Two single points, added out of order: 10:20 and then 9:30.
                Field<DateTimePicker>(setting, "dtpTime_Shop").Value = DateTime.Today.AddHours(10).AddMinutes(20);
                Field<Button>(setting, "btnAddTime_Shop").PerformClick();
                Field<DateTimePicker>(setting, "dtpTime_Shop").Value = DateTime.Today.AddHours(9.5);
                Field<Button>(setting, "btnAddTime_Shop").PerformClick();
                // The batch adds a point every 20 minutes from 10:00 to 11:00: 10:00, 10:20, 10:40
                // and 11:00. Since 10:20 already exists, the plan ends with five points.
                Field<DateTimePicker>(setting, "dtpStart_Shop").Value = DateTime.Today.AddHours(10);
                Field<DateTimePicker>(setting, "dtpEnd_Shop").Value = DateTime.Today.AddHours(11);
                Field<ComboBox>(setting, "comSpace_Shop").SelectedValue = "20";
                Field<Button>(setting, "btnAddBatch_Shop").PerformClick();
                Field<RadioButton>(setting, "rbPlatformsMall_Shop").Checked = true;
                // Choosing the mall platform leaves five sort choices; this is checked before one
                // is picked.
                Assert.Equal(5, Field<ComboBox>(setting, "comSort_Shop").Items.Count);
                Field<ComboBox>(setting, "comSort_Shop").SelectedValue = "3";
                Field<ComboBox>(setting, "comPages_Shop").SelectedValue = "30";
                Field<CheckBox>(setting, "cbOlu_Shop").Checked = true;

                Field<TabControl>(setting, "tabPlan").SelectedIndex = 1;
                Field<TextBox>(setting, "txtKey_Baobei").Text = "连衣裙";
                Field<TextBox>(setting, "txtValues_Baobei").Text = "宝贝甲\r\n宝贝乙";
                Field<Button>(setting, "btnAddMapping_Baobei").PerformClick();
                // Adds the picker's current value, giving the item plan its one time point.
                Field<Button>(setting, "btnAddTime_Baobei").PerformClick();
                Field<RadioButton>(setting, "rbStyleList_Baobei").Checked = true;
                Field<Button>(setting, "btnSave").PerformClick();
            }

            // A fresh main window reads the counts from the saved plans.
            using (formMain main = Show(new formMain()))
            {
                Assert.Equal("1", Field<Label>(main, "lblMappingNum_Shop").Text);
                Assert.Equal("5", Field<Label>(main, "lblTimeNum_Shop").Text);
                Assert.Equal("1", Field<Label>(main, "lblMappingNum_Baobei").Text);
                Assert.Equal("1", Field<Label>(main, "lblTimeNum_Baobei").Text);
            }
            using (PlanSetting again = Show(new PlanSetting()))
            {
                // The sorted points in hours. 10 + 1/3 and 10 + 2/3 hours are 620 and 640 minutes,
                // i.e. 10:20 and 10:40; Math.Round turns a float product such as 639.99 into whole
                // minutes.
                string[] expected = new[] { 9.5, 10, 10 + 1 / 3.0, 10 + 2 / 3.0, 11 }
                    .Select(h => Time(DateTime.Today.AddMinutes(Math.Round(h * 60)))).ToArray();
                Assert.Equal(expected, Field<ListBox>(again, "lstTime_Shop").Items.Cast<string>());
                Assert.Equal("花语女装：连衣裙，T恤", Field<ListBox>(again, "lstMapping_Shop").Items[0]);
                Assert.True(Field<RadioButton>(again, "rbPlatformsMall_Shop").Checked);
                Assert.Equal("3", Field<ComboBox>(again, "comSort_Shop").SelectedValue);
                Assert.Equal("30", Field<ComboBox>(again, "comPages_Shop").SelectedValue);
                Assert.True(Field<CheckBox>(again, "cbOlu_Shop").Checked);
                Assert.True(Field<RadioButton>(again, "rbStyleList_Baobei").Checked);
                Assert.Equal("连衣裙：宝贝甲，宝贝乙", Field<ListBox>(again, "lstMapping_Baobei").Items[0]);
            }
        }

        [Fact]
        public void PlanSetting_KeepsAPlanWithoutTimePointsUnsaved()
        {
            using (PlanSetting setting = Show(new PlanSetting()))
            {
                Field<TextBox>(setting, "txtKey_Shop").Text = "花语女装";
                Field<TextBox>(setting, "txtValues_Shop").Text = "连衣裙";
                Field<Button>(setting, "btnAddMapping_Shop").PerformClick();
                // There is a mapping but no time point, so saving shows a message, which must
                // carry the not-saved text.
                string message = MessageOf(() => Field<Button>(setting, "btnSave").PerformClick());
                Assert.Contains("未保存", message);
            }
            // No shop plan file may have been written.
            Assert.False(File.Exists(At(MyReadonly.PLANPATH_SHOP)));
        }

        [Fact]
        public void Start_ShowsPlanCountsTodaysTasksAndStates()
        {
            // Three time points and two result files for today give the counts 3 and 2.
            Write(At(MyReadonly.PLANPATH_SHOP), ShopPlan("09:00:00", "21:00:00", "22:00:00"));
            Write(At(MyReadonly.TASKPATH_SHOP, Today, "09_00_00"), new TaskResult_ShopEntity());
            Write(At(MyReadonly.TASKPATH_SHOP, Today, "21_00_00"), new TaskResult_ShopEntity());
            using (formMain main = Show(new formMain()))
            {
                Assert.Equal("1", Field<Label>(main, "lblMappingNum_Shop").Text);
                Assert.Equal("3", Field<Label>(main, "lblTimeNum_Shop").Text);
                Assert.Equal("2", Field<Label>(main, "lblTaskNum_Shop").Text);
                // No item-plan results exist, so that count is 0.
                Assert.Equal("0", Field<Label>(main, "lblTaskNum_Baobei").Text);
                // Neither plan has been started, so the shop state shows the stopped text and the
                // item plan offers start but not stop.
                Assert.Equal("停止", Field<Label>(main, "lblState_Shop").Text);
                Assert.True(Field<Button>(main, "btnStart_Baobei").Visible);
                Assert.False(Field<Button>(main, "btnStop_Baobei").Visible);
            }
        }

        [Fact]
        public void PlanRunsAtItsTimePointsAndStopsAfterTheLast()
        {
            // Both points are still ahead when 开始 is pressed, after the window has opened on a
            // busy machine too, and the second comes when the first run has ended.
            DateTime now = DateTime.Now;
            // Points 10 and 14 seconds ahead; the constructor's wait keeps both inside today.
            Write(At(MyReadonly.PLANPATH_SHOP), ShopPlan(Time(now.AddSeconds(10)), Time(now.AddSeconds(14))));
            // One-based ranks of the seller's items among all matches: if the seller holds the 3rd
            // and 45th matches, expected is {3, 45}.
            List<int> expected = Enumerable.Range(1, dresses.Count).Where(r => dresses[r - 1][1] == "花语女装").ToList();
            using (formMain main = Show(new formMain()))
            {
                // Starting switches the state to the started text and shows the stop button at
                // once.
                Field<Button>(main, "btnStart_Shop").PerformClick();
                Assert.Equal("开始", Field<Label>(main, "lblState_Shop").Text);
                Assert.True(Field<Button>(main, "btnStop_Shop").Visible);
                // Allows 30 seconds for both runs and for the automatic stop after the last point.
                Assert.True(WaitFor(() => Field<Label>(main, "lblState_Shop").Text == "停止", 30000));

                // One result file per run.
                Assert.Equal("2", Field<Label>(main, "lblTaskNum_Shop").Text);
                string log = Field<TextBox>(main, "txtLog").Text;
                // The log reports the second point's run as ended with success, followed by the
                // automatic stop.
                Assert.Contains("时间点" + Time(now.AddSeconds(14)) + "查询网店所有宝贝排名计划任务执行结束 结果：成功", log);
                Assert.Contains("任务自动停止", log);
                // The first run's file is named after its time with the colons turned into
                // underscores.
                TaskResult_ShopEntity result = (TaskResult_ShopEntity)SimpleSerializer.Deserialize(typeof(TaskResult_ShopEntity),
                    FileHelper.ReadTxtFile(At(MyReadonly.TASKPATH_SHOP, Today, Time(now.AddSeconds(10)).Replace(":", "_"))));
                Assert.Equal(expected, result.resultKeywordList[0].sorts.Select(s => s.Sort));
                // The last rank's page at 40 items a page: rank 45 gives 44 / 40 + 1 = 2.
                Assert.Equal((expected.Last() - 1) / 40 + 1, result.resultKeywordList[0].sorts.Last().page);

                // The result view lists both runs, one row per ranked item in each, so row 1 is
                // the first run's second item.
                Field<Button>(main, "btnShowTaskNum_Shop").PerformClick();
                DataGridView rows = Field<DataGridView>(Opened("ShowTaskResult_Shop"), "dgvResult");
                Assert.Equal(2 * expected.Count, rows.Rows.Count);
                Assert.Equal(dresses[expected[1] - 1][0], rows.Rows[1].Cells["colBaobei"].Value);
                Assert.Equal(expected[1], rows.Rows[1].Cells["colSort"].Value);
                // Closed by name because the main window opened it, not the test.
                OpenForm("ShowTaskResult_Shop").Close();
            }
        }

        [Fact]
        public void StopButtonStopsAStartedPlan()
        {
            // Under the constructor's wait, 23:59:59 is always ahead, so the plan starts and stays
            // waiting.
            Write(At(MyReadonly.PLANPATH_BAOBEI), BaobeiPlan("23:59:59"));
            using (formMain main = Show(new formMain()))
            {
                Field<Button>(main, "btnStart_Baobei").PerformClick();
                Assert.Equal("开始", Field<Label>(main, "lblState_Baobei").Text);
                // Stopping returns the state to the stopped text and logs the item plan's stop.
                Field<Button>(main, "btnStop_Baobei").PerformClick();
                Assert.Equal("停止", Field<Label>(main, "lblState_Baobei").Text);
                Assert.Contains("查询单个宝贝排名计划任务停止", Field<TextBox>(main, "txtLog").Text);
            }
        }

        [Fact]
        public void BaobeiPlanRunFindsEachItemWithRankAndPage()
        {
            // A keyword with no result before it leaves the later mappings searched.
            PlanSetting_BaobeiEntity plan = BaobeiPlan("23:59:59");
            // Adds a first mapping whose keyword the test expects to find nothing, so that later
            // mappings must still be searched.
            plan.MappingList.Insert(0, new KeywordMappingBaobeis { Keyword = "没有的东西", Baobei = new List<string> { "某宝贝" } });
            Write(At(MyReadonly.PLANPATH_BAOBEI), plan);
            using (formMain main = Show(new formMain()))
            {
                // Runs the plan once directly, as if at 10:00:00, without waiting for the clock;
                // the call must return true, and the result file takes that time's name.
                Assert.Equal(true, Call(main, "BeginPlan_Baobei", "10:00:00"));
            }
            TaskResult_BaobeiEntity result = (TaskResult_BaobeiEntity)SimpleSerializer.Deserialize(typeof(TaskResult_BaobeiEntity),
                FileHelper.ReadTxtFile(At(MyReadonly.TASKPATH_BAOBEI, Today, "10_00_00")));
            // The missing title and the empty keyword leave no entries; the found titles are ranks
            // 50 and 85, on pages (rank − 1) / 40 + 1 = 2 and 3.
            Assert.Equal(new[] { 50, 85 }, result.resultBaobeiList.Select(r => r.Sort));
            Assert.Equal(new[] { 2, 3 }, result.resultBaobeiList.Select(r => r.page));
            Assert.Equal(dresses[84][0], result.resultBaobeiList[1].Baobei);

            // The view of today's results shows the run's two rows with its time.
            using (ShowTaskResult_Baobei view = Show(new ShowTaskResult_Baobei(DateTime.Now)))
            {
                DataGridView rows = Field<DataGridView>(view, "dgvResult");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("10:00:00", rows.Rows[0].Cells["colTime"].Value);
                Assert.Equal(50, rows.Rows[0].Cells["colSort"].Value);
                Assert.Equal(2, rows.Rows[0].Cells["colPage"].Value);
            }
        }

        [Fact]
        public void StartIsRefusedWithoutAPlanOrWhenAllTimePointsPassed()
        {
            using (formMain main = Show(new formMain()))
            {
                // With no plan file, start is refused with the plan-error message.
                Assert.Contains("计划设置有错误", MessageOf(() => Field<Button>(main, "btnStart_Shop").PerformClick()));
            }
            // Both points lie before now; because the test starts at least 30 seconds after
            // midnight, now − 1 s is still today.
            Write(At(MyReadonly.PLANPATH_SHOP), ShopPlan("00:00:00", Time(DateTime.Now.AddSeconds(-1))));
            using (formMain main = Show(new formMain()))
            {
                Assert.Contains("所有时间点都小于当前时间", MessageOf(() => Field<Button>(main, "btnStart_Shop").PerformClick()));
                // The refused start leaves the state stopped.
                Assert.Equal("停止", Field<Label>(main, "lblState_Shop").Text);
            }
        }

        [Fact]
        public void NextTimePointIsTheFirstOneAfterNow()
        {
            DateTime now = DateTime.Now;
            // One point is past and two are ahead; all three stay inside today under the
            // constructor's wait.
            Write(At(MyReadonly.PLANPATH_SHOP), ShopPlan(Time(now.AddSeconds(-30)), Time(now.AddSeconds(30)), Time(now.AddSeconds(50))));
            using (formMain main = Show(new formMain()))
            {
                // Calls the private method that picks the next point, then reads the field it
                // sets.
                Call(main, "SettingNextTime_Shop");
                // The earliest point after now is +30 s, not the past −30 s point or the later +50
                // s one.
                Assert.Equal(Time(now.AddSeconds(30)), Field<string>(main, "nextTime_Shop"));
            }
        }

        [Fact]
        public void MappingAndTimeViewsShowTheSavedPlans()
        {
            Write(At(MyReadonly.PLANPATH_SHOP), ShopPlan("09:00:00", "21:00:00"));
            Write(At(MyReadonly.PLANPATH_BAOBEI), BaobeiPlan("08:00:00"));
            using (formMain main = Show(new formMain()))
            {
                // Each button opens a view window, which the test finds by type name.
                Field<Button>(main, "btnCheckMapping_Shop").PerformClick();
                TreeNode seller = Field<TreeView>(Opened("CheckMapping_Shop"), "tvMapping").Nodes[0];
                Assert.Equal("花语女装", seller.Text);
                // The seller node holds the keywords in plan order.
                Assert.Equal(new[] { "没有的东西", "连衣裙" }, seller.Nodes.Cast<TreeNode>().Select(n => n.Text));

                Field<Button>(main, "btnCheckMapping_Baobei").PerformClick();
                TreeNode keyword = Field<TreeView>(Opened("CheckMapping_Baobei"), "tvMapping").Nodes[0];
                Assert.Equal("连衣裙", keyword.Text);
                // The third child is the 85th match, after the title that is not among the
                // results.
                Assert.Equal(dresses[84][0], keyword.Nodes[2].Text);

                Field<Button>(main, "btnShowTime_Shop").PerformClick();
                // The time view lists the shop plan's points in order.
                Assert.Equal(new[] { "09:00:00", "21:00:00" }, Field<ListBox>(Opened("ShowTime"), "lstTime").Items.Cast<string>());
                // These views were opened by the main window, so they are closed by name.
                foreach (string name in new[] { "CheckMapping_Shop", "CheckMapping_Baobei", "ShowTime" }) OpenForm(name).Close();
            }
        }

        [Fact]
        public void HistoryOpensTheResultsOfTheChosenDay()
        {
            // January 5 of this year; it goes into the task path as yyyyMMdd.
            DateTime day = new DateTime(DateTime.Now.Year, 1, 5);
            // One keyword with a rank and one with an empty rank list.
            Write(At(MyReadonly.TASKPATH_SHOP, day.ToString("yyyyMMdd"), "08_00_00"), new TaskResult_ShopEntity
            {
                Time = "08:00:00",
                resultKeywordList = new List<TaskKeyWordsReslut_Shop>
                {
                    new TaskKeyWordsReslut_Shop { Seller = "木子家", KeyWord = "连衣裙", sorts = new List<SortReturnStruct> { new SortReturnStruct { Baobei = "某宝贝", Sort = 44, page = 2 } } },
                    new TaskKeyWordsReslut_Shop { Seller = "木子家", KeyWord = "T恤", sorts = new List<SortReturnStruct>() }
                }
            });
            using (formMain main = Show(new formMain()))
            {
                Field<ToolStripButton>(main, "tsbShowHistory").PerformClick();
                Form history = Opened("ShowHistory");
                Field<DateTimePicker>(history, "dtpDay").Value = day;
                Field<Button>(history, "btnShowShop").PerformClick();
                Form view = Opened("ShowTaskResult_Shop");
                DataGridView rows = Field<DataGridView>(view, "dgvResult");
                // Each keyword gets a row; the one with no rank shows an empty sort cell.
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal(44, rows.Rows[0].Cells["colSort"].Value);
                Assert.Equal("T恤", rows.Rows[1].Cells["colKeyword"].Value);
                Assert.Equal("", rows.Rows[1].Cells["colSort"].Value);
                // No item results were written for that day, so that view has no rows.
                Field<Button>(history, "btnShowBaobei").PerformClick();
                Assert.Equal(0, Field<DataGridView>(Opened("ShowTaskResult_Baobei"), "dgvResult").Rows.Count);
                foreach (string name in new[] { "ShowTaskResult_Shop", "ShowTaskResult_Baobei", "ShowHistory" }) OpenForm(name).Close();
            }
        }
    }
}
