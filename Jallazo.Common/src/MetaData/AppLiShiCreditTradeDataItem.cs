using Jallazo.Common.Utility;
using System;
using Jallazo.Common4;

/***********************************************************************
 * 历史成交客户端脚本框架
 * 文件名: libCJlshq1
 * *********************************************************************/
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// One historical margin-credit fill. It is built from a live fill or a queried history fill,
    /// and CoptyData copies it.
    /// </summary>
    [Serializable]
    public class AppLiShiCreditTradeDataItem //: TkBaseADODataItem
    {
        /// <summary>
        /// 扩展：网上信用没有OrderSysID属性，用不到
        /// </summary>
        public string HstyOrderSysID;
        /// <summary>
        /// 扩展：网上信用没有买卖方向属性
        /// </summary>
        public char HstyDirection;
        /// <summary>
        /// 市场名称缩写 ，扩展：网上信用没有成交市场属性
        /// </summary>
        public String ExchangeStr { get; set; }

        /// <summary>
        /// 有些应用会要求填写汉语市场代码，1、上证A股   2、上证B股   3、深证A股   4、深证B股   5、封基扩   6、开基   7、债券   8、配股   9、新股申购  11、权证沪市  12、权证深市 沪A=SHA 沪B=SHB 深A=SZA 深B=SZB 扩=SC 开=JJ 债=ZQ 配=PG 新=XG 权=QZHS|QZSZ
        /// </summary>
        public String ExchangeChn { get; set; }

        /// <summary>
        /// 交易所 2欧洲 3美洲 0上海A股 1上海B股 4香港 6新加坡 9深圳 e
        /// </summary>
        public Char ExchangeId { get; set; }
        /// <summary>
        /// 证券名称 
        /// </summary>
        public String securityName { get; set; }
        /// <summary>
        /// 汇总页数 
        /// </summary>
        public int pageTotal { get; set; }
        /// <summary>
        /// 投资者账号 
        /// </summary>
        public String investorId { get; set; }
        /// <summary>
        /// 证券代码 
        /// </summary>
        public String securityId { get; set; }
        /// <summary>
        /// 字段含义： 显示完整的代码 比如：600519.SSE
        /// </summary>
        public string securityIdTx
        {
            get
            {
                // The char ExchangeId is cast straight to the exchange enum, so the char's code
                // picks the member. This uses the HTML description, while SysCode uses the plain
                // one, so the two full codes can differ.
                return this.securityId + "." + DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)this.ExchangeId);
            }
        }
        /// <summary>
        /// 股东代码 
        /// </summary>
        public String shareholderId { get; set; }
        /// <summary>
        /// 成交日期 
        /// </summary>
        public String tradeDate { get; set; }
        /// <summary>
        /// 实际佣金 
        /// </summary>
        public double actualBrokerage { get; set; }
        /// <summary>
        /// 交易所 
        /// </summary>
        public String exchangeId { get; set; }
        /// <summary>
        /// 成交数量 
        /// </summary>
        public long volume { get; set; }
        /// <summary>
        /// 委托类型名称 
        /// </summary>
        public String entrustTypeName { get; set; }
        /// <summary>
        /// 成交时间 
        /// </summary>
        public String tradeTime { get; set; }
        /// <summary>
        /// 委托顺序号 
        /// </summary>
        public String orderSerialId { get; set; }
        /// <summary>
        /// 成交均价 
        /// </summary>
        public double price { get; set; }

        public string priceStr
        {
            // Three decimals, for example 12.3456 shows as "12.346". Turnover and Fee use two
            // decimals.
            get { return price.ToString("0.000"); }
        }
        /// <summary>
        /// 交易日 
        /// </summary>
        public String tradingDay { get; set; }
        /// <summary>
        /// 定位页号 
        /// </summary>
        public int pageLocate { get; set; }
        /// <summary>
        /// 交易所名称 
        /// </summary>
        public String exchangeName { get; set; }
        /// <summary>
        /// 委托类型 
        /// </summary>
        public String entrustType { get; set; }
        /// <summary>
        /// 成交金额 
        /// </summary>
        public double turnover { get; set; }

        public string turnoverStr
        {
            get { return turnover.ToString("0.00"); }
        }
        /// <summary>
        /// 成交编号 
        /// </summary>
        public String tradeId { get; set; }
        /// <summary>
        /// 成交均价 
        /// </summary>
        public double PriceAvg { get; set; }

        public string PriceAvgStr
        {
            get { return PriceAvg.ToString("0.000"); }
        }
        /// <summary>
        /// 成交汇总笔数 
        /// </summary>
        public int TradeCount { get; set; }
        /// <summary>
        /// 服务器标识
        /// </summary>
        public string ServerId { get; set; }
        /// <summary>
        /// 功能类型
        /// </summary>
        public string OrderFuncType { get; set; }

        /// <summary>
        /// 费用
        /// </summary>
        public double Fee { get; set; }
        public string FeeStr
        {
            get { return Fee.ToString("f2"); }
        }
        /// <summary>
        ///  最高价
        /// </summary>
        public double HighestPrice
        {
            get;
            set;
        }
        /// <summary>
        /// 最低价
        /// </summary>

        public double LowestPrice
        {
            get;
            set;
        }
        /// <summary>
        ///  最新价
        /// </summary>
        public double LastPrice
        {
            get;
            set;
        }

        //扩展功能：
        //AppLiShiCreditTradeDataItem,内部名：  libCJlshq1 沪深市场历史成交查询

        #region 扩展：编写个C#构造函数用 加入代码

        public AppLiShiCreditTradeDataItem()
        {

        }

        /// <summary>
        /// 复制历史成交对象
        /// </summary>
        /// <param name="itm"></param>
        /// <returns></returns>
        public AppLiShiCreditTradeDataItem CoptyData(AppLiShiCreditTradeDataItem itm)
        {
            // Copies the listed fields only. Fee, OrderFuncType, HighestPrice, LowestPrice and
            // LastPrice keep their defaults, and calcSysCode is not run. itm
            // must not be null, and the instance this is called on is not read.
            AppLiShiCreditTradeDataItem hisitm = new AppLiShiCreditTradeDataItem();
            hisitm.TradeCount = itm.TradeCount;
            hisitm.PriceAvg = itm.PriceAvg;
            hisitm.tradeId = itm.tradeId;
            hisitm.turnover = itm.turnover;
            hisitm.entrustType = itm.entrustType;
            hisitm.exchangeName = itm.exchangeName;
            hisitm.pageLocate = itm.pageLocate;
            hisitm.tradingDay = itm.tradingDay;
            hisitm.price = itm.price;
            hisitm.orderSerialId = itm.orderSerialId;
            hisitm.tradeTime = itm.tradeTime;
            hisitm.entrustTypeName = itm.entrustTypeName;
            hisitm.volume = itm.volume;
            hisitm.ExchangeId = itm.ExchangeId;
            hisitm.actualBrokerage = itm.actualBrokerage;
            hisitm.tradeDate = itm.tradeDate;
            hisitm.shareholderId = itm.shareholderId;
            hisitm.securityId = itm.securityId;
            hisitm.investorId = itm.investorId;
            hisitm.pageTotal = itm.pageTotal;
            hisitm.securityName = itm.securityName;
            hisitm.exchangeId = itm.exchangeId;
            hisitm.ServerId = itm.ServerId;
            hisitm.HstyOrderSysID = itm.HstyOrderSysID;
            hisitm.ExchangeStr = itm.ExchangeStr;
            hisitm.ExchangeChn = itm.ExchangeChn;
            hisitm.SysCode = itm.SysCode;
            hisitm.MarketTx = itm.MarketTx;
            hisitm.HstyDirection = itm.HstyDirection;
            return hisitm;
        }

        /// <summary>
        /// 从实时成交转为历史成交
        /// </summary>
        /// <param name="tradeData"></param>
        public AppLiShiCreditTradeDataItem(AppCreditTradeData tradeData)
        {
            // A live fill carries no pageTotal, pageLocate or actualBrokerage, so these stay zero.
            // entrustTypeName takes the direction text.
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
            this.HstyOrderSysID = tradeData.OrderSysID;
            this.HstyDirection = tradeData.Direction;
            // Must come last: it reads ExchangeId and securityId set above and fills ExchangeStr,
            // ExchangeChn, SysCode and MarketTx.
            this.calcSysCode();
        }

        /// <summary>
        /// From a queried history fill. securityName and ServerId are not set here and stay null.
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
            this.HstyOrderSysID = fld.OrderSysID;
            this.HstyDirection = fld.Direction;
            this.calcSysCode();
        }

        /// <summary>
        /// Derives the exchange labels and full code from ExchangeId and securityId. For example,
        /// securityId "600519" with ExchangeStr "SSE" gives SysCode "600519.SSE".
        /// </summary>
        private void calcSysCode()
        {
            this.ExchangeStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.ExchangeId);
            this.ExchangeChn = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)this.ExchangeId);
            // A null securityId still yields ".SSE"-style text, because string concatenation
            // treats null as empty.
            this.SysCode = securityId + "."+ ExchangeStr;
            switch ((TTORATstpExchangeIDType)ExchangeId)
            {
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                    this.MarketTx = "沪市";
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                    this.MarketTx = "深市";
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                    this.MarketTx = "京市";
                    break;
                // Any other exchange leaves MarketTx unchanged, which is null on a fresh object.
                default:
                    break;
            }
        }

        /// <summary>
        /// Set only by calcSysCode, so it is null on objects made by the parameterless constructor
        /// or by CoptyData.
        /// </summary>
        public string SysCode;// 全代码

        public string MarketTx;

        /// <summary>
        /// 是否买入
        /// </summary>
        /// <returns></returns>
        public bool IsBuy()
        { 
            // Four directions count as buys: Buy, IPO, CreditBuy and BuyRepay.
            // Every other value returns false, including the default '\0' on a fresh object.
            bool rtn = (HstyDirection ==(char)TTORATstpDirectionType.TORA_TSTP_D_Buy)
                || (HstyDirection == (char)TTORATstpDirectionType.TORA_TSTP_D_IPO)
                || (HstyDirection == (char)TTORATstpDirectionType.TORA_TSTP_D_CreditBuy)
                || (HstyDirection == (char)TTORATstpDirectionType.TORA_TSTP_D_BuyRepay);
            return rtn;
        }
        #endregion
    }
}
