/*
 * Finds where a seller or named items stand on a fetched Taobao search results page and reports
 * their 1-based positions. Each public method fetches the page through TaoboHtmlHelper and returns
 * early when IsNoFound reports no results. It then cuts the html down according to the grid or
 * list show style, and SortLiToList splits the cut html into item segments. GetSortForTaobao
 * returns the first seller hit as SortIndex. The other two methods fill SortIndexList and set it
 * to an empty list when nothing is found.
 */
using System;
using System.Collections.Generic;
using HelperService.Entity;

namespace HelperService.Service
{
    /// <summary>
    /// 用于搜索淘宝的特殊项一般在什么位置上
    /// </summary>
    public class TaoBaoHelper
    {
        /// <summary>
        /// Returns SortIndex = -1 when the page reports no results or the seller is absent from the
        /// cut html. A show style other than grid or list leaves cutedHtml empty, so a non-empty
        /// seller is then not found.
        /// </summary>
        public TaobaoReturnStruct GetSortForTaobao(TaobaoParaStruct para)
        {
            //获取html
            //有时候淘宝被封了，这里会会获取到“很抱歉，您要访问的页面暂时无法访问”
            TaoboHtmlHelper thh = new TaoboHtmlHelper();
            TaobaoReturnStruct trs = new TaobaoReturnStruct();
            string html = thh.GetHtmlByUri(para.QueryUrl);
            //判断没有找到符合的宝贝
            if (thh.IsNoFound(html))
            {
                trs.SortIndex = -1;
                return trs;
            }
            string cutedHtml = string.Empty;
            if (para.ShowStyle == TaobaoShowStyle.grid)
                cutedHtml = thh.CutHtmlBySearchForGrid(html);
            if (para.ShowStyle == TaobaoShowStyle.list)
                cutedHtml = thh.CutHtmlBySearchForList(html);
            // This whole-text check returns early before any splitting. GetIndexBySubstring can
            // still return -1 if the seller appears only outside the item segments.
            if (cutedHtml.IndexOf(para.Seller) == -1)
            {
                trs.SortIndex = -1;
                return trs;
            }
            trs.SortIndex = GetIndexBySubstring(cutedHtml, para.Seller);
            return trs;
        }
        /// <summary>
        /// Looks up every name in para.Baobeis on a single page and tags each hit with para.PageNo,
        /// so callers can query page by page and merge the lists. A name listed twice produces two
        /// entries.
        /// </summary>
        public TaobaoReturnStruct GetSortForTaobaoForBaobeis(TaobaoParaStructForBaobeis para)
        {
            //获取html
            //有时候淘宝被封了，这里会会获取到“很抱歉，您要访问的页面暂时无法访问”
            TaoboHtmlHelper thh = new TaoboHtmlHelper();
            TaobaoReturnStruct trs = new TaobaoReturnStruct();
            string html = thh.GetHtmlByUri(para.QueryUrl);
            //判断没有找到符合的宝贝
            if (thh.IsNoFound(html))
            {
                trs.SortIndexList = new List<SortReturnStruct>();
                return trs;
            }
            string cutedHtml = string.Empty;
            if (para.ShowStyle == TaobaoShowStyle.grid)
                cutedHtml = thh.CutHtmlBySearchForGrid(html);
            if (para.ShowStyle == TaobaoShowStyle.list)
                cutedHtml = thh.CutHtmlBySearchForList(html);
            trs.SortIndexList = new List<SortReturnStruct>();
            for (int i = 0; i < para.Baobeis.Count; i++)
            {
                if (cutedHtml.IndexOf(para.Baobeis[i]) == -1)
                {
                    continue;
                }
                int sort = GetIndexBySubstring(cutedHtml, para.Baobeis[i]);
                // A position of -1 means the name stands outside every item, so it is left out of
                // the results.
                if (sort > 0)
                {
                    SortReturnStruct srs = new SortReturnStruct();
                    srs.page = para.PageNo;
                    srs.Baobei = para.Baobeis[i];
                    srs.Sort = sort;
                    trs.SortIndexList.Add(srs);
                }
            }
            return trs;
        }

