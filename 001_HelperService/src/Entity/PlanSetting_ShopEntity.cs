/*
 * Describes a per-seller plan: MappingList assigns each seller a list of keywords, Times lists
 * scheduled times as text, and the remaining properties hold search options as a platform code,
 * list style, sort order, page count and five flags. SellerMappingKeywords is the
 * seller-to-keywords entry. It has the same option fields as PlanSetting_BaobeiEntity but a
 * different mapping type, and every accessor only reads or writes its field with no validation.
 */
using System;
using System.Collections.Generic;

namespace HelperService.Entity
{
    [Serializable]
    public class PlanSetting_ShopEntity
    {
        /// <summary>
        /// Nothing enforces one entry per seller; duplicates or entries with a null keyword list
        /// are stored as given.
        /// </summary>
        private List<SellerMappingKeywords> _mappingList;
        /// <summary>
        /// Null until assigned; each time is free text with no format checked here.
        /// </summary>
        private List<string> _times;
        /// <summary>
        /// The platform is a string code; GetFirstPageUrl in UrlCreator treats only "1" as the mall
        /// tab.
        /// </summary>
        private string _platFroms;
        private string _style;
        /// <summary>
        /// The sort codes that UrlCreator.GetSortStr understands are "0" to "5" and "99", all as
        /// strings.
        /// </summary>
        private string _orderBy;
        /// <summary>
        /// A number held as text; callers must parse it and handle non-numeric input themselves.
        /// </summary>
        private string _pages;
        /// <summary>
        /// All five flags default to false until set.
        /// </summary>
        private bool _isprepay;
        private bool _promoted_service4;
        private bool _user_type;
        private bool _support_cod;
        private bool _olu;
        /// <summary>
        /// 关键词（卖家-关键词）列表
        /// </summary>
        public List<SellerMappingKeywords> MappingList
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
    /// One seller and the keywords assigned to it, the entry type of
    /// PlanSetting_ShopEntity.MappingList.
    /// </summary>
    [Serializable]
    public class SellerMappingKeywords
    {
        private string _seller;
        /// <summary>
        /// The setter keeps the caller's list reference rather than a copy, so later edits to that
        /// list are visible here.
        /// </summary>
        private List<string> _keywords; 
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
        /// 分配给卖家的关键词列表
        /// </summary>
        public List<string> KeyWords
        {
            get
            {
                return _keywords;
            }
            set
            {
                 _keywords=value;
            }
        }
    }
}
