using System;
using System.Collections.Generic;

namespace HelperService.Entity
{
    /// <summary>
    /// 查询淘宝记录需要的参数
    /// </summary>
    public class TaobaoParaStruct
    {
        /// <summary>
        /// 平台类型：2C or 2B
        /// </summary>
        public TaobaoPlatFormType PlatFormType { get; set; }
        /// <summary>
        /// 展示方式：list or grid
        /// </summary>
        public TaobaoShowStyle ShowStyle { get; set; }
        /// <summary>
        /// 目标类型：TBShop or mall
        /// </summary>
        public TaobaoObjectType ObjectType { get; set; }
        /// <summary>
        /// 排序：0 销量从高到低  1 信用从高到低  2价格从低到高  3价格从高到低  4总价从低到高  5总价从高到低
        /// </summary>
        public TaobaoSort Sort { get; set; }
        /// <summary>
        /// 卖家名称
        /// </summary>
        public string Seller { get; set; }
        /// <summary>
        /// 关键字名称
        /// </summary>
        public string KeyWords { get; set; }
        /// <summary>
        /// 要验证的pid or assid
        /// </summary>
        public string CheckPara { get; set; }
        /// <summary>
        /// 要查询的淘宝url
        /// </summary>
        public Uri QueryUrl { get; set; }
    }

    /// <summary>
    /// 查询淘宝记录需要的参数
    /// </summary>
    public class TaobaoParaStructForBaobeis
    {
        /// <summary>
        /// 平台类型：2C or 2B
        /// </summary>
        public TaobaoPlatFormType PlatFormType { get; set; }
        /// <summary>
        /// 展示方式：list or grid
        /// </summary>
        public TaobaoShowStyle ShowStyle { get; set; }
        /// <summary>
        /// 目标类型：TBShop or mall
        /// </summary>
        public TaobaoObjectType ObjectType { get; set; }
        /// <summary>
        /// 排序：0 销量从高到低  1 信用从高到低  2价格从低到高  3价格从高到低  4总价从低到高  5总价从高到低
        /// </summary>
        public TaobaoSort Sort { get; set; }
        /// <summary>
        /// 宝贝名称
        /// </summary>
        public List<string> Baobeis { get; set; }
        /// <summary>
        /// 关键字名称
        /// </summary>
        public string KeyWords { get; set; }
        /// <summary>
        /// 要验证的pid or assid
        /// </summary>
        public string CheckPara { get; set; }
        /// <summary>
        /// 要查询的淘宝url
        /// </summary>
        public Uri QueryUrl { get; set; }
        /// <summary>
        /// 查询页数
        /// </summary>
        public int PageNo { get; set; }
    }

    /// <summary>
    /// Has no members. Nothing shown here reads it.
    /// </summary>
    public class PaipaiParaStruct
    {
    }
}
