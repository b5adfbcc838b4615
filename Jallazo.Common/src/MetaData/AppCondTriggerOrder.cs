/*
 * Builds one display row for an order produced by a conditional order, pairing an AppToraOrderData
 * or AppCreditOrderData with an AppConditionalOrderData or AppCombCondOrderData. Every value is
 * held as a string, with volumes converted by ToString. The AppConditionalOrderData constructors
 * also fill PriceTicks, the trigger price text Pirce and the order price text OrderPrice. The
 * AppCombCondOrderData constructors take Pirce from the order and leave PriceType, OrderPrice and
 * PriceTicks at their defaults. The Updated overloads refresh the order-derived members from a
 * newer order copy and keep Pirce, OrderPrice and PriceTicks unchanged.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppCondTriggerOrder
    {
        /// <summary>
        /// InvestorID
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// ShareholderID
        /// </summary>
        public string ShareholderID { get; set; }

        /// <summary>
        /// SecurityID
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// SecurityName
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// DirectionStr
        /// </summary>
        public string DirectionStr { get; set; }

        /// <summary>
        /// PriceType
        /// </summary>
        public string PriceType { get; set; }

        /// <summary>
        /// Pirce
        /// </summary>
        public string Pirce { get; set; }

        /// <summary>
        /// 委托价格
        /// </summary>
        public string OrderPrice { get; set; }

        /// <summary>
        /// VolumeTotalOriginal
        /// </summary>
        public string VolumeTotalOriginal { get; set; }

        /// <summary>
        /// 已成交数量
        /// </summary>
        public string VolumeTraded { get; set; }

        /// <summary>
        /// OrderStatusStr
        /// </summary>
        public string OrderStatusStr { get; set; }

        /// <summary>
        /// TradingDay
        /// </summary>
        public string TradingDay { get; set; }

        /// <summary>
        /// InsertTime
        /// </summary>
        public string InsertTime { get; set; }

        /// <summary>
        /// OrderKey
        /// </summary>
        public string PrmKey { get; set; }

        /// <summary>
        /// ServerId
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// StatusMsg
        /// </summary>
        public string StatusMsg { get; set; }

        /// <summary>
        /// 超价
        /// </summary>
        public int PriceTicks { get; set; }

        /// <summary>
        /// Leaves every member at its default (null strings, PriceTicks 0) for callers that fill
        /// the row through the setters.
        /// </summary>
        public AppCondTriggerOrder() { }

        /// <summary>
        /// Tora order paired with a single conditional order. The key comes from PrimaryKey and the
        /// order price from LimitPrice.
        /// </summary>
        public AppCondTriggerOrder(AppToraOrderData orderData, AppConditionalOrderData condOrder) 
        {
            InvestorID = orderData.InvestorID;
            ShareholderID = orderData.ShareholderID;
            SecurityID = orderData.SecurityID;
            SecurityName = orderData.SecurityName;
            DirectionStr = orderData.DirectionStr;
            PriceType = orderData.OrderPriceStr;
            // Stored as text, so any plain string comparison puts "10" before "9".
            VolumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
            VolumeTraded = orderData.VolumeTraded.ToString();
            OrderStatusStr = orderData.OrderStatusStr;
            TradingDay = orderData.TradingDay;
            InsertTime = orderData.InsertTime;
            PrmKey = orderData.PrimaryKey;
            ServerId = orderData.ServerId;
            StatusMsg = orderData.StatusMsg;
            PriceTicks = condOrder.PriceTicks;
            // When the conditional order's trigger price type is '1', its own Price text is shown.
            // For any other code, the code is cast to TTORATstpTriggerOrderPriceTypeType and that
            // member's description is shown instead.
            if (condOrder.TrgOrderPriceType != '1')
            {
                Pirce = DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType);
            }
            else
            {
                Pirce = condOrder.Price;
            }
            // Only orders whose price type is '2' get a number, formatted with three decimals in
            // the current culture; for example, 10.5 becomes "10.500". Every other price type
            // shows "/".
            if (orderData.OrderPriceType == '2')
            {
                OrderPrice = orderData.LimitPrice.ToString("f3");
            }
            else 
            {
                OrderPrice = "/";
            }
        }

        /// <summary>
        /// Credit-order version of the constructor above. It reads the key from PrmKey and the
        /// order price from Price instead of PrimaryKey and LimitPrice, and it sets ServerId last,
        /// which does not change the result.
        /// </summary>
        public AppCondTriggerOrder(AppCreditOrderData orderData, AppConditionalOrderData condOrder)
        {
            InvestorID = orderData.InvestorID;
            ShareholderID = orderData.ShareholderID;
            SecurityID = orderData.SecurityID;
            SecurityName = orderData.SecurityName;
            DirectionStr = orderData.DirectionStr;
            PriceType = orderData.OrderPriceStr;
            VolumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
            VolumeTraded = orderData.VolumeTraded.ToString();
            OrderStatusStr = orderData.OrderStatusStr;
            TradingDay = orderData.TradingDay;
            InsertTime = orderData.InsertTime;
            PrmKey = orderData.PrmKey;
            StatusMsg = orderData.StatusMsg;
            PriceTicks = condOrder.PriceTicks;
            if (condOrder.TrgOrderPriceType != '1')
            {
                Pirce = DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType);
            }
            else
            {
                Pirce = condOrder.Price;
            }
            if (orderData.OrderPriceType == '2')
            {
                OrderPrice = orderData.Price.ToString("f3");
            }
            else
            {
                OrderPrice = "/";
            }
            ServerId = orderData.ServerId;
        }

        /// <summary>
        /// Combination conditional order with a Tora order. The price text is copied from the
        /// order's Pirce as is, and PriceType, OrderPrice and PriceTicks stay at their defaults
        /// because nothing here sets them.
        /// </summary>
        public AppCondTriggerOrder(AppToraOrderData orderData, AppCombCondOrderData condOrder)
        {
            InvestorID = orderData.InvestorID;
            ShareholderID = orderData.ShareholderID;
            SecurityID = orderData.SecurityID;
            SecurityName = orderData.SecurityName;
            DirectionStr = orderData.DirectionStr;
            Pirce = orderData.Pirce;
            VolumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
            VolumeTraded = orderData.VolumeTraded.ToString();
            OrderStatusStr = orderData.OrderStatusStr;
            TradingDay = orderData.TradingDay;
            InsertTime = orderData.InsertTime;
            PrmKey = orderData.PrimaryKey;
            ServerId = orderData.ServerId;
            StatusMsg = orderData.StatusMsg;
        }

        /// <summary>
        /// Same as the constructor above but for a credit order, taking the price text from
        /// PriceDispStr.
        /// </summary>
        public AppCondTriggerOrder(AppCreditOrderData orderData, AppCombCondOrderData condOrder)
        {
            InvestorID = orderData.InvestorID;
            ShareholderID = orderData.ShareholderID;
            SecurityID = orderData.SecurityID;
            SecurityName = orderData.SecurityName;
            DirectionStr = orderData.DirectionStr;
            Pirce = orderData.PriceDispStr;
            VolumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
            VolumeTraded = orderData.VolumeTraded.ToString();
            OrderStatusStr = orderData.OrderStatusStr;
            TradingDay = orderData.TradingDay;
            InsertTime = orderData.InsertTime;
            PrmKey = orderData.PrmKey;
            ServerId = orderData.ServerId;
            StatusMsg = orderData.StatusMsg;
        }

        /// <summary>
        /// Refreshes the row when the Tora order changes, copying the same members as the
        /// constructors, including PriceType. Pirce, OrderPrice and PriceTicks keep the values set
        /// at construction, so the order price column does not follow a later change to LimitPrice.
        /// </summary>
        public void Updated(AppToraOrderData orderData)
        {
            InvestorID = orderData.InvestorID;
            ShareholderID = orderData.ShareholderID;
            SecurityID = orderData.SecurityID;
            SecurityName = orderData.SecurityName;
            DirectionStr = orderData.DirectionStr;
            PriceType = orderData.OrderPriceStr;
            VolumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
            VolumeTraded = orderData.VolumeTraded.ToString();
            OrderStatusStr = orderData.OrderStatusStr;
            TradingDay = orderData.TradingDay;
            InsertTime = orderData.InsertTime;
            PrmKey = orderData.PrimaryKey;
            ServerId = orderData.ServerId;
            StatusMsg = orderData.StatusMsg;
        }

        /// <summary>
        /// Credit-order counterpart of the method above, reading the key from PrmKey. It also
        /// leaves Pirce, OrderPrice and PriceTicks unchanged.
        /// </summary>
        public void Updated(AppCreditOrderData orderData)
        {
            InvestorID = orderData.InvestorID;
            ShareholderID = orderData.ShareholderID;
            SecurityID = orderData.SecurityID;
            SecurityName = orderData.SecurityName;
            DirectionStr = orderData.DirectionStr;
            PriceType = orderData.OrderPriceStr;
            VolumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
            VolumeTraded = orderData.VolumeTraded.ToString();
            OrderStatusStr = orderData.OrderStatusStr;
            TradingDay = orderData.TradingDay;
            InsertTime = orderData.InsertTime;
            PrmKey = orderData.PrmKey;
            ServerId = orderData.ServerId;
            StatusMsg = orderData.StatusMsg;
        }

    }
}
