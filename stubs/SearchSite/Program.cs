// Stand-in for the search site, which can't be had here. Listens on 127.0.0.1 only; the programs
// reach it as their HTTP proxy (http_proxy=http://127.0.0.1:PORT). Search pages are made from
// catalogue.txt beside it: one item a line, tab-separated: title, seller, sales, credit, price,
// mall flag (1).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SearchSite
{
    public class Item
    {
        public string Title;
        public string Seller;
        public int Sales;
        public int Credit;
        public decimal Price;
        public bool Mall;
    }

    public static class Program
    {
        public const int PageSize = 40;

        public static void Main(string[] args)
        {
            TcpListener listener = Start(int.Parse(args[0]));
            Console.WriteLine("search stand-in on {0}", listener.LocalEndpoint);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts serving on 127.0.0.1:port (0 takes a free port) on a background thread.
        /// </summary>
        public static TcpListener Start(int port)
        {
            List<Item> catalogue = LoadCatalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(o => Answer(client, catalogue));
                }
            });
            accept.IsBackground = true;
            accept.Start();
            return listener;
        }

        private static List<Item> LoadCatalogue(string path)
        {
            List<Item> items = new List<Item>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (line.StartsWith("#") || f.Length < 6) continue;
                items.Add(new Item
                {
                    Title = f[0],
                    Seller = f[1],
                    Sales = int.Parse(f[2]),
                    Credit = int.Parse(f[3]),
                    Price = decimal.Parse(f[4], CultureInfo.InvariantCulture),
                    Mall = f[5] == "1"
                });
            }
            return items;
        }

        private static void Answer(TcpClient client, List<Item> catalogue)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string requestLine = reader.ReadLine() ?? string.Empty;
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                string[] parts = requestLine.Split(' ');
                Uri uri;
                string status = "404 Not Found";
                string body = "<html><body>not found</body></html>";
                if (parts.Length > 1 && Uri.TryCreate(new Uri("http://s.taobao.com"), parts[1], out uri)
                    && uri.AbsolutePath == "/search")
                {
                    status = "200 OK";
                    body = SearchPage(catalogue, ParseQuery(uri.Query));
                }
                byte[] content = Encoding.UTF8.GetBytes(body);
                byte[] head = Encoding.ASCII.GetBytes(string.Format(
                    "HTTP/1.0 {0}\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n",
                    status, content.Length));
                stream.Write(head, 0, head.Length);
                stream.Write(content, 0, content.Length);
            }
        }

        /// <summary>
        /// Splits the query into its parameters. The keyword q stays as sent: %xx escapes and '+'.
        /// </summary>
        private static Dictionary<string, string> ParseQuery(string query)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) values[pair.Substring(0, eq)] = pair.Substring(eq + 1);
            }
            return values;
        }

        /// <summary>
        /// The keyword's words: GB2312 bytes written as %xx (or as plain ASCII), joined by '+'.
        /// </summary>
        private static string[] KeywordWords(string q)
        {
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            List<string> words = new List<string>();
            foreach (string word in q.Split('+'))
            {
                List<byte> bytes = new List<byte>();
                for (int i = 0; i < word.Length; i++)
                {
                    if (word[i] == '%' && i + 2 < word.Length && Uri.IsHexDigit(word[i + 1]) && Uri.IsHexDigit(word[i + 2]))
                    {
                        bytes.Add(Convert.ToByte(word.Substring(i + 1, 2), 16));
                        i += 2;
                    }
                    else bytes.Add((byte)word[i]);
                }
                if (bytes.Count > 0) words.Add(gb2312.GetString(bytes.ToArray()));
            }
            return words.ToArray();
        }

        private static string SearchPage(List<Item> catalogue, Dictionary<string, string> query)
        {
            string q, value;
            string[] words = KeywordWords(query.TryGetValue("q", out q) ? q : string.Empty);
            IEnumerable<Item> found = catalogue.Where(item => words.Length > 0 && words.All(w => item.Title.Contains(w)));
            if (query.TryGetValue("tab", out value) && value == "mall") found = found.Where(item => item.Mall);
            query.TryGetValue("sort", out value);
            switch (value)
            {
                case "sale-desc": found = found.OrderByDescending(item => item.Sales); break;
                case "credit-desc": found = found.OrderByDescending(item => item.Credit); break;
                case "price-asc":
                case "total-asc": found = found.OrderBy(item => item.Price); break;
                case "price-desc":
                case "total-desc": found = found.OrderByDescending(item => item.Price); break;
            }
            List<Item> results = found.ToList();

            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>搜索结果</title></head><body>\n");
            if (results.Count == 0)
            {
                html.Append("<div class=\"item-not-found\">没有找到与“").Append(string.Join(" ", words)).Append("”相关的宝贝</div>\n");
                return html.Append("</body></html>").ToString();
            }
            int offset = query.TryGetValue("s", out value) ? int.Parse(value) : 0;
            bool list = query.TryGetValue("style", out value) && value == "list";
            html.Append(list ? "<ul class=\"list-view hlisting\">\n" : "<ul class=\"list-view-enlarge clearfix\">\n");
            foreach (Item item in results.Skip(offset).Take(PageSize))
            {
                html.AppendFormat(CultureInfo.InvariantCulture,
                    "<li class=\"list-item\"><h3 class=\"summary\"><a href=\"http://item.example/{0}\" title=\"{1}\">{1}</a></h3>" +
                    "<div class=\"price\">&yen;{2:0.00}</div><div class=\"seller\"><a class=\"feedback\">{3}</a></div>" +
                    "<div class=\"dealing\">最近成交{4}笔 信用{5}</div></li>\n",
                    catalogue.IndexOf(item) + 1, item.Title, item.Price, item.Seller, item.Sales, item.Credit);
            }
            html.Append("</ul>\n<!-- end list view -->\n");
            return html.Append("</body></html>").ToString();
        }
    }
}
