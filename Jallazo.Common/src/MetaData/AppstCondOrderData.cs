/*
 * Holds the data for condition orders. AppstCondOrderData wraps either a stCondOrder or an
 * AppToradOrderAndCondOrderData, together with a condition type and rates. Each of its
 * constructors fills only one of the two order fields. AppContitonBasketOrderData is one row of a
 * condition basket. It keeps its trigger settings as description strings and numbers, and its
 * read-only properties turn them back into enum chars, a rule ID and a readable trigger text.
 */
using Jallazo.Common.Utility;
using Jallazo.Common.structs;

namespace Jallazo.Common.MetaData
{
    public class AppstCondOrderData
    {
        /// <summary>
        /// Stays -1 only until a constructor runs, since both constructors overwrite it.
        /// </summary>
        public int CondconitType = -1;
        public stCondOrder stOrder;
        public AppToradOrderAndCondOrderData toraOrderAndCondOrderData;

        /// <summary>
        /// Fills stOrder and leaves toraOrderAndCondOrderData unset. appendRate defaults to -1 when
        /// omitted.
        /// </summary>
        public AppstCondOrderData(stCondOrder order, int type, double rate, double apRate = -1)
        {
            stOrder = order;
            CondconitType = type;
            Rate = rate;
            appendRate = apRate;
        }

        /// <summary>
        /// Fills toraOrderAndCondOrderData and leaves stOrder at its default.
        /// </summary>
        public AppstCondOrderData(AppToradOrderAndCondOrderData order, int type, double rate, double apRate = -1)
        {
            toraOrderAndCondOrderData = order;
            CondconitType = type;
            Rate = rate;
            appendRate = apRate;
        }
        public double Rate;
        public double appendRate;
    }

   public class AppContitonBasketOrderData {
        public char cDirection;

        /// <summary>
        /// Set by callers and not part of PrmKey.
        /// </summary>
        public int Key;

        #region 标的信息


        /// <summary>
        /// 唯一键(标的.市场)
        /// </summary>
        public string PrmKey
        {
            get
            {
                // SecurityID "600000" with ExchangeID "SSE" gives "600000.SSE".
                return SecurityID + "." + ExchangeID;
            }
        }

        public bool Selected { get; set; }
        public string SecurityID { get; set; }

        public string SecurityName { get; set; }

        public string ExchangeID { get; set; }

        public string Direction
        {
            get
            {
                // The direction text comes from the shared translation table under
                // "ToraDirection", keyed by cDirection.
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", cDirection);
            }
        }

        /// <summary>
        /// 可用数量
        /// </summary>
        public int Volume { get; set; }

        public string OrderType
        {
            get
            {
                // Shows the description of TriggerType, not of OrderPriceType.
                return TriggerType.GetEnumFieldDescription();
            }
        }

        public int TJDType { get; set; }

        #endregion


        #region 触发配置

        public TTORATstpContingentConditionType ContionType;

        //比较条件
        public CondBasePriceType CondBasePriceType { get; set; }
        public string CondBasePriceTypeStr { get; set; }
        //比较价格
        public double ContionPecent { get; set; }
        public double ContionPecent2 { get; set; }
        public double ContionPrice { get; set; }
        public double ContionPrice2 { get; set; }

        public char cContingentCondition
        {
            get
            {
                // Reverses the description lookup: the stored text is turned back into a
                // TTORATstpContingentConditionType value and then into its char. The text must
                // therefore match one of that enum's descriptions.
                return (char)DescriptionHelper.GetEnumByDescription<TTORATstpContingentConditionType>(ContionOrderTypeStr);
            }
        }
        public string ContionOrderTypeStr { get; set; }

        public char cContingentCondition2
        {
            get
            {
                // Same reverse lookup for the second condition, which TriggerCond shows for the
                // two-condition trigger types.
                return (char)DescriptionHelper.GetEnumByDescription<TTORATstpContingentConditionType>(ContionOrderTypeStr2);
            }
        }
        public string ContionOrderTypeStr2 { get; set; }

        #endregion

        #region 报单配置

        public string OrderPriceType { get; set; }
        //价格
        public double OrderPrice { get; set; }

        //价格
        public double OrderPricePercent { get; set; }
        public string OrderPriceStr
        {
            get
            {
                // The "五档价" type shows "NA". Every other type, including a null one, prints
                // OrderPrice.
                switch (OrderPriceType)
                {
                    case "五档价":
                        return "NA";
                    default:
                        return OrderPrice.ToString();
                }
            }
        }

        public string ServerId { get; set; }

        public int ConseId
        {
            get
            {

                // StopProfit maps to 1002, StopLoss to 1003, and the four condition types share
                // 1005. Any other TriggerType gives 0.
                switch (TriggerType)
                {
                    case CondTriggerType.StopProfit:
                        return 1002;
                    case CondTriggerType.StopLoss:
                        return 1003;
                    case CondTriggerType.CondTransaction:
                    case CondTriggerType.CondCancel:
                    case CondTriggerType.CondAll:
                    case CondTriggerType.CondScrapping:
                        return 1005;
                }
                return 0;
            }
        }

        #endregion

        public int PriceTicks { get; set; }


        public double PositionHoldingCostPrice
        {
            get; set;
        }

        public double PositionCostPrice
        {
            get; set;

        }

        public bool IsKCOrCY
        {
            get; set;
        }

        public bool IsST
        {
            get; set;
        }

        public CondTriggerType TriggerType { get; set; }

        /// <summary>
        /// 触发条件，对用户是可见，需要显示出来
        /// </summary>
        public string TriggerCond
        {
            get
            {
                //具体方式为：比较方式+运算符（>=或者<=等）+比较值；
                string strTriggerCond = string.Empty;


                CondTriggerType tempCondTriggerType = TriggerType;
                // Single-condition types join ContionOrderTypeStr and ContionPrice, so text "X"
                // with price 10.5 gives "X10.5". CondAll and CondScrapping show both conditions,
                // labelled main and auxiliary.
                switch (tempCondTriggerType)
                {
                    case CondTriggerType.StopProfit:
                    case CondTriggerType.StopLoss:
                    case CondTriggerType.CondTransaction:
                    case CondTriggerType.CondCancel:
                        strTriggerCond = string.Format("{0}{1}", ContionOrderTypeStr, ContionPrice);
                        return strTriggerCond;
                    case CondTriggerType.CondAll:
                    case CondTriggerType.CondScrapping:
                        strTriggerCond = string.Format("主条件:{0}{1};辅条件:{2}{3}", ContionOrderTypeStr, ContionPrice, ContionOrderTypeStr2, ContionPrice2);
                        return strTriggerCond;
                }


                // Trigger types not listed above return an empty string.
                return strTriggerCond;
            }
        }
        public AppContitonBasketOrderData()
        {
        }
    }
}
