using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>
    /// Starts the search stand-in once and points WebRequest at it as the HTTP proxy, as
    /// http_proxy does for the programs.
    /// </summary>
    internal static class SearchSiteFixture
    {
        private static TcpListener listener;

        public static void EnsureStarted()
        {
            if (listener != null) return;
            listener = SearchSite.Program.Start(0);
            WebRequest.DefaultWebProxy = new WebProxy("http://" + listener.LocalEndpoint);
        }

        /// <summary>
        /// The catalogue's titles and sellers that hold the keyword, in catalogue order.
        /// </summary>
        public static List<string[]> Matches(string keyword)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt"))
                .Where(l => !l.StartsWith("#"))
                .Select(l => l.Split('\t'))
                .Where(f => f[0].Contains(keyword))
                .ToList();
        }
    }
}
