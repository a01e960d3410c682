/*
 * Carries five values with no logic: Sort, PageNo, Baobei and PageUri as strings and SortIndex as
 * an int.
 */
namespace HelperService.Entity
{
    public class SortResultEntity
    {
        private string _sort;
        /// <summary>
        /// SortIndex is numeric while Sort is text, so both forms can be kept side by side;
        /// SortIndex reads 0 when never set.
        /// </summary>
        private int _sortIndex;
        private string _pageNo;
        private string _baobei;
        /// <summary>
        /// A string rather than a Uri, so a Uri from UrlCreator.CreateUri has to be turned into
        /// text before it is stored here.
        /// </summary>
        private string _pageUri;
        public string Sort
        {
            get
            {
                return _sort;
            }
            set
            {
                _sort = value;
            }
        }
        public int SortIndex
        {
            get
            {
                return _sortIndex;
            }
            set
            {
                _sortIndex = value;
            }
        }
        public string PageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                _pageNo = value;
            }
        }

        public string Baobei
        {
            get
            {
                return _baobei;
            }
            set
            {
                _baobei = value;
            }
        }
        public string PageUri
        {
            get
            {
                return _pageUri;
            }
            set
            {
                _pageUri = value;
            }
        }
    }
}
