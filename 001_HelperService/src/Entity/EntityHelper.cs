/*
 * Supplies fixed option lists of display text and string value pairs: sort orders, page sizes,
 * batch intervals and the parts of a scheduled date. Each method builds and returns a new list on
 * every call, so a caller can change its list without affecting later calls. Values are strings
 * even where they are numeric, so callers must parse them if they need numbers.
 */
using System.Collections.Generic;

namespace HelperService.Entity
{
    public class EntityHelper
    {
        #region 排序

        /// <summary>
        /// Sort options whose values 0 to 5 follow the sort codes documented on
        /// TaobaoParaStruct.Sort, plus 99 for the default order, which lies outside that range.
        /// </summary>
        public List<ComboEntity> GetSortListAll()
        {
            // The default order comes first, ahead of the numbered sort codes.
            return new List<ComboEntity>()
            {
              new ComboEntity(){ Text="默认排序", Value="99"},
              new ComboEntity(){ Text="销量从高到低", Value="0"},
              new ComboEntity(){ Text="信用从高到低", Value="1"},
              new ComboEntity(){ Text="价格从低到高", Value="2"},
              new ComboEntity(){ Text="价格从高到低", Value="3"},
              new ComboEntity(){ Text="总价从低到高", Value="4"},
              new ComboEntity(){ Text="总价从高到低", Value="5"}
            };
        }
        /// <summary>
        /// Same as GetSortListAll without values 4 and 5, the two total-price orders, which leaves
        /// five options.
        /// </summary>
        public List<ComboEntity> GetSortListMall()
        {
            return new List<ComboEntity>()
            {
              new ComboEntity(){ Text="默认排序", Value="99"},
              new ComboEntity(){ Text="销量从高到低", Value="0"},
              new ComboEntity(){ Text="信用从高到低", Value="1"},
              new ComboEntity(){ Text="价格从低到高", Value="2"},
              new ComboEntity(){ Text="价格从高到低", Value="3"}
            };
        }

        #endregion

        /// <summary>
        /// Each Text is its Value with a page suffix added; for example, Value 30 is shown as 30页.
        /// </summary>
        public List<ComboEntity> GetPageList()
        {
            return new List<ComboEntity>()
            {
              new ComboEntity(){ Text="10页", Value="10"},
              new ComboEntity(){ Text="30页", Value="30"},
              new ComboEntity(){ Text="50页", Value="50"},
              new ComboEntity(){ Text="100页", Value="100"}
            };
        }
        /// <summary>
        /// Eight intervals from 10 to 45 in steps of 5, where Text adds a minutes suffix to the
        /// same number.
        /// </summary>
        public List<ComboEntity> GetBatchTimeSpace()
        {
            return new List<ComboEntity>()
            {
              new ComboEntity(){ Text="10分钟", Value="10"},
              new ComboEntity(){ Text="15分钟", Value="15"},
              new ComboEntity(){ Text="20分钟", Value="20"},
              new ComboEntity(){ Text="25分钟", Value="25"},
              new ComboEntity(){ Text="30分钟", Value="30"},
              new ComboEntity(){ Text="35分钟", Value="35"},
              new ComboEntity(){ Text="40分钟", Value="40"},
              new ComboEntity(){ Text="45分钟", Value="45"}
            };
        }

        #region 定时时间

        /// <summary>
        /// Seven consecutive years with identical Text and Value, so a year outside this range
        /// cannot be picked from this list.
        /// </summary>
        public List<ComboEntity> GetYear()
        {
            return new List<ComboEntity>()
            {
              new ComboEntity(){ Text="2011", Value="2011"},
              new ComboEntity(){ Text="2012", Value="2012"},
              new ComboEntity(){ Text="2013", Value="2013"},
              new ComboEntity(){ Text="2014", Value="2014"},
              new ComboEntity(){ Text="2015", Value="2015"},
              new ComboEntity(){ Text="2016", Value="2016"},
              new ComboEntity(){ Text="2017", Value="2017"}
            };
        }
        /// <summary>
        /// Months 1 to 12 without leading zeros, so month one has Value "1", not "01".
        /// </summary>
        public List<ComboEntity> GetMonth()
        {
            return new List<ComboEntity>()
            {
              new ComboEntity(){ Text="1", Value="1"},
              new ComboEntity(){ Text="2", Value="2"},
              new ComboEntity(){ Text="3", Value="3"},
              new ComboEntity(){ Text="4", Value="4"},
              new ComboEntity(){ Text="5", Value="5"},
              new ComboEntity(){ Text="6", Value="6"},
              new ComboEntity(){ Text="7", Value="7"},
              new ComboEntity(){ Text="8", Value="8"},
              new ComboEntity(){ Text="9", Value="9"},
              new ComboEntity(){ Text="10", Value="10"},
              new ComboEntity(){ Text="11", Value="11"},
              new ComboEntity(){ Text="12", Value="12"}
            };
        }
        /// <summary>
        /// Always offers days 1 to 31 whatever the month, so this list alone does not stop a
        /// combination such as month 2 with day 31. Any code that builds a date from the choices
        /// has to handle that case.
        /// </summary>
        public List<ComboEntity> GetDay()
        {
            return new List<ComboEntity>()
            {
              new ComboEntity(){ Text="1", Value="1"},
              new ComboEntity(){ Text="2", Value="2"},
              new ComboEntity(){ Text="3", Value="3"},
              new ComboEntity(){ Text="4", Value="4"},
              new ComboEntity(){ Text="5", Value="5"},
              new ComboEntity(){ Text="6", Value="6"},
              new ComboEntity(){ Text="7", Value="7"},
              new ComboEntity(){ Text="8", Value="8"},
              new ComboEntity(){ Text="9", Value="9"},
              new ComboEntity(){ Text="10", Value="10"},
              new ComboEntity(){ Text="11", Value="11"},
              new ComboEntity(){ Text="12", Value="12"},
              new ComboEntity(){ Text="13", Value="13"},
              new ComboEntity(){ Text="14", Value="14"},
              new ComboEntity(){ Text="15", Value="15"},
              new ComboEntity(){ Text="16", Value="16"},
              new ComboEntity(){ Text="17", Value="17"},
              new ComboEntity(){ Text="18", Value="18"},
              new ComboEntity(){ Text="19", Value="19"},
              new ComboEntity(){ Text="20", Value="20"},
              new ComboEntity(){ Text="21", Value="21"},
              new ComboEntity(){ Text="22", Value="22"},
              new ComboEntity(){ Text="23", Value="23"},
              new ComboEntity(){ Text="24", Value="24"},
              new ComboEntity(){ Text="25", Value="25"},
              new ComboEntity(){ Text="26", Value="26"},
              new ComboEntity(){ Text="27", Value="27"},
              new ComboEntity(){ Text="28", Value="28"},
              new ComboEntity(){ Text="29", Value="29"},
              new ComboEntity(){ Text="30", Value="30"},
              new ComboEntity(){ Text="31", Value="31"}
            };
        }

        #endregion
    }
}
