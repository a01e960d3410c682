/*
 * Lets the user pick a day and opens the shop-wide or single-item result window for it.
 */
using System;
using System.Windows.Forms;

namespace winZhuiciMain_Taobao
{
    /// <summary>
    /// 历史查询：选择日期，查看当天的排名结果
    /// </summary>
    public partial class ShowHistory : Form
    {
        public ShowHistory()
        {
            InitializeComponent();
        }

        private void btnShowShop_Click(object sender, EventArgs e)
        {
            // Value.Date drops the picker's time part; each click opens another non-modal window.
            new ShowTaskResult_Shop(dtpDay.Value.Date).Show();
        }

        private void btnShowBaobei_Click(object sender, EventArgs e)
        {
            new ShowTaskResult_Baobei(dtpDay.Value.Date).Show();
        }
    }
}
