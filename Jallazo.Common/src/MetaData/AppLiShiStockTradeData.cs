/*
 * Builds stock trade history rows from three sources (a common fill record, an exchange-string
 * history record and a history query record) and wraps them in a list envelope. Unlike the order
 * rows, the exchange texts, SysCode and MarketTx are stored values. Each constructor fills them by
 * calling calcSysCode last, so they do not follow later changes to ExchangeId or securityId.
 * CoptyData clones a row field by field, while IsBuy and TradeComparTime derive a direction test
 * and a parsed time from stored fields.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    // 股票历史成交
    public class AppLiShiStockTradeData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<AppLiShiStockTradeDataItem> data { get; set; }
    }

    public class AppLiShiStockTradeDataItem
    {
        public string HstyOrderSysID;
        public char HstyDirection;
        public string SysCode;
        public string MarketTx;
        /// <summary>
        /// Plain settable values written by calcSysCode. A row made with the parameterless
        /// constructor keeps them null until they are set.
        /// </summary>
        public string ExchangeStr { get; set; }
        public string ExchangeChn { get; set; }
        /// <summary>
        /// 所属委托的功能类型(由当日委托带来)
        /// </summary>
        public string OrderFuncType { get; set; }

        public char ExchangeId { get; set; }
        public double actualBrokerage { get; set; }
        public string entrustType { get; set; }
        public string entrustTypeName { get; set; }
        public string exchangeId { get; set; }
        public string exchangeName { get; set; }
        public string investorId { get; set; }
        public string orderSerialId { get; set; }
        public int pageLocate { get; set; }
        public int pageTotal { get; set; }
        public double price { get; set; }

        // 成交价格
        public string priceStr => price.ToString("f3");

        public string securityId { get; set; }
        // 点击查看成交合约代码
        public string securityIdTx => securityId + "." + ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldHTMLDescription();

        public string securityName { get; set; }
        public string shareholderId { get; set; }
        public string tradeDate { get; set; }
        public string tradeId { get; set; }
        public string tradeTime { get; set; }
        public string tradingDay { get; set; }
        public double turnover { get; set; }
        //成交总额
        public string turnoverStr => turnover.ToString("f2");

        public int volume { get; set; }
        public double PriceAvg { get; set; } //记均价
        /// <summary>
        /// Three decimals, the same format as priceStr, so 10.25 shows "10.250".
        /// </summary>
        public string PriceAvgStr => PriceAvg.ToString("f3");
        public int TradeCount { get; set; }//记录数量 控制显示个数
        /// <summary>
        /// A separate field from the TradeComparTime property below, which computes its value from
        /// tradeTime instead of reading this.
        /// </summary>
        public DateTime tradeComparTime = DateTime.MinValue;

        /// <summary>
        /// Parses tradeTime only when it is exactly eight characters, such as "09:30:15".
        /// DateTime.Parse given only a time uses the current date, so only the time of day carries
        /// information. Null, empty or any other length gives DateTime.MinValue, and an
        /// eight-character string that is not a time throws FormatException.
        /// </summary>
        public DateTime TradeComparTime
        {
            get
            {
                if (!string.IsNullOrEmpty(tradeTime) && tradeTime.Length == 8)
                    return DateTime.Parse(tradeTime);
                return DateTime.MinValue;
            }
        }

        public string ServerId { get; set; }
        //交易所规费
        public double Fee { get; set; }
        public string FeeStr => Fee.ToString("f2");
        // 当日最高价
        public double HighestPrice { get; set; }
        // 当日最低价
        public double LowestPrice { get; set; }
        // 最新价
        public double LastPrice { get; set; }

        public AppLiShiStockTradeDataItem()
        {
        }
        /// <summary>
        /// Builds a row from a common fill record: turnover takes TradeMoney and volume takes
        /// FillAmount. calcSysCode runs last because it reads ExchangeId and securityId, which are
        /// set above.
        /// </summary>
        public AppLiShiStockTradeDataItem(AppCommonFillData fillData)
        {
            ExchangeId = fillData.ExchangeId;
            investorId = fillData.InvestorId;
            orderSerialId = fillData.OrderLocalId;
            price = fillData.FillPrice;
            securityId = fillData.SecurityId;
            securityName = fillData.SecurityName;
            shareholderId = fillData.ShareHolderId;
            tradeDate = fillData.TradeDate;
            tradeId = fillData.TradeId;
            tradeTime = fillData.TradeTime;
            tradingDay = fillData.TradingDay;
            turnover = fillData.TradeMoney;
            volume = fillData.FillAmount;
            entrustTypeName = fillData.DirectionStr;
            ServerId = fillData.ServerId;
            HstyOrderSysID = fillData.OrderSysId;
            HstyDirection = fillData.Direction;
            calcSysCode();
        }

        // 拷贝数据
        public AppLiShiStockTradeDataItem CoptyData(AppLiShiStockTradeDataItem itm)
        {
            // Ignores the instance it is called on and copies itm into a new row. Stored texts
            // such as SysCode and MarketTx are copied directly rather than recomputed. Fields
            // outside this list, such as TradeCount, Fee, OrderFuncType, HighestPrice, LowestPrice
            // and LastPrice, start at their defaults in the copy.
            AppLiShiStockTradeDataItem item = new AppLiShiStockTradeDataItem
            {
                ExchangeId = itm.ExchangeId,
                actualBrokerage = itm.actualBrokerage,
                entrustType = itm.entrustType,
                entrustTypeName = itm.entrustTypeName,
                exchangeId = itm.exchangeId,
                exchangeName = itm.exchangeName,
                investorId = itm.investorId,
                orderSerialId = itm.orderSerialId,
                pageLocate = itm.pageLocate,
                pageTotal = itm.pageTotal,
                price = itm.price,
                securityId = itm.securityId,
                securityName = itm.securityName,
                shareholderId = itm.shareholderId,
                tradeDate = itm.tradeDate,
                tradeId = itm.tradeId,
                tradeTime = itm.tradeTime,
                tradingDay = itm.tradingDay,
                turnover = itm.turnover,
                volume = itm.volume,
                PriceAvg = itm.PriceAvg,
                ServerId = itm.ServerId,
                HstyOrderSysID = itm.HstyOrderSysID,
                ExchangeStr = itm.ExchangeStr,
                ExchangeChn = itm.ExchangeChn,
                SysCode = itm.SysCode,
                MarketTx = itm.MarketTx,
                HstyDirection = itm.HstyDirection
            };
            return item;
        }

        // GT区查询股票历史成交
        public AppLiShiStockTradeDataItem(NSightStockHisTradeItem pField)
        {
            // Maps an exchange-string history trade. shareholderId takes ClientID and turnover
            // takes Amount, and securityName is filled from InstrumentName.
            investorId = pField.InvestorID;
            orderSerialId = pField.OrderLocalID;
            price = pField.Price;
            securityId = pField.InstrumentID;
            securityName = pField.InstrumentName;
            shareholderId = pField.ClientID;
            tradeDate = pField.TradeDate;
            tradeId = pField.TradeID;
            tradeTime = pField.TradeTime;
            // 没数据
            tradingDay = pField.TradeDate;
            turnover = pField.Amount;
            volume = pField.Volume;
            entrustTypeName = pField.DirectionStr;
            switch (pField.ExchangeID)
            {
                // Only these three codes map to an exchange. Any other code leaves ExchangeId as
                // '\0', and calcSysCode then leaves MarketTx null.
                case "SSE":
                    ExchangeId = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
                    break;
                case "SZSE":
                    ExchangeId = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
                case "BSE":
                    ExchangeId = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE;
                    break;
            }
            // 单号
            HstyOrderSysID = pField.OrderSysID;
            HstyDirection = pField.Direction;
            calcSysCode();
        }

        /// <summary>
        /// Copies a history query trade, including its paging fields. securityName is not filled
        /// here.
        /// </summary>
        public AppLiShiStockTradeDataItem(AppCQCStockHistoryTradeData pField)
        {
            ExchangeId = pField.ExchangeID;
            entrustTypeName = pField.DirectionStr;
            investorId = pField.InvestorID;
            orderSerialId = pField.OrderLocalID;
            pageLocate = pField.PageLocate;
            pageTotal = pField.PageTotal;
            price = pField.Price;
            securityId = pField.SecurityID;
            shareholderId = pField.ShareholderID;
            tradeDate = pField.TradeDate;
            tradeId = pField.TradeID;
            tradeTime = pField.TradeTime;
            tradingDay = pField.TradingDay;
            turnover = pField.TradeMoney;
            volume = pField.Volume;
            // 单号
            HstyOrderSysID = pField.OrderSysID;
            HstyDirection = pField.Direction;
            calcSysCode();
        }

        /// <summary>
        /// Derives the exchange texts and SysCode from ExchangeId and securityId, so both must be
        /// set first. SysCode is securityId, a dot, then the exchange description. MarketTx gets a
        /// market label for the three known exchanges and is left unchanged for any other value.
        /// </summary>
        private void calcSysCode()
        {
            ExchangeStr = ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldDescription();
            ExchangeChn = ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldChineseDescription();
            SysCode = securityId + "." + ExchangeStr;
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
        /// 是否买方向的成交
        /// </summary>
        public bool IsBuy()
        {
            // Returns true only for the direction chars '0', '2' and '4'. Any other value,
            // including the default '\0' of a row built without a source, returns false.
            return HstyDirection == '0' || HstyDirection == '2' || HstyDirection == '4';
        }
    }
}
