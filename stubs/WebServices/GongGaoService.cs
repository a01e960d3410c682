// Stand-in for the notice web service, which can't be had here. The notice is the HTML held in
// gonggao.html beside the program; an empty or missing file means no notice.
// Compiled into each program, in that program's namespace (ZHUICI is defined by 003).
using System;
using System.IO;
using WebServiceStandIns;

#if ZHUICI
namespace winZhuiciMain_Taobao.GongGaoServiceWS
#else
namespace winSortTaobao.GongGaoWS
#endif
{
    public class GongGaoService : IDisposable
    {
        public string GetHtml()
        {
            string path = StandInFiles.PathOf("gonggao.html");
            return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
        }

        public void Dispose()
        {
        }
    }
}
