/*
 * Lists in a read-only grid the results of the shop-wide ranking plan for one day. The constructor
 * finds the day's result folder by filling MyReadonly.TASKPATH_SHOP with the startup path, the
 * date as yyyyMMdd and an empty third value. It then reads each file in that folder in name order,
 * deserializes it as TaskResult_ShopEntity and adds grid rows from its keyword list. All loading
 * happens in the constructor, before the form is shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HelperService.Entity;
using HelperService.Service;

namespace winZhuiciMain_Taobao
{
    /// <summary>
    /// 查看某天查询网店所有宝贝排名计划的执行结果
    /// </summary>
    public partial class ShowTaskResult_Shop : Form
    {
        public ShowTaskResult_Shop(DateTime day)
        {
            InitializeComponent();

            // The designer title is kept and the day is appended in yyyy-MM-dd form.
            Text = string.Format("{0} {1:yyyy-MM-dd}", Text, day);
            //当天结果文件夹，每个时间点一个文件
            string strTaskDataPath =
                String.Format(MyReadonly.TASKPATH_SHOP, Application.StartupPath, day.ToString("yyyyMMdd"), "");
            // With no folder for that day the grid stays empty and no message is shown.
            if (!FileHelper.ExistsFileDirectory(strTaskDataPath)) return;

            // Sorting by file name keeps the rows of one file together and sets their order.
            foreach (FileInfo file in FileHelper.GetFilesInDirectory(strTaskDataPath).OrderBy(f => f.Name))
            {
                var result = SimpleSerializer.Deserialize(typeof(TaskResult_ShopEntity),
                    FileHelper.ReadTxtFile(file.FullName)) as TaskResult_ShopEntity;
                foreach (TaskKeyWordsReslut_Shop keyword in result.resultKeywordList)
                {
                    //没有查到排名的关键词也列出一行
                    if (keyword.sorts.Count == 0)
                        dgvResult.Rows.Add(result.Time, keyword.Seller, keyword.KeyWord, "", "", "");
                    // Each ranking found gives one row in the grid's column order: time, seller,
                    // keyword, item, rank, page.
                    foreach (SortReturnStruct sort in keyword.sorts)
                        dgvResult.Rows.Add(result.Time, keyword.Seller, keyword.KeyWord, sort.Baobei, sort.Sort, sort.page);
                }
            }
        }
    }
}
