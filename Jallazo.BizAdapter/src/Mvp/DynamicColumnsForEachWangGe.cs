/*
 * Picks the column keys to show for a BelsaRioType: Stock gets its own list, and every other value
 * shares the Commodity list. A fresh array is built on each call and no state is kept.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Cache;
namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 网格表格哪些列需要显示
    /// </summary>
    public class DynamicColumnsForEachWangGe
    {
        /// <summary>
        /// 网格表格哪些列需要显示
        /// </summary>
        public static string[] visibleColumns(BelsaRioType tradeType)
        {

            string[] visibleColumns = null;

            // Both lists share the base price, price min/max, volume, date window, net buy/sell
            // limits and szGridTradeID keys; they differ in the keys between these.
            switch (tradeType)
            {
                // Stock gets 12 keys, adding SInterval, SSteps and SCancelType and having no range
                // or trigger-type keys.
                case BelsaRioType.Stock
                    :
                    visibleColumns = new string[]
                    {
                    JallazoConstants.dBasePriceStr //"dBasePriceStr"
                    ,JallazoConstants.SInterval
                    ,JallazoConstants.dPriceMin //"dPriceMin"
                    ,JallazoConstants.dPriceMax //"dPriceMax"
                    ,JallazoConstants.SSteps
                    ,JallazoConstants.iVolume //"iVolume"
                    ,JallazoConstants.SCancelType
                    ,JallazoConstants.szStartDate //"szStartDate"
                    ,JallazoConstants.szEndDate //"szEndDate"
                    ,JallazoConstants.iMaxNetBuyVolume //"最大净买"
                    ,JallazoConstants.iMaxNetSellVolume //"最大净卖"
                    ,JallazoConstants.szGridTradeID
                    };
                    break;
                // Commodity and default label the same block, so any value other than Stock,
                // including an undefined enum value cast from an integer, gets these 13 keys with
                // the lower/upper range, trigger type and IMaxRoud entries.
                case BelsaRioType.Commodity
                    :
                default:
                    {
                        visibleColumns = new string[]
                        {
                    JallazoConstants.dBasePriceStr //"dBasePriceStr"
                    ,JallazoConstants.dLowerRangeStr   //"dLowerRangeStr"
                    ,JallazoConstants.dUppperRangeStr    //"dUppperRangeStr"
                    ,JallazoConstants.dPriceMin //"dPriceMin"
                    ,JallazoConstants.dPriceMax //"dPriceMax"
                    ,JallazoConstants.iVolume //"iVolume"
                    ,JallazoConstants.cTriggerTypeStr //"cTriggerTypeStr"
                    ,JallazoConstants.szStartDate //"szStartDate"
                    ,JallazoConstants.szEndDate //"szEndDate"
                    ,JallazoConstants.iMaxNetBuyVolume //"最大净买"
                    ,JallazoConstants.iMaxNetSellVolume //"最大净卖"
                    ,JallazoConstants.IMaxRoud// "商品网格轮次"
                    ,JallazoConstants.szGridTradeID
                        };
                    break;
                    }
            }
            // Both branches assign visibleColumns, so the initial null is never returned.
            return visibleColumns;


        }//end fun

    }
}
