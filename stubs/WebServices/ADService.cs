// Stand-in for the ad web service, which can't be had here. It answers from ads.txt beside the
// program: one ad a line, tab-separated: position code, word or image file, R, G, B, link.
// Compiled into each program, in that program's namespace (ZHUICI is defined by 003).
using System;
using System.Collections.Generic;
using System.IO;
using WebServiceStandIns;

#if ZHUICI
namespace winZhuiciMain_Taobao.ADServiceWS
#else
namespace winSortTaobao.ADServiceWS
#endif
{
    public class ImageAd
    {
        public byte[] ADImage { get; set; }
        public string ADlink { get; set; }
    }

    public class WordAd
    {
        public string ADWord { get; set; }
        public int ADColorR { get; set; }
        public int ADColorG { get; set; }
        public int ADColorB { get; set; }
        public string ADlink { get; set; }
    }

    public class ADService : IDisposable
    {
        private List<string[]> Ads(string position)
        {
            List<string[]> ads = new List<string[]>();
            foreach (string line in StandInFiles.ReadLines("ads.txt"))
            {
                string[] fields = line.Split('\t');
                if (fields.Length == 6 && fields[0] == position) ads.Add(fields);
            }
            return ads;
        }

        public ImageAd GetAdImage(string position)
        {
            ImageAd ad = new ImageAd();
            List<string[]> ads = Ads(position);
            if (ads.Count > 0)
            {
                string image = StandInFiles.PathOf(ads[0][1]);
                ad.ADImage = File.Exists(image) ? File.ReadAllBytes(image) : null;
                ad.ADlink = ads[0][5];
            }
            return ad;
        }

        public WordAd[] GetAdWord(string position)
        {
            List<WordAd> words = new List<WordAd>();
            foreach (string[] f in Ads(position))
            {
                words.Add(new WordAd
                {
                    ADWord = f[1],
                    ADColorR = int.Parse(f[2]),
                    ADColorG = int.Parse(f[3]),
                    ADColorB = int.Parse(f[4]),
                    ADlink = f[5]
                });
            }
            return words.ToArray();
        }

        public void Dispose()
        {
        }
    }
}
