using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using winSortTaobao;
using Xunit;
using static Tests.FormTestKit;

namespace Tests
{
    public class SortWindowTests
    {
        /// <summary>
        /// The main window of either program: 002 (winSortTaobao) or 003 (winZhuiciMain_Taobao).
        /// </summary>
        private static Form OpenWindow(string program)
        {
            return Show(program == "002" ? (Form)new formMain() : new winZhuiciMain_Taobao.formMain());
        }

        /// <summary>
        /// Closes the dialog that the window's thread opened, and waits for that thread to end,
        /// so that no dialog of this test is left open (a modal one disables the later windows).
        /// </summary>
        private static void CloseDialog(Form window, string threadName, string typeName)
        {
            Thread thread = Field<Thread>(window, threadName);
            Assert.True(CloseUntil(OpenForm(typeName), () => !thread.IsAlive));
        }

        [Fact]
        public void Load_ShowsCaptionAndFillsCombos()
        {
            using (formMain form = Show(new formMain()))
            {
                Assert.Equal(ConfigurationManager.AppSettings["MajorCaption"] + "1.0", form.Text);
                Assert.Equal(form.Text, Field<NotifyIcon>(form, "notifyIcon1").Text);
                Assert.Equal("99", Field<ComboBox>(form, "comSort_Shop").SelectedValue);
                Assert.Equal(7, Field<ComboBox>(form, "comSort_Baobei").Items.Count);
                Assert.Equal("10", Field<ComboBox>(form, "comPages_Baobei").SelectedValue);
                Assert.Equal(2, Field<TabControl>(form, "tabControl1").TabCount);
            }
        }

        [Theory]
        [InlineData("002", "店铺排名早知道", "新手开店指南", "http://tool.example/ad/3", "http://tool.example/ad/top")]
        [InlineData("003", "追词排名跟踪", "掌柜经验分享", "http://tool.example/ad/23", "http://tool.example/ad/top2")]
        public void Load_ShowsTheAdsOfTheAdFile(string program, string first, string last, string third, string top)
        {
            using (Form form = OpenWindow(program))
            {
                Assert.True(WaitFor(() => Field<LinkLabel>(form, "llblAD6").Text == last));
                Assert.Equal(first, Field<LinkLabel>(form, "llblAD1").Text);
                Assert.Equal(System.Drawing.Color.FromArgb(0, 128, 0), Field<LinkLabel>(form, "llblAD2").LinkColor);
                Assert.Equal(third, Field<string>(form, "WordLLink3"));
                Assert.True(WaitFor(() => Field<PictureBox>(form, "picTopAD").Image != null));
                Assert.Equal(top, Field<string>(form, "TopImageAdLink"));
            }
        }

        [Theory]
        [InlineData("002")]
        [InlineData("003")]
        public void Load_OpensTheUpdateDialogForANewerVersion(string program)
        {
            using (Beside("version.txt", "2.0\n新的功能\nhttp://tool.example/new\n"))
            using (Form form = OpenWindow(program))
            {
                Assert.True(WaitFor(() => OpenForm("UpdateInfo") != null));
                Form dialog = OpenForm("UpdateInfo");
                Assert.Equal("2.0", Field<Label>(dialog, "lblVersion").Text);
                Assert.Equal("http://tool.example/new", Field<LinkLabel>(dialog, "llblDownload").Text);
                CloseDialog(form, "thGetLastVer", "UpdateInfo");
            }
        }

        [Theory]
        [InlineData("002")]
        [InlineData("003")]
        public void Load_OpensTheNoticeWhenThereIsOne(string program)
        {
            using (Beside("gonggao.html", "<p>公告</p>"))
            using (Form form = OpenWindow(program))
            {
                Assert.True(WaitFor(() => OpenForm("GongGao") != null));
                CloseDialog(form, "thGetGongGao", "GongGao");
            }
        }
    }
}
