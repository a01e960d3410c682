/*
 * Serializable record for one item: its name, the page it appeared on and its position in the sort
 * order, each kept in a private field behind a plain get/set property.
 */
using System;

namespace HelperService.Entity
{
     [Serializable]
    public class SortReturnStruct
    {
        private int _sort;   //共拍买家序

        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        private string _baobei;  //宝贝名
        private int _page;

        public int page
        {
            get { return _page; }
            set { _page = value; }
        }

        public string Baobei
        {
            get { return _baobei; }
            set { _baobei = value; }
        }
    }
}
