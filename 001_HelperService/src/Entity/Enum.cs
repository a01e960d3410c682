/*
 * Named integer codes for the search options: platform, view style, sort order, search target,
 * query scope, result-page depth and the kind of object looked up.
 */
namespace HelperService.Entity
{
    public enum TaobaoPlatFormType
    {
        all = 0,
        tmall = 1,
    }

    public enum TaobaoShowStyle
    {
            grid = 0,
            list = 1,
    }

    public enum TaobaoSort
    {
        /// <summary>
        /// Set to 99 so it stays apart from the real sort orders, which are numbered 0 to 5.
        /// </summary>
        defaut = 99,
        sellNumt2b = 0,     //共拍少-多
        creditt2b = 1,      //信用多-少
        priceb2t = 2,   //价格低-高
        pricet2b = 3,   //价格高-低
        totalb2t = 4,   //价格：低-高
        totalt2b = 5,   //价格：高-低
    }

    public enum SearchType
    {
        shop = 1,
        baobei = 2,
    }

    public enum SysQueryType
    {
        first = 1,
        all = 2,
    }
    
    public enum SysQueryPages
    {
        /// <summary>
        /// Each value equals the count in its name, so casting gives 10, 30, 50 or 100 directly.
        /// </summary>
        top10 = 10,
        top30 = 30,
        top50 = 50,
        top100 = 100,
    }

    public enum TaobaoObjectType
    {
        goods = 1,
        shop = 2,
    }
    
}
