/*
 * Fixed offsets, HTML marker strings, item counts and path templates, which the HTML helper reads
 * to slice a search result page and pull out item titles.
 */
namespace HelperService.Entity
{
    public static class MyReadonly
    {
        /// <summary>
        /// CutHtmlByLineNo takes 160517 − 61087 = 99430 characters starting at index 61087, so the
        /// page must be at least 160517 characters long.
        /// </summary>
        public static readonly int CUT_ISTART_INDEX = 61087;
        public static readonly int CUT_IEND_INDEX = 160517;

        /// <summary>
        /// The grid cut runs from the first occurrence of this marker up to, but not including, the
        /// first end marker; if either is absent, IndexOf gives -1 and Substring throws.
        /// </summary>
        public static readonly string CUT_START_STR_GRID = @"<ul class=""list-view-enlarge";
        public static readonly string CUT_END_STR_GRID = @"<!-- end list view -->";

        public static readonly string CUT_START_STR_LIST = @"<ul class=""list-view hlisting";
        public static readonly string CUT_END_STR_LIST = @"<!-- end list view -->";

        public static readonly string SORT_LI_STR = @"<li class=""list-item";

        public static readonly string NO_FOUND_STR = "item-not-found";

        /// <summary>
        /// The item name is the text after the first title=" up to the next "&gt;, so
        /// title="abc"&gt; yields abc.
        /// </summary>
        public static readonly string CUT_BAOBEI_START = "title=\"";
        public static readonly string CUT_BAOBEI_END = "\">";

        public static readonly int LI_LIST_COUNT_GRID_FIRST = 44; //2行
        public static readonly int LI_LIST_COUNT_LIST_FIRST = 42;//3行

        public static readonly int LI_LIST_COUNT_45_42 = 42; //9行 3行
        public static readonly int LI_LIST_COUNT_42_40 = 40; //2行

        public static readonly string PLANPATH_SHOP = "{0}/plantemp/shopplan.dll";
        public static readonly string PLANPATH_BAOBEI = "{0}/plantemp/baobeiplan.dll";

        public static readonly string TASKPATH_SHOP = "{0}/tasktemp/shoptask/{1}/{2}";
        public static readonly string TASKPATH_BAOBEI = "{0}/tasktemp/baobeitask/{1}/{2}";


    }
}
