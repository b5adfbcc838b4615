/*
 * Converts stock order history records from three sources into one display row type,
 * AppLiShiStockOrderDataItem, and wraps lists of rows in a code and message envelope. The live
 * order and exchange-string constructors compute the unfinished volume and price label themselves,
 * while the history query constructor copies both ready-made from its source. The live order and
 * history query constructors end with calcGTOrder, which classifies the order from sInfo; the
 * exchange-string constructor skips it and maps the exchange code by hand. Exchange names and the
 * security link text are computed from ExchangeId on every read.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using static Jallazo.Common.Utility.DescriptionHelper;

namespace Jallazo.Common.MetaData
{
    public class AppLiShiStockOrderData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<AppLiShiStockOrderDataItem> data { get; set; }
    }

    public class AppLiShiStockOrderDataItem
    {
        /// <summary>
        /// System order id, kept separate from orderSerialId. Some constructors fill orderSerialId
        /// with the local order id instead.
        /// </summary>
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

        public string entrustDate { get; set; }

        public string entrustTime { get; set; }

        public string entrustType { get; set; }

        public string entrustTypeName { get; set; }

        public string exchangeId { get; set; }

        public string exchangeName { get; set; }

        public string investorId { get; set; }

        public string operSite { get; set; }

        public string orderSerialId { get; set; }

        public string orderStatus { get; set; }

        public string orderStatusName { get; set; }

        public string orderType { get; set; }

        public string orderTypeName { get; set; }

        public int pageLocate { get; set; }

        public int pageTotal { get; set; }

        public double price { get; set; }


        public string securityId { get; set; }

        // 点击查看成交委托代码
        public string securityIdTx => securityId + "." + ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldHTMLDescription();

        public string securityName { get; set; }

        public string shareholderId { get; set; }

        public string tradingDay { get; set; }

        // 委托成交金额
        public double turnover { get; set; }

        //委托成交金额转文本
        public string turnoverStr => turnover.ToString("f2");

        public long volumeCancel { get; set; }

        public long volumeTotal { get; set; }

        public long volumeTraded { get; set; }

        public AppLiShiStockOrderDataItem()
        {
        }

        /// <summary>
        /// Builds a row from a live order record. LimitPrice and Turnover are cast to double, and
        /// both orderSerialId and HstyOrderSysID take OrderSysID.
        /// </summary>
        public AppLiShiStockOrderDataItem(AppToraOrderData orderData)
        {
            ExchangeId = orderData.ExchangeID;
            // For example, 500 ordered and 200 traded leaves 300 unfinished; cancelled volume is
            // not taken off.
            VolumeUnfinished = orderData.VolumeTotalOriginal - orderData.VolumeTraded;
            IPAddress = orderData.IPAddress;
            MacAddress = orderData.MacAddress;
            entrustDate = orderData.InsertDate;
            entrustTime = orderData.InsertTime;
            investorId = orderData.InvestorID;
            orderSerialId = orderData.OrderSysID;
            orderStatusName = orderData.OrderStatusStr;
            price = (double)orderData.LimitPrice;
            // Any price type other than limit shows "市价". Limit orders show three decimals, so 9.8
            // gives "9.800".
            if (orderData.OrderPriceType != (char)TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice)
            {
                PriceStr = "市价";
            }
            else
            {
                PriceStr = price.ToString("0.000");
            }
            securityId = orderData.SecurityID;
            securityName = orderData.SecurityName;
            shareholderId = orderData.ShareholderID;
            tradingDay = orderData.TradingDay;
            turnover = (double)orderData.Turnover;
            volumeTotal = orderData.VolumeTotalOriginal;
            volumeTraded = orderData.VolumeTraded;
            entrustTypeName = orderData.DirectionStr;
            // 高天相关
            sInfo = orderData.SInfo;
            HstyOrderSysID = orderData.OrderSysID;
            calcGTOrder();
        }

        // GT区查询股票历史委托
        public AppLiShiStockOrderDataItem(NSightStockHisOrderItem pOrder)
        {
            // The shareholder id comes from ClientID here. IP, MAC, turnover and sInfo are not
            // filled, and calcGTOrder is not called, so HstyOrderFuncType keeps its default.
            investorId = pOrder.InvestorID;
            shareholderId = pOrder.ClientID;
            securityId = pOrder.InstrumentID;
            securityName = pOrder.InstrumentName;
            entrustTypeName = pOrder.DirectionStr;
            volumeTotal = pOrder.VolumeTotalOriginal;
            volumeTraded = pOrder.VolumeTraded;
            if (pOrder.OrderPriceType != (char)TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice)
            {
                PriceStr = "市价";
            }
            else
            {
                // Uses default ToString formatting, so, unlike the other constructors, the number
                // of digits is not fixed at three.
                PriceStr = pOrder.LimitPrice.ToString();
            }
            orderStatusName = pOrder.OrderStatusStr;
            entrustDate = pOrder.InsertDate;
            entrustTime = pOrder.InsertTime;
            // Must come after volumeTotal and volumeTraded are assigned above; computed earlier,
            // it would read zeros.
            VolumeUnfinished = volumeTotal - volumeTraded;
            tradingDay = pOrder.TradingDay;
            // 单号
            HstyOrderSysID = pOrder.OrderSysID;
            orderSerialId = pOrder.OrderLocalID;
            // 市场ID
            switch (pOrder.ExchangeID)
            {
                // Only these three codes are mapped. Any other string leaves ExchangeId as '\0'.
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
        }

        /// <summary>
        /// Copies a history query record as it stands. PriceStr and VolumeUnfinished come
        /// ready-made from the source, orderSerialId takes the local order id, and securityName is
        /// not set.
        /// </summary>
        public AppLiShiStockOrderDataItem(AppCQCStockHistoryOrderData pOrder)
        {
            ExchangeId = pOrder.ExchangeID;
            VolumeUnfinished = pOrder.VolumeUnfinished;
            IPAddress = pOrder.IPAddress;
            MacAddress = pOrder.MacAddress;
            PriceStr = pOrder.PriceStr;
            entrustDate = pOrder.InsertDate;
            entrustTime = pOrder.InsertTime;
            entrustTypeName = pOrder.DirectionStr;
            investorId = pOrder.InvestorID;
            orderSerialId = pOrder.OrderLocalID;
            orderStatusName = pOrder.OrderStatusStr;
            price = pOrder.LimitPrice;
            securityId = pOrder.SecurityID;
            shareholderId = pOrder.ShareholderID;
            tradingDay = pOrder.TradingDay;
            turnover = pOrder.Turnover;
            volumeTotal = pOrder.VolumeTotalOriginal;
            volumeTraded = pOrder.VolumeTraded;
            // 高天相关
            sInfo = pOrder.SInfo;
            tradingDay = pOrder.TradingDay;
            HstyOrderSysID = pOrder.OrderSysID;
            calcGTOrder();
        }

        /// <summary>
        /// Same parsing as the credit order row. Empty sInfo gives AOFT_Normal. With an "sk"
        /// prefix, the part before the first '|' is split on '.' and a one-character second piece
        /// becomes the function type. Any other input leaves the type as it was.
        /// </summary>
        private void calcGTOrder()
        {
            if (string.IsNullOrEmpty(sInfo))
                HstyOrderFuncType = AppOrderFuncType.AOFT_Normal;
            else if (sInfo.StartsWith("sk"))
            {
                string[] arrs = sInfo.Split('|')[0].Split('.');
                // Convert.ToChar throws FormatException when the second piece is not exactly one
                // character long.
                if (!(arrs.Length < 2))
                    HstyOrderFuncType = (AppOrderFuncType)Convert.ToChar(arrs[1]);
            }
        }
    }
}
