using System;
using System.Linq;
using System.Xml.Serialization;
using HelperService.Entity;

namespace HelperService.Service
{
    /// <summary>
    /// Cuts a search result page into its listing section and pulls product titles out of it; all
    /// markers and offsets come from MyReadonly.
    /// </summary>
    public class TaoboHtmlHelper:HtmlHelper
    {
        /// <summary>
        /// cut网页内容：61087-160517
        /// </summary>
        /// <param name="fullHtml"></param>
        /// <returns></returns>
        public string CutHtmlByLineNo(string fullHtml)
        {
            // Takes the fixed character range 61087 to 160517, a length of 99430; a page shorter
            // than 160517 characters throws.
            return fullHtml.Substring(MyReadonly.CUT_ISTART_INDEX, MyReadonly.CUT_IEND_INDEX - MyReadonly.CUT_ISTART_INDEX);
        }

        /// <summary>
        /// cut网页内容：网格视图的列表部分
        /// </summary>
        /// <param name="fullHtml"></param>
        /// <returns></returns>
        public string CutHtmlBySearchForGrid(string fullHtml)
        {
            int startIndex = fullHtml.IndexOf(MyReadonly.CUT_START_STR_GRID);
            int endIndex = fullHtml.IndexOf(MyReadonly.CUT_END_STR_GRID);

            // Both markers must be present with the end after the start, otherwise a -1 index or
            // negative length makes Substring throw.
            return fullHtml.Substring(startIndex, endIndex - startIndex);
        }

        public string CutHtmlBySearchForList(string fullHtml)
        {
            int startIndex = fullHtml.IndexOf(MyReadonly.CUT_START_STR_LIST);
            int endIndex = fullHtml.IndexOf(MyReadonly.CUT_END_STR_LIST);

            // The result keeps the start marker and stops just before the end marker.
            return fullHtml.Substring(startIndex, endIndex - startIndex);
        }

        public bool IsNoFound(string fullHtml)
        {
            return fullHtml.Contains(MyReadonly.NO_FOUND_STR);
        }

        /// <summary>
        /// Returns the text of the first title attribute, from just after the opening quote up to
        /// the next quote-bracket pair, or an empty string when there is no title attribute.
        /// </summary>
        public string CutBaobeiNameByCutedHtml(string cutedHtml)
        {
            int startIndex = cutedHtml.IndexOf(MyReadonly.CUT_BAOBEI_START);
            if (startIndex == -1)
                return string.Empty;
            // Skips the marker itself, so for title="abc"> the remaining text begins at abc.
            string tempResult = cutedHtml.Substring(startIndex + MyReadonly.CUT_BAOBEI_START.Length);
            int endIndex = tempResult.IndexOf(MyReadonly.CUT_BAOBEI_END);

            return tempResult.Substring(0, endIndex);
        }
    }
}
