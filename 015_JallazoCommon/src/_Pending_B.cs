// Pending for helper A (namespace Jallazo.Common.MetaData), written by helper B because only B's files
// use them so far: JallazoApiAccountData, AppAccLoginData, JallazoApiUdSecurityData,
// IPOAppointment_GetOrderData, IPOAppointment_SecurityQuotaData, IPOAppointment_OrderLogData,
// IPOAppointment_UpcomingSecurityData, SmartIPOPara, SwBaseDataCfg, BaseData and its tables
// (BaseData_tradingday, BaseData_product, BaseData_instrument, BaseData_etf_options,
// BaseData_futures_options, BaseData_instrument_securities_extend, BaseDatat_instrument_extend,
// BaseData_instrument_futures_main, BaseData_spread_instrument); and in Jallazo.Common.structs:
// CThostFtdcInputOrderActionField, CThostFtdcQryTransferSerialField, CThostFtdcReqQueryAccountField,
// CThostFtdcQryAccountregisterField (fields as the FTDC_TraderApi proxies), CTORATstpQryHistoryOrderField,
// CTORATstpQryHistoryTradeField. Only the members Common calls.
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>本地保存的 API 账户 (nativ\accounts.json 的一项)</summary>
    public class JallazoApiAccountData
    {
    }

    /// <summary>账户登录结果</summary>
    public class AppAccLoginData
    {
    }

    /// <summary>用户自定义证券</summary>
    public class JallazoApiUdSecurityData
    {
    }

    /// <summary>智能打新: 委托</summary>
    public class IPOAppointment_GetOrderData
    {
    }

    /// <summary>智能打新: 证券额度</summary>
    public class IPOAppointment_SecurityQuotaData
    {
    }

    /// <summary>智能打新: 委托日志</summary>
    public class IPOAppointment_OrderLogData
    {
    }

    /// <summary>智能打新: 即将申购的证券</summary>
    public class IPOAppointment_UpcomingSecurityData
    {
    }

    /// <summary>智能打新参数</summary>
    public class SmartIPOPara
    {
    }

    /// <summary>基础数据配置 (nativ\swBaseDataCfg.json)</summary>
    public class SwBaseDataCfg
    {
    }

    /// <summary>
    /// 基础数据包: 每个 csv 一张表 (首行为表头); 各行按逗号分列, 列序见各类的说明 (与 MarketDll.BaseData 的字段顺序一致)
    /// </summary>
    public class BaseData
    {
        public List<BaseData_tradingday> t_tradingday = new List<BaseData_tradingday>();
        public Dictionary<string, BaseData_tradingday> t_tradingday_dict = new Dictionary<string, BaseData_tradingday>();
        public List<BaseData_product> t_product = new List<BaseData_product>();
        public Dictionary<string, BaseData_product> t_product_dict = new Dictionary<string, BaseData_product>();
        public List<BaseData_instrument> t_instrument = new List<BaseData_instrument>();
        public List<BaseData_etf_options> t_etf_options = new List<BaseData_etf_options>();
        public List<BaseData_futures_options> t_futures_options = new List<BaseData_futures_options>();
        public List<BaseData_instrument_securities_extend> t_instrument_securities_extend = new List<BaseData_instrument_securities_extend>();
        public Dictionary<string, BaseData_instrument_securities_extend> t_instrument_securities_extend_dict = new Dictionary<string, BaseData_instrument_securities_extend>();
        public List<BaseDatat_instrument_extend> t_instrument_extend = new List<BaseDatat_instrument_extend>();
        public List<BaseData_instrument_futures_main> t_instrument_futures_main = new List<BaseData_instrument_futures_main>();
        public List<BaseData_spread_instrument> t_spread_instrument = new List<BaseData_spread_instrument>();

        /// <summary>取第 i 列, 不足时为空串</summary>
        internal static string Col(string[] cols, int i)
        {
            return i < cols.Length ? cols[i].Trim() : "";
        }
    }

    /// <summary>t_tradingday.csv: exchangeId,tradingday,preTradingday,preTradingdayNextDay</summary>
    public class BaseData_tradingday
    {
        public string exchangeId;
        public string tradingday;
        public string preTradingday;
        public string preTradingdayNextDay;

        public BaseData_tradingday(string line)
        {
            string[] c = line.Split(',');
            exchangeId = BaseData.Col(c, 0);
            tradingday = BaseData.Col(c, 1);
            preTradingday = BaseData.Col(c, 2);
            preTradingdayNextDay = BaseData.Col(c, 3);
        }
    }

    /// <summary>t_product.csv: exchangeId,productId,productName,productType,productTypeName,priceTick,priceDecimal,volumeMultiple,segment</summary>
    public class BaseData_product
    {
        public string exchangeId;
        public string productId;
        public string priceTick;
        public string priceDecimal;
        public string segment;

        public BaseData_product(string line)
        {
            string[] c = line.Split(',');
            exchangeId = BaseData.Col(c, 0);
            productId = BaseData.Col(c, 1);
            priceTick = BaseData.Col(c, 5);
            priceDecimal = BaseData.Col(c, 6);
            segment = BaseData.Col(c, 8);
        }
    }

    /// <summary>t_instrument.csv: sysCode,exchangeId,productId,instrumentId,instrumentName,instrumentAbbr</summary>
    public class BaseData_instrument
    {
        public string sysCode;
        public string exchangeId;
        public string productId;
        public string instrumentId;
        public string instrumentName;
        public string instrumentAbbr;

        public BaseData_instrument(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            exchangeId = BaseData.Col(c, 1);
            productId = BaseData.Col(c, 2);
            instrumentId = BaseData.Col(c, 3);
            instrumentName = BaseData.Col(c, 4);
            instrumentAbbr = BaseData.Col(c, 5);
        }
    }

    /// <summary>t_etf_options.csv (其列尚无调用者读取)</summary>
    public class BaseData_etf_options
    {
        public BaseData_etf_options(string line)
        {
        }
    }

    /// <summary>t_futures_options.csv (其列尚无调用者读取)</summary>
    public class BaseData_futures_options
    {
        public BaseData_futures_options(string line)
        {
        }
    }

    /// <summary>t_instrument_securities_extend.csv: sysCode,preClosePrice</summary>
    public class BaseData_instrument_securities_extend
    {
        public string sysCode;
        public string preClosePrice;

        public BaseData_instrument_securities_extend(string line)
        {
            string[] c = line.Split(',');
            sysCode = BaseData.Col(c, 0);
            preClosePrice = BaseData.Col(c, 1);
        }
    }

    /// <summary>t_instrument_extend.csv (其列尚无调用者读取)</summary>
    public class BaseDatat_instrument_extend
    {
        public BaseDatat_instrument_extend(string line)
        {
        }
    }

    /// <summary>t_instrument_futures_main.csv (其列尚无调用者读取)</summary>
    public class BaseData_instrument_futures_main
    {
        public BaseData_instrument_futures_main(string line)
        {
        }
    }

    /// <summary>t_spread_instrument.csv (其列尚无调用者读取)</summary>
    public class BaseData_spread_instrument
    {
        public BaseData_spread_instrument(string line)
        {
        }
    }
}

