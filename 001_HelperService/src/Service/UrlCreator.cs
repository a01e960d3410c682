/*
 * Builds Taobao search URLs: GetFirstPageUrl assembles the first-page query from a keyword, sort
 * code, platform code, style code and an extra suffix, and CreateUri then expands that address
 * into one Uri per page by appending an s offset. Keywords are percent-encoded as GB2312 bytes,
 * with runs of spaces collapsed and words joined by "+". The class keeps no fields, so calls are
 * independent.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace HelperService.Service
{
    public class UrlCreator
    {
        /// <summary>
        /// 创建各页的Uri
        /// </summary>
        /// <param name="firstPageUri"></param>
        /// <returns></returns>
        public Uri[] CreateUri(int pages,string firstPageUri ,int firstPageListNum,int addNum)
        {            
            // pages sets the array size: 0 gives an empty array, and a negative count throws
            // before the loop.
            Uri[] arr = new Uri[pages];
            for (int i = 0; i < arr.Length; i++)
            {
                string pageUri = firstPageUri;
                // The offset for page i is i times addNum. For example, with addNum 44, page 0
                // gets 0, page 1 gets 44 and page 2 gets 88. firstPageListNum is not read.
                string offset = (i * addNum).ToString();
                // Page 0 keeps the first-page address unchanged; if addNum is 0 every page gets
                // that same address.
                if (offset != "0")
                {
                    // The offset is joined with "&", so firstPageUri must already hold a query
                    // string.
                    pageUri = string.Format("{0}&s={1}", firstPageUri, offset);
                }
                
                // new Uri throws UriFormatException if the text is not a valid absolute URI, which
                // ends the whole call.
                arr[i] = new Uri(pageUri);
            }
            return arr;
        }       

        /// <summary>
        /// 获取https://s.taobao.com/search?
        /// </summary>
        /// <param name="KeyWord"></param>
        /// <param name="tsort"></param>
        /// <param name="platform"></param>
        /// <param name="style"></param>
        /// <param name="checkPara"></param>
        /// <returns></returns>
        public string GetFirstPageUrl(string KeyWord, string tsort, string platform, string style,string checkPara)
        {
            string styleStr = string.Empty;
            // Codes other than "0" and "1" leave styleStr empty, which still adds "&style=" with
            // no value.
            if (style == "0")
                styleStr = "grid";
            if (style == "1")
                styleStr = "list";

            // The current local time goes into rt, so calls made in different seconds produce
            // different URLs.
            string nowTime = DateTime.Now.ToString("yyyyMMddhhmmss");
            string platformStr = string.Empty;
            // Only "1" adds tab=mall; every other platform code leaves the tab parameter out.
            if (platform == "1")
            {
                platformStr = "mall";
            }
            string sortStr = GetSortStr(tsort);
            string keyWords = EndecodeKeyWords(KeyWord);
            // Parameters follow in the order q, tab, sort, rt, style: keyword "ab", sort "2",
            // platform "0", style "0" and an empty checkPara give
            // q=%61%62&sort=price-asc&rt=time&style=grid.
            string url = "http://s.taobao.com/search?";
            url = string.Format("{0}q={1}", url, keyWords);
            if (!string.IsNullOrEmpty(platformStr))
                url = string.Format("{0}&tab={1}", url, platformStr);
            if (!string.IsNullOrEmpty(sortStr))
                url = string.Format("{0}&sort={1}", url, sortStr);
            url = string.Format("{0}&rt={1}", url, nowTime);
            url = string.Format("{0}&style={1}", url, styleStr);
            // checkPara is appended with no separator, so it must begin with "&" to be read as
            // further parameters.
            url = string.Format("{0}{1}", url, checkPara);
            return url;
            
        }

        /// <summary>
        /// 编码关键词，有空格：空格之间用+连起来
        /// </summary>
        /// <param name="keywords"></param>
        /// <returns></returns>
        public string EndecodeKeyWords(string keywords)
        {
            if (keywords.Contains(" "))
            {
                // Runs of two or more spaces become one, so "a  b" splits into just "a" and "b".
                keywords = Regex.Replace(keywords, @"( )\1+", "$1");
                string temp = string.Empty;
                string[] arr = keywords.Split(' ');
                for (int i = 0; i < arr.Length; i++)
                {
                    // Each word is followed by "+" and the final one is removed next, so "a b"
                    // gives "%61+%62", while " b" adds an empty first word and gives "+%62".
                    temp = temp + UrlEncode(arr[i]) + "+";
                }
                temp = temp.Substring(0, temp.Length - 1);
                return temp;                               
            }
            else
            {
                return UrlEncode(keywords);
            }
        }

        /// <summary>
        /// 编码字符串（GB2312）
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        private string UrlEncode(string Str)
        {
            // Every byte is escaped, ASCII included, as lower-case hex after "%", so "a" becomes
            // "%61".
            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(Str);
            StringBuilder builder = new StringBuilder();
            for (int index = 0; index < bytes.Length; index++)
            {
                builder.AppendFormat("%{0}", Convert.ToString(bytes[index], 16));
            }
            return builder.ToString();
        }

        /// <summary>
        /// 把类型id转换成淘宝分类字符串
        /// </summary>
        /// <param name="sort"></param>
        /// <returns></returns>
        private string GetSortStr(string sort)
        {
            string sortStr = string.Empty;
            // "99" and any unlisted code leave the result empty, and GetFirstPageUrl then omits
            // the sort parameter.
            switch (sort)
            {
                case "99":
                    break;
                case "0":
                    sortStr = "sale-desc";
                    break;
                case "1":
                    sortStr = "credit-desc";
                    break;
                case "2":
                    sortStr = "price-asc";
                    break;
                case "3":
                    sortStr = "price-desc";
                    break;
                case "4":
                    sortStr = "total-asc";
                    break;
                case "5":
                    sortStr = "total-desc";
                    break;

            }
            return sortStr;
        }

    }
}
