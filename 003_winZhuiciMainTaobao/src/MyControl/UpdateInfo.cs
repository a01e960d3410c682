/*
 * Shows a new version number, its change notes and a download link, and opens the link only when
 * it is an absolute http or https address.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace winZhuiciMain_Taobao.MyControl
{
    /// <summary>
    /// 新版本提示窗体：显示新版本号、更新内容和下载链接
    /// </summary>
    public partial class UpdateInfo : Form
    {
        /// <summary>
        /// Holds the link given to the constructor, which the click handler checks and opens.
        /// </summary>
        private readonly string downloadLink;

        public UpdateInfo(string version, string info, string link)
        {
            InitializeComponent();

            downloadLink = link;
            lblVersion.Text = version;
            txtInfo.Text = info;
            llblDownload.Text = link;
        }

        /// <summary>
        /// 只打开 http/https 的绝对地址
        /// </summary>
        private void llblDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Uri uri;
            if (Uri.TryCreate(downloadLink, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // Passes the parsed address in its normalized absolute form to Process.Start.
                Process.Start(uri.AbsoluteUri);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