namespace Jallazo.Common.structs
{
    /// <summary>同 FTDC_TraderApi.CThostFtdcInputOrderActionField 的字段</summary>
    public struct CThostFtdcInputOrderActionField
    {
        public string BrokerID;
        public string InvestorID;
        public int OrderActionRef;
        public string OrderRef;
        public int RequestID;
        public int FrontID;
        public int SessionID;
        public string ExchangeID;
        public string OrderSysID;
        public char ActionFlag;
        public double LimitPrice;
        public int VolumeChange;
        public string UserID;
        public string InstrumentID;
        public string InvestUnitID;
        public string IPAddress;
        public string MacAddress;
    }

    /// <summary>同 FTDC_TraderApi.CThostFtdcQryTransferSerialField 的字段</summary>
    public struct CThostFtdcQryTransferSerialField
    {
        public string BrokerID;
        public string AccountID;
        public string BankID;
        public string CurrencyID;
    }

    /// <summary>同 FTDC_TraderApi.CThostFtdcReqQueryAccountField 的字段</summary>
    public struct CThostFtdcReqQueryAccountField
    {
        public string TradeCode;
        public string BankID;
        public string BankBranchID;
        public string BrokerID;
        public string BrokerBranchID;
        public string TradeDate;
        public string TradeTime;
        public string BankSerial;
        public string TradingDay;
        public int PlateSerial;
        public char LastFragment;
        public int SessionID;
        public string CustomerName;
        public char IdCardType;
        public string IdentifiedCardNo;
        public char CustType;
        public string BankAccount;
        public string BankPassWord;
        public string AccountID;
        public string Password;
        public int FutureSerial;
        public int InstallID;
        public string UserID;
        public char VerifyCertNoFlag;
        public string CurrencyID;
        public string Digest;
        public char BankAccType;
        public string DeviceID;
        public char BankSecuAccType;
        public string BrokerIDByBank;
        public string BankSecuAcc;
        public char BankPwdFlag;
        public char SecuPwdFlag;
        public string OperNo;
        public int RequestID;
        public int TID;
        public string LongCustomerName;
    }

    /// <summary>同 FTDC_TraderApi.CThostFtdcQryAccountregisterField 的字段</summary>
    public struct CThostFtdcQryAccountregisterField
    {
        public string BrokerID;
        public string AccountID;
        public string BankID;
        public string BankBranchID;
        public string CurrencyID;
    }

    /// <summary>历史委托查询</summary>
    public struct CTORATstpQryHistoryOrderField
    {
        public string InvestorID;
        public string BegDate;
        public string EndDate;
        public int PageCount;
        public int PageLocate;
    }

    /// <summary>历史成交查询</summary>
    public struct CTORATstpQryHistoryTradeField
    {
        public string InvestorID;
        public string BegDate;
        public string EndDate;
        public int PageCount;
        public int PageLocate;
    }
}
