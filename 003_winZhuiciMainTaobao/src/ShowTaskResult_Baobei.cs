/*
 * Lists one day's single-item ranking results in a grid, read from the per-time-point files in
 * that day's folder.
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
    /// 查看某天查询单个宝贝排名计划的执行结果
    /// </summary>
    public partial class ShowTaskResult_Baobei : Form
    {
        public ShowTaskResult_Baobei(DateTime day)
        {
            InitializeComponent();

            // Appends the day in yyyy-MM-dd form to the designer title.
            Text = string.Format("{0} {1:yyyy-MM-dd}", Text, day);
            //当天结果文件夹，每个时间点一个文件
            string strTaskDataPath =
                String.Format(MyReadonly.TASKPATH_BAOBEI, Application.StartupPath, day.ToString("yyyyMMdd"), "");
            // If the day's folder is missing, the grid stays empty.
            if (!FileHelper.ExistsFileDirectory(strTaskDataPath)) return;

            foreach (FileInfo file in FileHelper.GetFilesInDirectory(strTaskDataPath).OrderBy(f => f.Name))
            {
                var result = SimpleSerializer.Deserialize(typeof(TaskResult_BaobeiEntity),
                    FileHelper.ReadTxtFile(file.FullName)) as TaskResult_BaobeiEntity;
                // Files are read in name order; each entry becomes a row of time, keyword, item,
                // rank and page.
                foreach (TaskBaobeisReslut_Baobei item in result.resultBaobeiList)
                    dgvResult.Rows.Add(result.Time, item.Keyword, item.Baobei, item.Sort, item.page);
            }
        }
    }
}
