using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using winSortTaobao;
using winZhuiciMain_Taobao.MyControl;
using Xunit;
using static Tests.FormTestKit;

namespace Tests
{
    public class SortWindowTests
    {
        private static formMain OpenWindow()
        {
            formMain form = new formMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void CloseDialog(Type type)
        {
            Form dialog = OpenForm(type);
            if (dialog != null) dialog.Invoke((Action)dialog.Close);
        }

        [Fact]
        public void Load_ShowsCaptionAndFillsCombos()
        {
            using (formMain form = OpenWindow())
            {
                Assert.Equal(ConfigurationManager.AppSettings["MajorCaption"] + "1.0", form.Text);
                Assert.Equal(form.Text, Field<NotifyIcon>(form, "notifyIcon1").Text);
                Assert.Equal("99", Field<ComboBox>(form, "comSort_Shop").SelectedValue);
                Assert.Equal(7, Field<ComboBox>(form, "comSort_Baobei").Items.Count);
                Assert.Equal("10", Field<ComboBox>(form, "comPages_Baobei").SelectedValue);
                Assert.Equal(2, Field<TabControl>(form, "tabControl1").TabCount);
            }
        }

        [Fact]
        public void Load_ShowsTheAdsOfTheAdFile()
        {
            using (formMain form = OpenWindow())
            {
                Assert.True(WaitFor(() => Field<LinkLabel>(form, "llblAD6").Text == "新手开店指南"));
                Assert.Equal("店铺排名早知道", Field<LinkLabel>(form, "llblAD1").Text);
                Assert.Equal(System.Drawing.Color.FromArgb(0, 128, 0), Field<LinkLabel>(form, "llblAD2").LinkColor);
                Assert.Equal("http://tool.example/ad/3", Field<string>(form, "WordLLink3"));
                Assert.True(WaitFor(() => Field<PictureBox>(form, "picTopAD").Image != null));
                Assert.Equal("http://tool.example/ad/top", Field<string>(form, "TopImageAdLink"));
            }
        }

        [Fact]
        public void Load_OpensTheUpdateDialogForANewerVersion()
        {
            using (Beside("version.txt", "2.0\n新的功能\nhttp://tool.example/new\n"))
            using (formMain form = OpenWindow())
            {
                Assert.True(WaitFor(() => OpenForm(typeof(UpdateInfo)) != null));
                Form dialog = OpenForm(typeof(UpdateInfo));
                Assert.Equal("2.0", Field<Label>(dialog, "lblVersion").Text);
                Assert.Equal("http://tool.example/new", Field<LinkLabel>(dialog, "llblDownload").Text);
                CloseDialog(typeof(UpdateInfo));
            }
        }

        [Fact]
        public void Load_OpensTheNoticeWhenThereIsOne()
        {
            using (Beside("gonggao.html", "<p>公告</p>"))
            using (formMain form = OpenWindow())
            {
                Assert.True(WaitFor(() => OpenForm(typeof(GongGao)) != null));
                CloseDialog(typeof(GongGao));
            }
        }
    }
}
