/*
 * Describes historical credit-trade records and the response payloads that carry trade and asset
 * history. The main item class is filled from either a current-day credit trade record or a paged
 * history record. Both of its constructors copy the source fields and then derive exchange text, a
 * symbol code and a market label from the single exchange character. The remaining classes are
 * plain containers: result envelopes with a code, a message or error, and a list or paged content.
 */
using Jallazo.Common.Utility;
using Jallazo.Common;
using System;
using System.Collections.Generic;
using Jallazo.Common4;
namespace Jallazo.Common.MetaData
{
    public class AppLiShiCreditTradeDataItem  
    {
        public string ExchangeStr { get; set; }
        public string ExchangeChn { get; set; }
        public char ExchangeId { get; set; }
        public string securityName { get; set; }
        /// <summary>
        /// These two are public fields rather than properties; both constructors set them from the
        /// source's order system ID and direction, and `CoptyData` copies them.
        /// </summary>
        public string HstyOrderSysID;
        public char HstyDirection;
        /// <summary>
        /// `SysCode` and `MarketTx` are only ever written by `calcSysCode`.
        /// </summary>
        public string SysCode;
        public string MarketTx;
        public int pageTotal { get; set; }
        public string investorId { get; set; }
        public string securityId { get; set; }
        /// <summary>
        /// Rebuilt on every read from the current `securityId` and the HTML description of the
        /// exchange enum. This differs from `SysCode`, which uses the plain description and is
        /// fixed when the object is constructed.
        /// </summary>
        public string securityIdTx { get { return this.securityId + "." + Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)this.ExchangeId); } }
        public string shareholderId { get; set; }
        public string tradeDate { get; set; }


        public double actualBrokerage { get; set; }

        public string exchangeId { get; set; }
        public long volume { get; set; }
        public string entrustTypeName { get; set; }
        public string tradeTime { get; set; }
        public string orderSerialId { get; set; }
        public double price { get; set; }
        public string priceStr
        {
            // Always three decimals, so 12.5 becomes "12.500".
            get { return this.price.ToString("0.000"); }

        }
        public string tradingDay { get; set; }

        public int pageLocate { get; set; }
        public string exchangeName { get; set; }
        public string entrustType { get; set; }
        public double turnover { get; set; }
        public string turnoverStr
        {
            // Two decimals with rounding, so 1234.567 becomes "1234.57".
            get { return this.turnover.ToString("0.00"); }

        }
        public string tradeId { get; set; }
        public double PriceAvg { get; set; }
        public string PriceAvgStr { get { return this.PriceAvg.ToString("0.000"); } }
        public int TradeCount { get; set; }
        public string ServerId { get; set; }

        public double Fee { get; set; }
        public string FeeStr
        {
            // Fixed-point with two decimals; it formats the same way as `turnoverStr`.
            get { return this.Fee.ToString("f2"); }
        }
        public double HighestPrice { get; set; }
        public double LowestPrice { get; set; }
        public double LastPrice { get; set; }
        public AppLiShiCreditTradeDataItem()
        {

        }
        /// <summary>
        /// Reads only from `itm` and ignores the instance it is called on; a null `itm` throws on
        /// the first access. `SysCode`, `MarketTx`, `Fee`, `HighestPrice`, `LowestPrice` and
        /// `LastPrice` are not copied, so the returned object keeps their defaults.
        /// </summary>
        public AppLiShiCreditTradeDataItem CoptyData(AppLiShiCreditTradeDataItem itm)
        {
            AppLiShiCreditTradeDataItem a = new AppLiShiCreditTradeDataItem();

            a.TradeCount = itm.TradeCount;
            a.PriceAvg = itm.PriceAvg;
            a.tradeId = itm.tradeId;
            a.turnover = itm.turnover;
            a.entrustType = itm.entrustType;
            a.exchangeName = itm.exchangeName;
            a.pageLocate = itm.pageLocate;

            a.tradingDay = itm.tradingDay;
            a.price = itm.price;
            a.orderSerialId = itm.orderSerialId;
            a.tradeTime = itm.tradeTime;
            a.entrustTypeName = itm.entrustTypeName;
            a.volume = itm.volume;
            a.ExchangeId = itm.ExchangeId;
            a.actualBrokerage = itm.actualBrokerage;
            a.tradeDate = itm.tradeDate;
            a.shareholderId = itm.shareholderId;
            a.securityId = itm.securityId;
            a.investorId = itm.investorId;
            a.pageTotal = itm.pageTotal;
            a.securityName = itm.securityName;
            a.exchangeId = itm.exchangeId;
            a.ServerId = itm.ServerId;
            a.HstyOrderSysID = itm.HstyOrderSysID;
            a.ExchangeStr = itm.ExchangeStr;
            a.ExchangeChn = itm.ExchangeChn;
            a.HstyDirection = itm.HstyDirection;

            return a;
        }
        /// <summary>
        /// Leaves `pageTotal`, `pageLocate` and `actualBrokerage` unset. It is the only constructor
        /// that fills `securityName` and `ServerId`.
        /// </summary>
        public AppLiShiCreditTradeDataItem(AppCreditTradeData tradeData)
        {
            this.ExchangeId = tradeData.ExchangeID;
            this.securityName = tradeData.SecurityName;
            this.investorId = tradeData.InvestorID;
            this.securityId = tradeData.SecurityID;
            this.shareholderId = tradeData.ShareholderID;
            this.tradeDate = tradeData.TradeDate;
            this.volume = tradeData.Volume;
            this.tradeTime = tradeData.TradeTime;
            this.orderSerialId = tradeData.OrderLocalID;
            this.price = tradeData.Price;
            this.tradingDay = tradeData.TradingDay;
            this.turnover = tradeData.TradeMoney;
            this.tradeId = tradeData.TradeID;
            this.entrustTypeName = tradeData.DirectionStr;
            this.ServerId = tradeData.ServerId;
            HstyOrderSysID = tradeData.OrderSysID;
            HstyDirection = tradeData.Direction;
            // Must run after `ExchangeId` and `securityId` are assigned, since `calcSysCode` reads
            // both.
            this.calcSysCode();

        }


        /// <summary>
        /// Carries paging and brokerage from the history record. `securityName` and `ServerId` stay
        /// null.
        /// </summary>
        public AppLiShiCreditTradeDataItem(AppCQCCreditHistoryTradeData fld)
        {
            this.ExchangeId = fld.ExchangeID;
            this.pageTotal = fld.PageTotal;
            this.investorId = fld.InvestorID;
            this.securityId = fld.SecurityID;
            this.shareholderId = fld.ShareholderID;
            this.tradeDate = fld.TradeDate;
            this.actualBrokerage = fld.ActualBrokerage;
            this.volume = fld.Volume;
            this.entrustTypeName = fld.DirectionStr;
            this.tradeTime = fld.TradeTime;
            this.orderSerialId = fld.OrderLocalID;
            this.price = fld.Price;
            this.tradingDay = fld.TradingDay;
            this.pageLocate = fld.PageLocate;
            this.turnover = fld.TradeMoney;
            this.tradeId = fld.TradeID;
            HstyOrderSysID = fld.OrderSysID;
            HstyDirection = fld.Direction;
            this.calcSysCode();

        }
        /// <summary>
        /// Casts the exchange character to the exchange enum and looks up its plain and Chinese
        /// descriptions. It then joins the plain one to the security ID, so "600000" with
        /// description D gives "600000.D".
        /// </summary>
        private void calcSysCode()
        {
            ExchangeStr = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeId);
            ExchangeChn = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeId);
            SysCode = securityId + "." + ExchangeStr;
            // Only the Shanghai, Shenzhen and Beijing exchange values set `MarketTx`; any other
            // value leaves it unchanged, which is null on a fresh object.
            switch ((TTORATstpExchangeIDType)ExchangeId)
            {
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                    MarketTx = "沪市";
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                    MarketTx = "深市";
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                    MarketTx = "京市";
                    break;

            }
        }
        /// <summary>
        /// True for exactly four direction characters. Any other value, including the default '\0'
        /// of an unset field, counts as not a buy.
        /// </summary>
        public bool IsBuy()
        {
            if (HstyDirection == '0'
                  || HstyDirection == '4'
                  || HstyDirection == 'i'
                  || HstyDirection == 'l')
            {
                return true;
            }
            else
                return false;
        }
    }
    public class AppLiShiCreditDebtData
    {
        public Int32 code { get; set; }
        public string message { get; set; }

        /// <summary>
        /// Null until assigned; the constructor does not create the list.
        /// </summary>
        public List<AppLiShiCreditDebtDataItem> data { get; set; }
 
        public AppLiShiCreditDebtData()
        {

        }
    }

    public class NSightStockHisTradeItem
    {
        public string InvestorID { get; set; }
        public string ClientID { get; set; }
        public string InstrumentID { get; set; }
        public string InstrumentName { get; set; }
        public char Direction { get; set; }
        /// <summary>
        /// Computed on each read by casting `Direction` to the direction enum and taking its
        /// description.
        /// </summary>
        public string DirectionStr { get { return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction); } }
        public int Volume { get; set; }
        public double Price { get; set; }
        public double Amount { get; set; }
        public string TradeDate { get; set; }
        public string TradeTime { get; set; }
        public string TradeID { get; set; }

        /// <summary>
        /// Held as a string here, while the credit item stores its page position as an int.
        /// </summary>
        public string PageLocate { get; set; }
        public string OrderLocalID { get; set; }
        /// <summary>
        /// A string here, whereas the credit item keeps the exchange as a single char.
        /// </summary>
        public string ExchangeID { get; set; }

        public string OrderSysID { get; set; }


    }
    /// <summary>
    /// Envelope for a history-asset response. `code`, `kind` and `error` sit beside the nested
    /// `response`, which is null unless set.
    /// </summary>
    public class NSightStockHisAsset
    {
        public int code { get; set; }
        public string kind { get; set; }
        public NSightStockHisAssetResp response { get; set; }
        public string error { get; set; }
    }
    public class NSightStockHisAssetResp
    {
  
        /// <summary>
        /// Total page count reported with this page's `content` list.
        /// </summary>
        public int pageTotal { get; set; }
        public List<NSightStockHisAssetItem> content { get; set; }
    }
}