        /// <summary>
        /// Lists every item segment that mentions the seller, with the item name cut from that
        /// segment. Unlike the Baobeis variant, it does not set the page field.
        /// </summary>
        public TaobaoReturnStruct GetSortForTaobaoForSL(TaobaoParaStruct para)
        {
            //获取html
            //有时候淘宝被封了，这里会会获取到“很抱歉，您要访问的页面暂时无法访问”
            TaoboHtmlHelper thh = new TaoboHtmlHelper();
            TaobaoReturnStruct trs = new TaobaoReturnStruct();
            string html = thh.GetHtmlByUri(para.QueryUrl);
            //判断没有找到符合的宝贝
            if (thh.IsNoFound(html))
            {
                trs.SortIndexList = new List<SortReturnStruct>();
                return trs;
            }
            string cutedHtml = string.Empty;
            if (para.ShowStyle == TaobaoShowStyle.grid)
                cutedHtml = thh.CutHtmlBySearchForGrid(html);
            if (para.ShowStyle == TaobaoShowStyle.list)
                cutedHtml = thh.CutHtmlBySearchForList(html);
            if (cutedHtml.IndexOf(para.Seller) == -1)
            {
                trs.SortIndexList = new List<SortReturnStruct>();
                return trs;
            }
            trs.SortIndexList = GetAllIndexBySubstring(cutedHtml, para.Seller);
            return trs;
        }

        #region 私有方法
        /// <summary>
        /// 获取宝贝的sort
        /// </summary>
        /// <param name="html"></param>
        /// <param name="seller"></param>
        /// <returns></returns>
        private int GetIndexBySubstring(string html, string seller)
        {
            // Positions count from 1 in segment order. With segments aM, bM and c and seller b,
            // the loop returns 2.
            IList<string> list = SortLiToList(html);
            int index = 1;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IndexOf(seller) != -1)
                    return index;
                index++;
            }
            return -1;
        }
        private IList<SortReturnStruct> GetAllIndexBySubstring(string html, string seller)
        {
            TaoboHtmlHelper thh = new TaoboHtmlHelper();
            IList<SortReturnStruct> indexList = new List<SortReturnStruct>();
            IList<string> list = SortLiToList(html);
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IndexOf(seller) != -1)
                {
                    SortReturnStruct srs = new SortReturnStruct();
                    srs.Baobei = thh.CutBaobeiNameByCutedHtml(list[i]);
                    // Using i + 1 matches the 1-based numbering used by GetIndexBySubstring.
                    srs.Sort = i + 1;
                    indexList.Add(srs);
                }
            }
            return indexList;
        }
        /// <summary>
        /// Splits html into segments that each start just after a SORT_LI_STR marker and run
        /// through the next marker; text before the first marker belongs to no segment. With marker
        /// M and html xMaMbMcd, the segments are aM, bM and c, and the last one ends at html.Length
        /// - 1.
        /// </summary>
        private IList<string> SortLiToList(string html)
        {
            IList<string> list = new List<string>();
            int start = 0;
            int currentS = 0;
            int currentE = 0;
            string s = string.Empty;
            start = html.IndexOf(MyReadonly.SORT_LI_STR, currentS);
            currentS = start + MyReadonly.SORT_LI_STR.Length;
            //判断是否是最后一行了
            while (true)
            {
                start = html.IndexOf(MyReadonly.SORT_LI_STR, currentS);
                // When no further marker exists, the final segment is taken and the loop stops.
                if (start == -1)
                {
                    currentE = html.Length - 1;
                }
                else
                {
                    currentE = start + MyReadonly.SORT_LI_STR.Length;
                }
                s = html.Substring(currentS, currentE - currentS);
                list.Add(s);
                if (start == -1)
                {
                    break;
                }
                currentS = currentE;
            }
            return list;
        }
        #endregion
    }
}
