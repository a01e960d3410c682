/*
 * Fetches a page as text with HTTP GET and counts regular-expression matches in text. The class is
 * abstract, so it is used through a derived class.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;

namespace HelperService.Service
{
    public abstract class HtmlHelper
    {
        /// <summary>
        /// Makes one attempt with a full Accept header and a long user agent. On any exception it
        /// tries once more with a short user agent and no Accept header, and an exception from that
        /// second attempt reaches the caller.
        /// </summary>
        public string GetHtmlByUri(Uri uri)
        {
            string html = string.Empty;
            HttpWebRequest req = null;
            WebResponse resp = null;
            Stream strm = null;
            StreamReader sr = null;
            try
            {
                req = (HttpWebRequest)WebRequest.Create(uri);
                req.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                req.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; InfoPath.2; CIBA; .NET4.0C; .NET4.0E)";
                req.Method = "GET";
                resp = req.GetResponse();
                strm = resp.GetResponseStream();
                // Encoding.Default decodes the body with the platform's default encoding, not with
                // the charset the server declares.
                sr = new StreamReader(strm, System.Text.Encoding.Default);
                html = sr.ReadToEnd();
            }
            catch (Exception)
            {
                // The first response, if any, is closed before the second attempt replaces it.
                if (resp != null) resp.Close();
                req = (HttpWebRequest)WebRequest.Create(uri);
                req.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1)";
                req.Method = "GET";
                resp = req.GetResponse();
                strm = resp.GetResponseStream();
                sr = new StreamReader(strm, System.Text.Encoding.Default);
                html = sr.ReadToEnd();
            }
            finally
            {
                // What a failed attempt never made is null, and the attempt's own error goes on.
                if (sr != null) sr.Close();
                if (strm != null) strm.Close();
                if (resp != null) resp.Close();
                if (req != null) req.Abort();

            }
            return html;
        }
        public int GetMatchCount(string html, string pattern)
        {
            // Builds a new Regex on every call and counts non-overlapping matches; an invalid
            // pattern throws ArgumentException.
            return new Regex(pattern).Matches(html).Count;
        }
    }
}
