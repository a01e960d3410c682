/*
 * Checks the start-up work of both programs' main windows: caption, combos, tray hide and restore,
 * and what their background threads load. Theories run once per program, and OpenWindow picks the
 * window class from the program code. For a dialog that a thread opens, ReadDialog opens the
 * window, waits for that thread to end while WhileOpen reads the dialog, and disposes the window
 * even when an assertion fails. The files version.txt and gonggao.html are supplied through Beside
 * inside a using block.
 */
using System;
using System.Configuration;
using System.Data;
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
            // Cast so that both branches share the Form type.
            return Show(program == "002" ? (Form)new formMain() : new winZhuiciMain_Taobao.formMain());
        }

        /// <summary>
        /// Opens the window and lets its service thread run until it ends, while the dialog of the
        /// given class, which that thread has the window open, is read and closed (a modal one
        /// left open would block the test).
        /// </summary>
        private static T ReadDialog<T>(string program, string threadName, string typeName, Func<Form, T> read) where T : class
        {
            // Declared outside the callback so finally can dispose a window opened inside it.
            Form form = null;
            try
            {
                return WhileOpen(typeName, read, () =>
                {
                    form = OpenWindow(program);
                    // Reads the thread from the window's private field; the callback then waits
                    // for that thread to end.
                    Thread thread = Field<Thread>(form, threadName);
                    Assert.True(WaitFor(() => !thread.IsAlive));
                });
            }
            finally
            {
                if (form != null) form.Dispose();
            }
        }

        [Fact]
        public void Load_ShowsCaptionAndFillsCombos()
        {
            using (formMain form = Show(new formMain()))
            {
                // The caption is the configured MajorCaption plus 1.0, and the tray icon shows the
                // same text.
                Assert.Equal(ConfigurationManager.AppSettings["MajorCaption"] + "1.0", form.Text);
                Assert.Equal(form.Text, Field<NotifyIcon>(form, "notifyIcon1").Text);
                // Defaults after load: sort 99, seven item sort choices, ten pages.
                Assert.Equal("99", Field<ComboBox>(form, "comSort_Shop").SelectedValue);
                Assert.Equal(7, Field<ComboBox>(form, "comSort_Baobei").Items.Count);
                Assert.Equal("10", Field<ComboBox>(form, "comPages_Baobei").SelectedValue);
                Assert.Equal(2, Field<TabControl>(form, "tabControl1").TabCount);
            }
        }

        [Theory]
        [InlineData("002")]
        [InlineData("003")]
        public void TrayHidesTheWindowAndBothWaysBackKeepItsLoadedState(string program)
        {
            using (Form form = OpenWindow(program))
            {
                // Kept to check later that restoring did not start the ad loading again.
                Thread ads = Field<Thread>(form, "thGetAD");
                ToolStripItem showMain = Field<ToolStripItem>(form, "itShowMain");
                Action[] restores =
                {
                    () => Call(form, "notifyIcon1_DoubleClick", form, EventArgs.Empty),
                    () => Call(form, "contextMenuStrip1_ItemClicked", form, new ToolStripItemClickedEventArgs(showMain))
                };
                foreach (Action restore in restores)
                {
                    // Minimizing hides the window; each restore must bring it back visible and in
                    // the normal state.
                    form.WindowState = FormWindowState.Minimized;
                    Assert.True(WaitFor(() => !form.Visible));
                    restore();
                    Assert.True(WaitFor(() => form.Visible && form.WindowState == FormWindowState.Normal));
                }
                // The same thread object shows that loading did not run again.
                Assert.Same(ads, Field<Thread>(form, "thGetAD"));
                if (program == "002")
                {
                    // Only this program's window has these fields, and its loaded table and combos
                    // must be unchanged.
                    Assert.Equal(4, Field<DataTable>(form, "dtResult").Columns.Count);
                    Assert.Equal("99", Field<ComboBox>(form, "comSort_Shop").SelectedValue);
                    Assert.Equal(7, Field<ComboBox>(form, "comSort_Baobei").Items.Count);
                }
            }
        }

        [Theory]
        [InlineData("002", "店铺排名早知道", "新手开店指南", "http://tool.example/ad/3", "http://tool.example/ad/top")]
        [InlineData("003", "追词排名跟踪", "掌柜经验分享", "http://tool.example/ad/23", "http://tool.example/ad/top2")]
        public void Load_ShowsTheAdsOfTheAdFile(string program, string first, string last, string third, string top)
        {
            using (Form form = OpenWindow(program))
            {
                // Ads load on a thread; waiting for the sixth label to show the last ad means all
                // six are set.
                Assert.True(WaitFor(() => Field<LinkLabel>(form, "llblAD6").Text == last));
                Assert.Equal(first, Field<LinkLabel>(form, "llblAD1").Text);
                // The second ad label's link colour is the green 0,128,0.
                Assert.Equal(System.Drawing.Color.FromArgb(0, 128, 0), Field<LinkLabel>(form, "llblAD2").LinkColor);
                Assert.Equal(third, Field<string>(form, "WordLLink3"));
                // The top image also loads later, so the test waits for it too.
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
            {
                string[] shown = ReadDialog(program, "thGetLastVer", "UpdateInfo",
                    d => new[] { Field<Label>(d, "lblVersion").Text, Field<LinkLabel>(d, "llblDownload").Text });
                // The dialog shows the file's first line as the version and its third line as the
                // download link.
                Assert.Equal(new[] { "2.0", "http://tool.example/new" }, shown);
            }
        }

        [Theory]
        [InlineData("002")]
        [InlineData("003")]
        public void Load_OpensTheNoticeWhenThereIsOne(string program)
        {
            using (Beside("gonggao.html", "<p>公告</p>"))
            {
                // Any dialog of this type passes; the read returns the form itself.
                Assert.NotNull(ReadDialog(program, "thGetGongGao", "GongGao", d => d));
            }
        }
    }
}
