/*
 * Maps credit account order records from two sources into one display row type,
 * AppLiShiCreditOrderDataItem, and wraps lists of rows with a result code and message for orders
 * and for trades. Each converting constructor copies the source fields, works out the unfinished
 * volume and a price label, and ends by calling calcGTOrder. That call reads sInfo to set
 * HstyOrderFuncType, so sInfo must be assigned before it. The exchange text properties are
 * recomputed from the char ExchangeId on every read, so they follow any later change to it.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    // 信用委托
    public class AppLiShiCreditOrderData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<AppLiShiCreditOrderDataItem> data { get; set; }
    }
    public class AppLiShiCreditOrderDataItem
    {
        public string HstyOrderSysID;
        public string sInfo;
        public AppOrderFuncType HstyOrderFuncType;
        public string ExchangeStr => ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldDescription();
        public string ExchangeChn => ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldChineseDescription();
        public char ExchangeId { get; set; }
        public long VolumeUnfinished { get; set; }
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
        public string PriceStr { get; set; }
        public string orderType { get; set; }
        public string securityName { get; set; }
        public int pageTotal { get; set; }
        public string investorId { get; set; }
        public string orderStatus { get; set; }
        public string securityId { get; set; }
        // 点击查委托成交的合约
        public string securityIdTx => securityId + "." + ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldHTMLDescription();

        public string shareholderId { get; set; }
        public string entrustTime { get; set; }
        public string orderTypeName { get; set; }
        public string exchangeId { get; set; }
        public string entrustTypeName { get; set; }
        public string orderStatusName { get; set; }
        public string orderSerialId { get; set; }
        public long volumeTraded { get; set; }
        public long volumeTotal { get; set; }
        public string operSite { get; set; }
        public double price { get; set; }
        public long volumeCancel { get; set; } = 0;
        public string entrustDate { get; set; }
        public string tradingDay { get; set; }
        public int pageLocate { get; set; }
        public string exchangeName { get; set; }
        public string entrustType { get; set; }
        public double turnover { get; set; }

        public AppLiShiCreditOrderDataItem()
        {
        }

        /// <summary>
        /// Builds a row from a credit order record. Both orderSerialId and HstyOrderSysID take
        /// OrderSysID here, while pageTotal, pageLocate and turnover stay at zero.
        /// </summary>
        public AppLiShiCreditOrderDataItem(AppCreditOrderData orderData)
        {
            ExchangeId = orderData.ExchangeID;
            // Unfinished volume is the original volume minus the traded volume. For example, 1000
            // ordered and 300 traded gives 700. Cancelled volume is not subtracted, and
            // volumeCancel stays 0.
            VolumeUnfinished = orderData.VolumeTotalOriginal - orderData.VolumeTraded;
            IPAddress = orderData.IPAddress;
            MacAddress = orderData.MacAddress;
            securityName = orderData.SecurityName;
            investorId = orderData.InvestorID;
            securityId = orderData.SecurityID;
            shareholderId = orderData.ShareholderID;
            entrustTime = orderData.InsertTime;
            orderStatusName = orderData.OrderStatusStr;
            orderSerialId = orderData.OrderSysID;
            volumeTraded = orderData.VolumeTraded;
            volumeTotal = orderData.VolumeTotalOriginal;
            price = orderData.Price;
            // Only limit-price orders show a number, with three decimals, so 12.5 becomes
            // "12.500". Every other price type shows the fixed label "市价", whatever the price.
            if (orderData.OrderPriceType == (char)TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice)
            {
                PriceStr = price.ToString("0.000");
            }
            else
            {
                PriceStr = "市价";
            }
            entrustDate = orderData.InsertDate;
            tradingDay = orderData.TradingDay;
            entrustTypeName = orderData.DirectionStr;
            // 高天相关
            sInfo = orderData.SInfo;
            HstyOrderSysID = orderData.OrderSysID;
            calcGTOrder();
        }

        /// <summary>
        /// Builds a row from a credit history query record. securityName is not filled here, and
        /// orderSerialId takes OrderLocalID while the system order id goes to HstyOrderSysID.
        /// </summary>
        public AppLiShiCreditOrderDataItem(AppCQCCreditHistoryOrderData fld)
        {
            ExchangeId = fld.ExchangeID;
            VolumeUnfinished = fld.VolumeTotalOriginal - fld.VolumeTraded;
            IPAddress = fld.IPAddress;
            MacAddress = fld.MacAddress;
            // Limit orders show LimitPrice with three decimals; "f3" gives the same text as
            // "0.000". Other price types show the price type's enum description rather than a
            // fixed label.
            if (fld.OrderPriceType == (char)TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice)
            {
                PriceStr = fld.LimitPrice.ToString("f3");
            }
            else
            {
                PriceStr = ((TTORATstpOrderPriceTypeType)fld.OrderPriceType).GetEnumFieldDescription();
            }
            pageTotal = fld.PageTotal;
            investorId = fld.InvestorID;
            securityId = fld.SecurityID;
            shareholderId = fld.ShareholderID;
            entrustTime = fld.InsertTime;
            entrustTypeName = fld.DirectionStr;
            orderStatusName = fld.OrderStatusStr;
            orderSerialId = fld.OrderLocalID;
            volumeTraded = fld.VolumeTraded;
            volumeTotal = fld.VolumeTotalOriginal;
            price = fld.LimitPrice;
            // 旧app没有使用这个属性，新期权委托查询需要，这里赋值
            entrustDate = fld.InsertDate;
            tradingDay = fld.TradingDay;
            pageLocate = fld.PageLocate;
            turnover = fld.Turnover;
            // 高天相关
            sInfo = fld.SInfo;
            HstyOrderSysID = fld.OrderSysID;
            calcGTOrder();
        }

        /// <summary>
        /// Derives HstyOrderFuncType from sInfo. A null or empty value gives AOFT_Normal. A value
        /// starting with "sk" is cut at the first '|' and split on '.', and the second piece
        /// becomes the function type, so "sk.A|x" yields 'A'. Any other prefix leaves the type
        /// unchanged.
        /// </summary>
        private void calcGTOrder()
        {
            if (string.IsNullOrEmpty(sInfo))
                HstyOrderFuncType = AppOrderFuncType.AOFT_Normal;
            else if (sInfo.StartsWith("sk"))
            {
                string[] arrs = sInfo.Split('|')[0].Split('.');
                // With fewer than two pieces the type is left as it was. Convert.ToChar needs a
                // string of exactly one character, so a second piece of any other length throws
                // FormatException.
                if (!(arrs.Length < 2))
                    HstyOrderFuncType = (AppOrderFuncType)Convert.ToChar(arrs[1]);
            }
        }
    }

    // 信用成交历史
    public class AppLiShiCreditTradeData
    {
        /// <summary>
        /// Envelope for credit trade history: result code, message and the list of rows.
        /// </summary>
        public int code { get; set; }
        public string message { get; set; }
        public List<AppLiShiCreditTradeDataItem> data { get; set; }

    }
}
