/*
 * Serializable history trade record made of plain auto-properties. Its only computed member,
 * DirectionStr, casts the Direction char to TTORATstpDirectionType and asks DescriptionHelper for
 * that enum field's description. Because it is a getter, the text is worked out again on every
 * read rather than stored.
 */
using Jallazo.Common.Utility;
using System;
using Jallazo.Common4;

/***********************************************************************
 * 历史成交响应条目
 * 问题：字段可能为 null ，因为接收的json中字段可能错误地包含了null
 * *********************************************************************/
namespace Jallazo.Common.MetaData
{
    [Serializable]
    public class NSightStockHisTradeItem //: TkBaseADODataItem
    {
        public string InvestorID { get; set; }
        public string ClientID { get; set; }
        public string InstrumentID { get; set; }
        public string InstrumentName { get; set; }

		//d. buy
		//e. sell
		//k. ETFPurchase
		//L. ETFRedemption
		//1. Splited into StockFromGrib
		//2. StockGribSplit
		public char Direction { get; set; }
		public string DirectionStr
		{
			// No check is made that Direction is a defined enum member before the cast.
			get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction); }
		}

        public int Volume { get; set; }
        /// <summary>
        /// Amount is stored on its own and is never computed here from Price times Volume.
        /// </summary>
        public double Price { get; set; }
        /// <summary>
        /// 成交金额
        /// </summary>
        public double Amount { get; set; }
        public string TradeDate { get; set; }
        public string TradeTime { get; set; }
        public string TradeID { get; set; }
        /// <summary>
        /// Unlike Direction, which is a char, the IDs and PageLocate are kept as strings.
        /// </summary>
        public string PageLocate { get; set; }
        public string OrderLocalID { get; set; }
        public string ExchangeID { get; set; }
        public string OrderSysID { get; set; }


        #region  C#构造函数
        /// <summary>
        /// Sets nothing, so strings start null, numbers zero and Direction '\0'.
        /// </summary>
        public NSightStockHisTradeItem()
        {

        }
        #endregion
    }
}
