/*
 * Holds the output of a plan run: TaskResult_ShopEntity pairs a PlanSetting_ShopEntity with a
 * generation time and TaskKeyWordsReslut_Shop rows, one per seller and keyword.
 * TaskResult_BaobeiEntity pairs a PlanSetting_BaobeiEntity with a time and
 * TaskBaobeisReslut_Baobei rows carrying keyword, item, sort and page. ComboEntity is an unrelated
 * text and value pair. Every member is a plain accessor over its backing field with no checks,
 * copies or defaults, so lists stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace HelperService.Entity
{
    /// <summary>
    /// PlanSetting_ShopEntity and TaskKeyWordsReslut_Shop, which this class references, are also
    /// marked [Serializable], as a field-based serializer requires of each type it reaches.
    /// </summary>
    [Serializable]
    public class TaskResult_ShopEntity
    {
        private PlanSetting_ShopEntity _planEntity;
        //方案生成时间
        private string _time;
        private List<TaskKeyWordsReslut_Shop> _resultKeywordList;
        /// <summary>
        /// The setter stores the reference itself, so later edits to the settings object are seen
        /// through this result as well.
        /// </summary>
        public PlanSetting_ShopEntity planEntity
        {
            get
            {
                return _planEntity;
            }
            set
            {
                _planEntity = value;
            }
        }

        public string Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }
        /// <summary>
        /// Null until assigned, so code that adds rows must set a list first.
        /// </summary>
        public List<TaskKeyWordsReslut_Shop> resultKeywordList
        {
            get
            {
                return _resultKeywordList;
            }
            set
            {
                _resultKeywordList = value;
            }
        }
    }

    [Serializable]
    public class TaskResult_BaobeiEntity
    {
        /// <summary>
        /// The Baobei result mirrors the shop result, with PlanSetting_BaobeiEntity and
        /// TaskBaobeisReslut_Baobei in place of the shop types.
        /// </summary>
        private PlanSetting_BaobeiEntity _planEntity;
        //方案生成时间
        private string _time;
        /// <summary>
        /// Null until assigned, like resultKeywordList in the shop result.
        /// </summary>
        private List<TaskBaobeisReslut_Baobei> _resultBaobeiList;
        public PlanSetting_BaobeiEntity planEntity
        {
            get
            {
                return _planEntity;
            }
            set
            {
                _planEntity = value;
            }
        }

        public string Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }
        public List<TaskBaobeisReslut_Baobei> resultBaobeiList
        {
            get
            {
                return _resultBaobeiList;
            }
            set
            {
                _resultBaobeiList = value;
            }
        }
    }

    [Serializable]
    public class TaskKeyWordsReslut_Shop
    {
        /// <summary>
        /// Seller and KeyWord are free strings; nothing checks that they match an entry in the
        /// plan's mapping list.
        /// </summary>
        private string _seller;
        private string _keyWord;
        private List<SortReturnStruct> _sorts;
        /// <summary>
        /// 卖家
        /// </summary>
        public string Seller
        {
            get
            {
                return _seller;
            }
            set
            {
                _seller = value;
            }
        }
        /// <summary>
        /// 关键词
        /// </summary>
        public string KeyWord
        {
            get
            {
                return _keyWord;
            }
            set
            {
                _keyWord = value;
            }
        }
        public List<SortReturnStruct> sorts
        {
            get
            {
                return _sorts;
            }
            set
            {
                _sorts = value;
            }
        }
    }

    [Serializable]
    public class TaskBaobeisReslut_Baobei
    { 
        private string _keyword;
        private string _baobei;
        /// <summary>
        /// Both ints default to 0, so a row that was never filled in reads as sort 0 on page 0.
        /// </summary>
        private int _sort;
        private int _page;
        public string Keyword
        {
            get
            {
                return _keyword;
            }
            set
            {
                _keyword = value;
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
        public int Sort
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

        /// <summary>
        /// The lower-case name is the one a name-matching serializer or binder sees.
        /// </summary>
        public int page
        {
            get
            {
                return _page;
            }
            set
            {
                _page = value;
            }
        }

    }    

    /// <summary>
    /// Unlike the other classes in this file, ComboEntity has no [Serializable], so a field-based
    /// serializer would reject it.
    /// </summary>
    public class ComboEntity
    {
        /// <summary>
        /// Text and Value are independent; nothing ties them together or checks for null.
        /// </summary>
        private string _text;
        private string _value;
        public string Text
        { 
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
    }
}
