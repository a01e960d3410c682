/*
 * Result of a search lookup: a sort index, a page index and a link URI, plus a list of per-item
 * SortReturnStruct entries.
 */
using System.Collections.Generic;

namespace HelperService.Entity
{
    public class TaobaoReturnStruct
    {
        private int _sortIndex;

        public int SortIndex
        {
            get { return _sortIndex; }
            set { _sortIndex = value; }
        }

        /// <summary>
        /// The class never creates this list, so it stays null until a caller assigns one.
        /// </summary>
        private IList<SortReturnStruct> _sortIndexList;

        public IList<SortReturnStruct> SortIndexList
        {
            get { return _sortIndexList; }
            set { _sortIndexList = value; }
        }
        
        private int _pageIndex;

        public int PageIndex
        {
            get { return _pageIndex; }
            set { _pageIndex = value; }
        }
	
        private string _linkUri;

        public string LinkUri
        {
            get { return _linkUri; }
            set { _linkUri = value; }
        }
    }
}
