/*
 * A row model for a batch sell of holdings: one security position per investor and shareholder
 * account, with the price type, tick, price and volume to sell with. The text properties are
 * recomputed on each read from ExchangeID or PriceType, using description helpers from
 * Jallazo.Common.Utility.
 */
using Jallazo.Common.Utility;

namespace Jallazo.SharedControls
{
    public class BatchPositionSellData
    {
        /// <summary>
        /// 账户名称
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 股东账户
        /// </summary>
        public string ShareholderID { get; set; }

        /// <summary>
        /// 交易所
        /// </summary>
        public char ExchangeID { get; set; }

        public string ExchangeIDStr => ExchangeID.GetEnumFieldDescription<Common4.TTORATstpExchangeIDType>();


        public string ExchangeIDChn => ExchangeID.GetEnumFieldChineseDescription<Common4.TTORATstpExchangeIDType>();


        public string SecurityID { get; set; }


        /// <summary>
        /// Joins the security code, a dot and the exchange's HTML description, so code "600000"
        /// becomes "600000." followed by that description.
        /// </summary>
        public string SecurityIDTx => $"{SecurityID}.{ExchangeID.GetEnumFieldHTMLDescription<Common4.TTORATstpExchangeIDType>()}";


        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 总持仓
        /// </summary>
        public int CurrentPosition { get; set; }

        /// <summary>
        /// 可用持仓
        /// </summary>
        public int AvailablePosition { get; set; }

        public int ExeVolume { get; set; }

        public Jallazo.Common.MonitorPriceType PriceType { get; set; }

        /// <summary>
        /// Internal, so only this assembly can call it; PriceTypeTx shows the new value on its next
        /// read.
        /// </summary>
        internal void UpdatePriceType(Jallazo.Common.MonitorPriceType priceType)
        {
            PriceType = priceType;
        }
        public string PriceTypeTx => PriceType.GetEnumFieldDescription();
        public int PriceTick { get; set; }

        public double ExePrice { get; set; }

        public string LastPrice { get; set; }

        /// <summary>
        /// Every new row starts as a sell.
        /// </summary>
        public string DirectionStr { get; set; }= "卖出";


        public string ServerID { get; set; }

        /// <summary>
        /// New rows start selected.
        /// </summary>
        public bool IsSelected { get; set; }=true;

        public bool IsHK { get; set; }
    }
}
