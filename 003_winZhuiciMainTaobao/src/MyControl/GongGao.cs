/*
 * Shows a given HTML string in an embedded browser and closes when the button is clicked.
 */
using System;
using System.Windows.Forms;

namespace winZhuiciMain_Taobao.MyControl
{
    /// <summary>
    /// 公告窗体：显示服务端给出的公告 HTML
    /// </summary>
    public partial class GongGao : Form
    {
        public GongGao(string html)
        {
            InitializeComponent();

            // Loads the string as the page content directly, without navigating to any address.
            webGongGao.DocumentText = html;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
