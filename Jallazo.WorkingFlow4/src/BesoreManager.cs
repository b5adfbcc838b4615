/*
 * Builds a basket order from a list of single orders, stamps every converted order with one fresh
 * basket id, fills in the strategy type and margin account flag, and submits it through the credit
 * server utility as a create-and-run operation. The built object is returned whether or not the
 * submission succeeded.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.stserver;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow4
{
    /// <summary>
    /// 承载一般的业务逻辑 ， 简化自动化交易策略的开发工作 
    /// 理论基础是一栈多阀的管路原理:  
    ///     一个集中的正压和一个分布的负压，只要把模式设定好，内容填充好 , 策略就可以无声地运行了。
    /// </summary>
    class BesoreManager
    {
        /// <summary>
        /// 生成篮子委托
        /// </summary>
        /// <param name="orders"></param>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static StBesoreOrderData GenerateBasketOrder(List<S07OrderData> orders, string name , ResearchStrategyType? type = null )
        {
            // Null or empty input returns null before any basket id is drawn.
            if (orders == null || orders.Count == 0)
            {
                return null;
            }

            // One id is drawn per call, and every converted order shares it so that they form a
            // single basket.
            int basketId = SequenceManager.Instance.NextBasketId;

            List<S06SingleOrderData> s06Orders = new List<S06SingleOrderData>();
            foreach (var o in orders)
            {
                S06SingleOrderData s06 = o.ToS06Data();
                s06.szBasketOrderID = basketId;
                s06Orders.Add(s06);
            }

            StBesoreOrderData besore = new StBesoreOrderData();

            besore.s05tOrderData = new StBesoreOrderData.S05BuiltInData() ;

            // When type is null the switch is skipped and eBesoreType keeps the default that
            // S05BuiltInData gives it.
            if ( type != null)
            {
                switch(type)
                {
                    case ResearchStrategyType.POV:
                        besore.s05tOrderData.eBesoreType = EBesoreStrategyType.POV;
                        break;
                    case ResearchStrategyType.TWAP:
                        besore.s05tOrderData.eBesoreType = EBesoreStrategyType.TWAP;
                        break;
                    case ResearchStrategyType.INSTANT:
                        besore.s05tOrderData.eBesoreType = EBesoreStrategyType.INSTANT;
                        break;
                    case ResearchStrategyType.VWAP:
                        besore.s05tOrderData.eBesoreType = EBesoreStrategyType.VWAP;
                        break;
                    // Any research type other than the four listed maps to TBA.
                    default:
                        besore.s05tOrderData.eBesoreType = EBesoreStrategyType.TBA;
                        break;
                }
                
            }
            // Only the first order is checked: if orders[0] is a margin order, the whole basket
            // gets '1' even when later orders are not.
            besore.s05tOrderData.cCrdtMrgnTrdAcctTyp = orders[0].InIsMarginOrder ? '1' : '4' ;
            besore.s05tOrderData.szCombOrderName = name;
            besore.s05tBasketOrderData = new StBesoreOrderData.S05BasketInstrData();
            besore.s05tBasketOrderData.szName = name;
            besore.s05tBasketOrderData.S06OrderItems = s06Orders;

            // Submission also uses the first order's UserID.
            if (!StCreditServerUtility.TrySkOpreate(orders[0].UserID, besore, basketId, SKOperationType.CreateAndRun))
            {
                string ti = string.Format("S3993SendNewBesoreOrder11: Send Create Txn Failure!");
                TraceHelper.Default.Trade(2 == 0, ti);
            }
            // A failed send is only traced, so callers get the same non-null result either way and
            // cannot tell from it whether sending worked.
            return besore;
        }
    }
}
