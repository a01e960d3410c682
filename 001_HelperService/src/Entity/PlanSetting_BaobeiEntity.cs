/*
 * Describes a per-item plan: MappingList assigns each keyword a list of item strings, Times lists
 * scheduled times as text, and the remaining properties hold search options as a platform code,
 * list style, sort order, page count and five flags. KeywordMappingBaobeis is the keyword-to-items
 * entry. All members only read and write their fields, so lists start null and flags start false
 * until set.
 */
using System;
using System.Collections.Generic;

namespace HelperService.Entity
{
    [Serializable]
    public class PlanSetting_BaobeiEntity
    {
        /// <summary>
        /// One entry per keyword is expected, but nothing stops the same keyword from appearing
        /// twice or an entry from having a null or empty Baobei list.
        /// </summary>
        private List<KeywordMappingBaobeis> _mappingList;
        /// <summary>
        /// Each time is a plain string; its format is up to whoever fills the list.
        /// </summary>
        private List<string> _times;
        /// <summary>
        /// Held as a string code, not an enum; the platform argument of UrlCreator.GetFirstPageUrl
        /// is likewise a string, where only "1" adds tab=mall.
        /// </summary>
        private string _platFroms;
        /// <summary>
        /// GetFirstPageUrl in UrlCreator maps style "0" to grid and "1" to list, and sends an empty
        /// style for any other text.
        /// </summary>
        private string _style;
        private string _orderBy;
        /// <summary>
        /// A count kept as text, so it must be parsed before use as a number, and nothing here
        /// checks that it is numeric.
        /// </summary>
        private string _pages;
        /// <summary>
        /// These bool flags default to false, so a new object starts with every option unchecked.
        /// </summary>
        private bool _isprepay;
        private bool _promoted_service4;
        private bool _user_type;
        private bool _support_cod;
        /// <summary>
        /// Olu has no description and is read only as a bool like the other flags.
        /// </summary>
        private bool _olu;
        public List<KeywordMappingBaobeis> MappingList
        {
            get { return _mappingList; }
            set
            {
                _mappingList = value;
            }
        }
        /// <summary>
        /// 安排时间列表
        /// </summary>
        public List<string> Times
        {
            get
            {
                return _times;
            }
            set
            {
                _times = value;
            }
        }
        /// <summary>
        /// 类型：天猫、淘宝
        /// </summary>
        public string PlatFroms
        {
            get
            {
                return _platFroms;
            }
            set
            {
                _platFroms = value;
            }
        }
        /// <summary>
        /// 列表样式
        /// </summary>
        public string Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }
        /// <summary>
        /// 列表排序方式
        /// </summary>
        public string OrderBy
        {
            get
            {
                return _orderBy;
            }
            set
            {
                _orderBy = value;
            }
        }
        /// <summary>
        /// 搜索的淘宝页面数量
        /// </summary>
        public string Pages
        {
            get
            {
                return _pages;
            }
            set
            {
                _pages = value;
            }
        }

        /// <summary>
        /// 消费者保障（是否选中）
        /// </summary>
        public bool Isprepay
        {
            get
            {
                return _isprepay;
            }
            set
            {
                _isprepay = value;
            }
        }
        /// <summary>
        /// 七天无理由退（是否选中）
        /// </summary>
        public bool Promoted_service4
        {
            get
            {
                return _promoted_service4;
            }
            set
            {
                _promoted_service4 = value;
            }
        }
        /// <summary>
        /// 天猫商城（是否选中）
        /// </summary>
        public bool User_type
        {
            get
            {
                return _user_type;
            }
            set
            {
                _user_type = value;
            }
        }
        /// <summary>
        /// 货到付款（是否选中）
        /// </summary>
        public bool Support_cod
        {
            get
            {
                return _support_cod;
            }
            set
            {
                _support_cod = value;
            }
        }

        public bool Olu
        {
            get
            {
                return _olu;
            }
            set
            {
                _olu = value;
            }
        }
    }
    /// <summary>
    /// One keyword and the items assigned to it; a plan holds a list of these in MappingList.
    /// </summary>
    [Serializable]
    public class KeywordMappingBaobeis
    {
        private string _keyword;
        /// <summary>
        /// The list reference is stored as given, so changes the caller makes to it afterwards show
        /// up here.
        /// </summary>
        private List<string> _baobei;
        /// <summary>
        /// 关键词
        /// </summary>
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
        /// <summary>
        /// 分配的宝贝列表
        /// </summary>
        public List<string> Baobei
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
    }
}
