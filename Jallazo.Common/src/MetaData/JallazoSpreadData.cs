/*
 * Defines the data shapes for spread orders, spread trades and spread positions, plus the input
 * fields for placing a spread order. Each response shape wraps a code, a message and a list of
 * items. The items add read-only display properties that map the "0" and "1" code strings to fixed
 * short texts, and IsBuy checks that test for "0". String comparisons are written as
 * "0".Equals(x), so a null code gives an empty text or false instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Response wrapper: a result code, a message and the list of spread orders.
    /// </summary>
    public class JallazoSpreadOrderData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<JallazoSpreadOrderDataItem> data { get; set; }
    }

    public class JallazoSpreadOrderDataItem
    {
        public string backInstrument { get; set; }
        public int backInstrumentLongTDPosition { get; set; }
        public int backInstrumentLongYDPosition { get; set; }
        public int backInstrumentShortTDPosition { get; set; }
        public int backInstrumentShortYDPosition { get; set; }
        public string brokerCode { get; set; }
        public string brokerId { get; set; }
        public string errorMsg { get; set; }
        public string hotLeg { get; set; }
        public string investorId { get; set; }
        public double limitPrice { get; set; }
        public string nearbyInstrument { get; set; }
        public int nearbyInstrumentLongTDPosition { get; set; }
        public int nearbyInstrumentLongYDPosition { get; set; }
        public int nearbyInstrumentShortTDPosition { get; set; }
        public int nearbyInstrumentShortYDPosition { get; set; }
        public string orderCreateTime { get; set; }
        public string orderUpdateTime { get; set; }
        public string phone { get; set; }
        public double priceTick { get; set; }
        public string spreadDirection { get; set; }
        /// <summary>
        /// "0" and "1" map to two fixed characters. Any other value, including null, gives an empty
        /// string.
        /// </summary>
        public string spreadDirectionStr { get {
                string strSpreadDirection = string.Empty;
                if ("0".Equals(spreadDirection))
                {
                    strSpreadDirection = "买";
                }
                else if ("1".Equals(spreadDirection))
                {
                    strSpreadDirection = "卖";
                }
                return strSpreadDirection;
            } }
        public string spreadInstrumentId { get; set; }
        public string spreadInstrumentName { get; set; }
        public string spreadOrderId { get; set; }
        public string spreadOrderStatus { get; set; }
        public int spreadVolume { get; set; }
        /// <summary>
        /// A non-empty errorMsg is shown ahead of anything else. Otherwise status "0" shows a fixed
        /// text, and every other status shows an empty string.
        /// </summary>
        public string status
        {
            get
            {
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    return errorMsg;
                }
                else if ("0".Equals(spreadOrderStatus))
                {
                    return "委托中";
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// True only for direction "0"; "1", null or any other value gives false.
        /// </summary>
        public bool IsBuy()
        {
            return "0".Equals(spreadDirection);
        }

    }

    /// <summary>
    /// Response wrapper: a result code, a message and the list of spread trades.
    /// </summary>
    public class JallazoSpreadTradeData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<JallazoSpreadTradeDataItem> data { get; set; }
    }

    public class JallazoSpreadTradeDataItem
    {
        public double actualLimitPrice { get; set; }
        public string brokerCode { get; set; }
        public string brokerId { get; set; }
        public string combOffsetFlag { get; set; }
        public string createTime { get; set; }
        public string direction { get; set; }
        /// <summary>
        /// Joins a direction character and an open-or-close character. For example, direction "1"
        /// with combOffsetFlag "0" gives two characters. Each part that is not "0" or "1"
        /// contributes nothing, so both unknown gives an empty string.
        /// </summary>
        public string directionStr
        {
            get
            {
                string strDirection = string.Empty;
                string strCombOffsetFlag = string.Empty;
                if ("0".Equals(direction))
                {
                    strDirection = "买";
                }
                else if ("1".Equals(direction))
                {
                    strDirection = "卖";
                }

                if ("0".Equals(combOffsetFlag))
                {
                    strCombOffsetFlag = "开";
                }
                else if ("1".Equals(combOffsetFlag))
                {
                    strCombOffsetFlag = "平";
                }
                return strDirection + strCombOffsetFlag;
            }
        }
        public double expectedLimitPrice { get; set; }
        public string id { get; set; }
        public string investorId { get; set; }
        public string phone { get; set; }
        public double positionCost { get; set; }

        /// <summary>
        /// A non-null text assigned through the setter overrides the computed form; assigning null
        /// brings the computed form back. Computed form: an opening fill ("0") with cost 0 shows
        /// "--", and any other case prints two decimals, so a cost of 3.5 shows "3.50".
        /// </summary>
        public string positionCostStr
        {
            get
            {
                // A text set by the spread window wins (it shows the latest opening fill's cost
                // even when zero).
                if (positionCostText != null)
                    return positionCostText;
                if ("0".Equals(combOffsetFlag) && positionCost == 0)
                {
                    return "--";
                }
                else
                    return positionCost.ToString("f2");
            }
            set { positionCostText = value; }
        }
        /// <summary>
        /// Backing text for the positionCostStr setter; while null, the getter computes its text
        /// from positionCost.
        /// </summary>
        private string positionCostText;
        public string spreadInstrumentId { get; set; }
        public string spreadInstrumentName { get; set; }
        public string spreadOrderId { get; set; }
        public int volume { get; set; }
        public string totalProfit { get; set; }

        /// <summary>
        /// True only for direction "0".
        /// </summary>
        public bool IsBuy()
        {
            return "0".Equals(direction);
        }
    }

    /// <summary>
    /// Response wrapper: a result code, a message and the list of spread positions.
    /// </summary>
    public class JallazoSpreadPositionData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<JallazoSpreadPositionDataItem> data { get; set; }
    }

    public class JallazoSpreadPositionDataItem
    {
        public string brokerCode { get; set; }
        public string brokerId { get; set; }
        public string createTime { get; set; }
        public string id { get; set; }
        public string investorId { get; set; }
        public string phone { get; set; }
        public int position { get; set; }
        public double positionCost { get; set; }
        public string spreadDirection { get; set; }
        /// <summary>
        /// Same "0"/"1" mapping as the order item's spreadDirectionStr.
        /// </summary>
        public string spreadDirectionStr {
            get {
                string strSpreadDirection = string.Empty;
                if ("0".Equals(spreadDirection))
                {
                    strSpreadDirection = "买";
                }
                else if ("1".Equals(spreadDirection))
                {
                    strSpreadDirection = "卖";
                }
                return strSpreadDirection;
            }
            }
        public string spreadInstrumentId { get; set; }
        public string spreadInstrumentName { get; set; }
        public string updateTime { get; set; }
        public double lastPrice { get; set; }
        public string totalProfit { get; set; }
        public bool IsBuy()
        {
            return "0".Equals(spreadDirection);
        }

        /// <summary>
        /// totalProfit is parsed with the current culture. A null or non-numeric value parses as 0
        /// and gives false. For example, "12.5" gives true, while "0" and "-5" give false.
        /// </summary>
        public bool IsEarning()
        {
            double dProfit;
            double.TryParse(totalProfit, out dProfit);
            return dProfit > 0;
        }
    }

    /// <summary>
    /// Input for placing a spread order. Price, volume and tick travel as strings, and t is a long,
    /// while the leg positions are integers.
    /// </summary>
    public class JallazoInputSpreadOrderField
    {
        public string phone { get; set; }
        public string investorId { get; set; }
        public string brokerId { get; set; }
        public string brokerCode { get; set; }
        public long t { get; set; }
        public string spreadInstrumentId { get; set; }
        public string nearbyInstrument { get; set; }
        public string backInstrument { get; set; }
        public string limitPrice { get; set; }
        public string spreadVolume { get; set; }
        public string priceTick { get; set; }
        public string spreadDirection { get; set; }
        public string hotLeg { get; set; }
        public string info { get; set; }
        public string key { get; set; }
        public int nearbyInstrumentLongYDPosition { get; set; }
        public int nearbyInstrumentLongTDPosition { get; set; }
        public int backInstrumentLongYDPosition { get; set; }
        public int backInstrumentLongTDPosition { get; set; }
        public int nearbyInstrumentShortYDPosition { get; set; }
        public int nearbyInstrumentShortTDPosition { get; set; }
        public int backInstrumentShortYDPosition { get; set; }
        public int backInstrumentShortTDPosition { get; set; }
    }

}
