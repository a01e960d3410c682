// Stand-in for the update web service, which can't be had here. The newest version, what is new
// and the download link are the first three lines of version.txt beside the program; the
// registrations are appended to reg.log beside the program.
// Compiled into each program, in that program's namespace (ZHUICI is defined by 003).
using System;
using System.IO;
using WebServiceStandIns;

#if ZHUICI
namespace winZhuiciMain_Taobao.UpdateServiceWS
#else
namespace winSortTaobao.UpdateServiceWS
#endif
{
    public class UpdateService : IDisposable
    {
        public string[] GetTaobaoGetSortLastVersion(string localVersion)
        {
            string[] lines = StandInFiles.ReadLines("version.txt");
            if (lines.Length >= 3 && lines[0] != localVersion)
                return new string[] { "1", lines[0], lines[1], lines[2] };
            return new string[] { "0" };
        }

#if ZHUICI
        public void RegTaobaoZhuiciLocalInfo(string pccode, string version)
#else
        public void RegTaobaoSortLocalInfo(string pccode, string version)
#endif
        {
            File.AppendAllText(StandInFiles.PathOf("reg.log"),
                string.Format("{0:s}\t{1}\t{2}{3}", DateTime.Now, pccode, version, Environment.NewLine));
        }

        public void Dispose()
        {
        }
    }
}
