/*
 * Checks the ranking program's query tabs and the helper it searches through, against the local
 * server and the catalogue that Matches reads. The window tests fill in seller or item and
 * keyword, click query, and wait until the button is enabled again and the state shows the
 * finished text. They then read the result table and labels. Ranks count from 1 in catalogue order
 * and pages hold 40 items, so rank r is on page (r − 1) / 40 + 1 at offset (r − 1) / 40 × 40. The
 * helper tests call its three lookups on single pages built by Page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using HelperService.Entity;
using HelperService.Service;
using winSortTaobao;
using Xunit;
using static Tests.FormTestKit;

namespace Tests
{
    public class SortQueryTests
    {
        public SortQueryTests()
        {
            // Every test needs the server and the proxy setting in place before its first request.
            SearchSiteFixture.EnsureStarted();
        }

        [Fact]
        public void ShopQuery_RanksEverySellerItemAcrossPages()
        {
            List<string[]> matches = SearchSiteFixture.Matches("连衣裙");
            // One-based ranks of the seller's items among the matches.
            List<int> expected = Enumerable.Range(1, matches.Count).Where(r => matches[r - 1][1] == "花语女装").ToList();
            using (formMain form = Show(new formMain()))
            {
                Field<TextBox>(form, "txtSeller_Shop").Text = "花语女装";
                Field<TextBox>(form, "txtKeyWord_Shop").Text = "连衣裙";
                Button query = Field<Button>(form, "btnQuery_Shop");
                query.PerformClick();
                // The query finishes after the click returns; both conditions together mark its
                // end.
                Assert.True(WaitFor(() => query.Enabled && Field<Label>(form, "lblState_Shop").Text == "查询完毕"));

                DataView rows = Field<DataTable>(form, "dtResult").DefaultView;
                Assert.Equal(expected, rows.Cast<DataRowView>().Select(r => (int)r["tSort"]));
                // The first result past page 1, e.g. rank 45: page 2, link offset s=40, title from
                // matches[44].
                DataRowView later = rows.Cast<DataRowView>().First(r => (int)r["tSort"] > 40);
                int rank = (int)later["tSort"];
                Assert.Equal(((rank - 1) / 40 + 1).ToString(), later["Page"]);
                Assert.EndsWith("&s=" + (rank - 1) / 40 * 40, (string)later["UriLink"]);
                Assert.Equal(matches[rank - 1][0], later["Baobei"]);
                // lblGetNum_Shop is expected to read 10, and lblSortNum_Shop the number of ranked
                // items.
                Assert.Equal("10", Field<Label>(form, "lblGetNum_Shop").Text);
                Assert.Equal(expected.Count.ToString(), Field<Label>(form, "lblSortNum_Shop").Text);
            }
        }

        [Fact]
        public void ShopQuery_KeywordWithNoResultSaysSo()
        {
            using (formMain form = Show(new formMain()))
            {
                Field<TextBox>(form, "txtSeller_Shop").Text = "花语女装";
                Field<TextBox>(form, "txtKeyWord_Shop").Text = "没有的东西";
                Button query = Field<Button>(form, "btnQuery_Shop");
                // The no-data message appears while the query runs, so both the click and the wait
                // sit inside MessageOf.
                Assert.Contains("没有查询到数据", MessageOf(() =>
                {
                    query.PerformClick();
                    Assert.True(WaitFor(() => query.Enabled && Field<Label>(form, "lblState_Shop").Text == "查询完毕"));
                }));
            }
        }

        [Fact]
        public void ItemQuery_GivesRankPageAndPlace()
        {
            // The 50th match: page 2, tenth on that page, link offset 40.
            string title = SearchSiteFixture.Matches("连衣裙")[49][0];
            using (formMain form = Show(new formMain()))
            {
                Field<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Field<TextBox>(form, "txtBaobei_Baobei").Text = title;
                Field<TextBox>(form, "txtKeyWord_Baobei").Text = "连衣裙";
                Button query = Field<Button>(form, "btnQuery_Baobei");
                query.PerformClick();
                Assert.True(WaitFor(() => query.Enabled && Field<Label>(form, "lblState_Baobei").Text == "查询完毕"));

                Assert.Equal("50", Field<Label>(form, "lblSort_Baobei").Text);
                Assert.Equal("2", Field<Label>(form, "lblPageNo_Baobei").Text);
                Assert.Equal("10", Field<Label>(form, "lblInPageIndex_Baobei").Text);
                // The page link is the LinkData of the label's first link.
                Assert.EndsWith("&s=40", (string)Field<LinkLabel>(form, "llblPageUri_Baobei").Links[0].LinkData);
            }
        }

        [Fact]
        public void ItemQuery_ShowsNForAnItemThatIsNotThere()
        {
            using (formMain form = Show(new formMain()))
            {
                Field<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Field<TextBox>(form, "txtBaobei_Baobei").Text = "没有这个宝贝";
                Field<TextBox>(form, "txtKeyWord_Baobei").Text = "连衣裙";
                Button query = Field<Button>(form, "btnQuery_Baobei");
                query.PerformClick();
                Assert.True(WaitFor(() => query.Enabled && Field<Label>(form, "lblState_Baobei").Text == "查询完毕"));

                // A missing title shows N for its rank, while lblGetNum_Baobei still reads 10.
                Assert.Equal("N", Field<Label>(form, "lblSort_Baobei").Text);
                Assert.Equal("10", Field<Label>(form, "lblGetNum_Baobei").Text);
            }
        }
    }

    public class TaoBaoHelperTests
    {
        /// <summary>
        /// The percent-encoded q value of every search page built in these tests.
        /// </summary>
        private const string Dress = "%c1%ac%d2%c2%c8%b9";
        private readonly TaoBaoHelper helper = new TaoBaoHelper();

        public TaoBaoHelperTests()
        {
            SearchSiteFixture.EnsureStarted();
        }

        /// <summary>
        /// Builds a search URI; the s offset is added only when above 0, so offset 0 means the
        /// first page.
        /// </summary>
        private static Uri Page(string q, int offset, string style)
        {
            return new Uri("http://s.taobao.com/search?q=" + q + "&style=" + style + (offset > 0 ? "&s=" + offset : ""));
        }

        [Fact]
        public void PositionOfTheFirstSellerItemOnAPage()
        {
            List<string[]> matches = SearchSiteFixture.Matches("连衣裙");
            // The page at offset 120 holds matches 121 to 160; FindIndex + 1 gives the one-based
            // place of the seller's first item there.
            int first = matches.Skip(120).Take(40).ToList().FindIndex(m => m[1] == "米兔童装") + 1;
            TaobaoReturnStruct found = helper.GetSortForTaobao(new TaobaoParaStruct
            { QueryUrl = Page(Dress, 120, "list"), Seller = "米兔童装", ShowStyle = TaobaoShowStyle.list });
            Assert.Equal(first, found.SortIndex);
            // A seller with no item on the first grid page gives −1.
            Assert.Equal(-1, helper.GetSortForTaobao(new TaobaoParaStruct
            { QueryUrl = Page(Dress, 0, "grid"), Seller = "橙子数码", ShowStyle = TaobaoShowStyle.grid }).SortIndex);
        }

        [Fact]
        public void AllPositionsOfASellerWithItemNames()
        {
            List<string[]> page = SearchSiteFixture.Matches("连衣裙").Take(40).ToList();
            TaobaoReturnStruct found = helper.GetSortForTaobaoForSL(new TaobaoParaStruct
            { QueryUrl = Page(Dress, 0, "grid"), Seller = "木子家", ShowStyle = TaobaoShowStyle.grid });
            // Every place of the seller on the first page, in order, each with its title.
            Assert.Equal(Enumerable.Range(1, 40).Where(i => page[i - 1][1] == "木子家"), found.SortIndexList.Select(s => s.Sort));
            Assert.Equal(page[found.SortIndexList[0].Sort - 1][0], found.SortIndexList[0].Baobei);
        }

        [Fact]
        public void SeveralItemsWithTheirPageNumber()
        {
            List<string[]> matches = SearchSiteFixture.Matches("连衣裙");
            TaobaoReturnStruct found = helper.GetSortForTaobaoForBaobeis(new TaobaoParaStructForBaobeis
            {
                QueryUrl = Page(Dress, 80, "grid"), ShowStyle = TaobaoShowStyle.grid, PageNo = 3,
                Baobeis = new List<string> { matches[84][0], "没有这个宝贝", matches[119][0] }
            });
            // At offset 80, the 85th and 120th matches are 5th and 40th on the page; the missing
            // title is left out, and each entry carries the given PageNo of 3.
            Assert.Equal(new[] { 5, 40 }, found.SortIndexList.Select(s => s.Sort));
            Assert.All(found.SortIndexList, s => Assert.Equal(3, s.page));
            Assert.Equal(matches[119][0], found.SortIndexList[1].Baobei);
        }

        [Fact]
        public void PageThatCannotBeFetchedGivesTheFetchError()
        {
            // A path the server does not serve makes the fetch fail, and the failure reaches the
            // caller as a WebException.
            Assert.Throws<WebException>(() => helper.GetSortForTaobao(new TaobaoParaStruct
            { QueryUrl = new Uri("http://s.taobao.com/nothing"), Seller = "木子家", ShowStyle = TaobaoShowStyle.grid }));
        }

        [Fact]
        public void NotFoundPageGivesNoPosition()
        {
            // A query the server answers with its not-found page gives −1 from the single lookup
            // and empty lists from the other two.
            TaobaoParaStruct para = new TaobaoParaStruct { QueryUrl = Page("%78%79%7a", 0, "grid"), Seller = "木子家", ShowStyle = TaobaoShowStyle.grid };
            Assert.Equal(-1, helper.GetSortForTaobao(para).SortIndex);
            Assert.Empty(helper.GetSortForTaobaoForSL(para).SortIndexList);
            Assert.Empty(helper.GetSortForTaobaoForBaobeis(new TaobaoParaStructForBaobeis
            { QueryUrl = para.QueryUrl, ShowStyle = TaobaoShowStyle.grid, Baobeis = new List<string> { "x" } }).SortIndexList);
        }
    }
}
