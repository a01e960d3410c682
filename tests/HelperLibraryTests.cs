using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using HelperService.Entity;
using HelperService.Service;
using Xunit;

namespace Tests
{
    public class UrlCreatorTests
    {
        private readonly UrlCreator creator = new UrlCreator();

        [Fact]
        public void KeywordIsEncodedAsGb2312WithRunsOfSpacesJoinedByOnePlus()
        {
            // Each byte is written as lowercase %xx, including the ASCII letter a, which becomes
            // %61. The double space yields a single '+', so no empty word appears between the
            // pluses.
            Assert.Equal("%c1%ac%d2%c2%c8%b9+%cf%c4%bc%be+%61", creator.EndecodeKeyWords("连衣裙  夏季 a"));
            Assert.Equal("%c1%ac%d2%c2%c8%b9", creator.EndecodeKeyWords("连衣裙"));
        }

        [Theory]
        [InlineData("0", "&sort=sale-desc&")]
        [InlineData("1", "&sort=credit-desc&")]
        [InlineData("2", "&sort=price-asc&")]
        [InlineData("3", "&sort=price-desc&")]
        [InlineData("4", "&sort=total-asc&")]
        [InlineData("5", "&sort=total-desc&")]
        public void SortCodeNamesTheSiteOrder(string code, string expected)
        {
            // The sort code is the second argument. Codes 0 to 5 each map to one site sort name,
            // and each name is checked with the '&' on both sides so that it cannot match part of
            // a longer name.
            Assert.Contains(expected, creator.GetFirstPageUrl("a", code, "0", "0", ""));
        }

        [Fact]
        public void DefaultSortLeavesSortOutAndMallAddsTheTab()
        {
            // Code 99 leaves sort out of the URL. With both flags set to "1", the URL carries
            // tab=mall and ends with style=list, and the last argument is appended exactly as
            // given.
            string url = creator.GetFirstPageUrl("a", "99", "1", "1", "&isprepay=1");
            Assert.StartsWith("http://s.taobao.com/search?q=%61&tab=mall&rt=", url);
            Assert.DoesNotContain("sort=", url);
            Assert.EndsWith("&style=list&isprepay=1", url);
            // With both flags set to "0", the URL has no tab and ends with style=grid.
            string all = creator.GetFirstPageUrl("a", "99", "0", "0", "");
            Assert.DoesNotContain("tab=", all);
            Assert.EndsWith("&style=grid", all);
        }

        [Fact]
        public void PagesAfterTheFirstGetOffsetsOfAddNum()
        {
            // The first page keeps the base URL unchanged. Page n gets &s=(n-1)*40, taken from the
            // last argument: 40 on page 2 and 80 on page 3.
            Uri[] uris = creator.CreateUri(3, "http://s.taobao.com/search?q=x", 44, 40);
            Assert.Equal("http://s.taobao.com/search?q=x", uris[0].AbsoluteUri);
            Assert.Equal("http://s.taobao.com/search?q=x&s=40", uris[1].AbsoluteUri);
            Assert.Equal("http://s.taobao.com/search?q=x&s=80", uris[2].AbsoluteUri);
        }
    }

    public class TaoboHtmlHelperTests
    {
        private const string Items = "<li class=\"list-item\"><a title=\"红色 连衣裙\">x</a></li><li class=\"list-item\">b</li>";
        private readonly TaoboHtmlHelper helper = new TaoboHtmlHelper();

        [Fact]
        public void GridAndListSectionsAreCutFromTheirStartMarkerToTheEndMarker()
        {
            string grid = "<html><ul class=\"list-view-enlarge\">" + Items + "</ul><!-- end list view --></html>";
            // The cut starts at the ul marker, so anything before it is dropped. It ends just
            // before the end-of-list comment, so the comment and everything after it are left out.
            Assert.Equal("<ul class=\"list-view-enlarge\">" + Items + "</ul>", helper.CutHtmlBySearchForGrid(grid));
            string list = "<p/><ul class=\"list-view hlisting\">" + Items + "</ul><!-- end list view -->";
            Assert.Equal("<ul class=\"list-view hlisting\">" + Items + "</ul>", helper.CutHtmlBySearchForList(list));
            // SORT_LI_STR matches each list item once, giving 2 here.
            Assert.Equal(2, helper.GetMatchCount(helper.CutHtmlBySearchForList(list), MyReadonly.SORT_LI_STR));
        }

        [Fact]
        public void NotFoundPageIsRecognised()
        {
            Assert.True(helper.IsNoFound("<div class=\"item-not-found\">没有找到</div>"));
            Assert.False(helper.IsNoFound("<ul class=\"list-view-enlarge\"></ul>"));
        }

        [Fact]
        public void ItemTitleIsTheFirstTitleAttribute()
        {
            // The title is taken whole, including its inner space.
            Assert.Equal("红色 连衣裙", helper.CutBaobeiNameByCutedHtml(Items));
        }
    }

    public class PlanFileTests
    {
        [Fact]
        public void PlanSurvivesSavingAndReadingBack()
        {
            PlanSetting_ShopEntity plan = new PlanSetting_ShopEntity
            {
                MappingList = new List<SellerMappingKeywords>
                {
                    new SellerMappingKeywords { Seller = "小美服饰", KeyWords = new List<string> { "连衣裙", "夏季 新款" } }
                },
                Times = new List<string> { "09:00:00", "21:30:00" },
                PlatFroms = "1",
                Style = "0",
                OrderBy = "99",
                Pages = "10",
                Olu = true
            };
            // A fresh folder named from a Guid keeps this test apart from other runs.
            // CreateFileDirectory must create the folder before the save.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "plan.dll");
            FileHelper.CreateFileDirectory(path);
            Assert.True(FileHelper.SaveTxtFile(path, SimpleSerializer.Serialize(plan), Encoding.UTF8, false));

            PlanSetting_ShopEntity back = (PlanSetting_ShopEntity)SimpleSerializer.Deserialize(
                typeof(PlanSetting_ShopEntity), FileHelper.ReadTxtFile(path));
            Assert.Equal("小美服饰", back.MappingList[0].Seller);
            Assert.Equal(new[] { "连衣裙", "夏季 新款" }, back.MappingList[0].KeyWords);
            Assert.Equal(new[] { "09:00:00", "21:30:00" }, back.Times);
            Assert.Equal("1", back.PlatFroms);
            Assert.True(back.Olu);
            // Isprepay was never set, so it comes back false.
            Assert.False(back.Isprepay);
            // The save leaves exactly one file in the folder.
            Assert.Equal(1, FileHelper.GetFilesNumInDirectory(Path.GetDirectoryName(path)));
            Directory.Delete(Path.GetDirectoryName(path), true);
        }
    }
}
