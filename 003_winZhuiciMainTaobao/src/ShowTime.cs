/*
 * Shows the plan's time points in a list box, in the order given, with a button that closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace winZhuiciMain_Taobao
{
    /// <summary>
    /// 查看计划中已设置的时间点
    /// </summary>
    public partial class ShowTime : Form
    {
        public ShowTime(List<string> times)
        {
            InitializeComponent();

            lstTime.Items.AddRange(times.ToArray());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
