// Pending for helper A (namespace Jallazo.Common.MetaData), written by helper B because only B's files
// use them so far: JallazoApiAccountData, AppAccLoginData, JallazoApiUdSecurityData,
// IPOAppointment_GetOrderData, IPOAppointment_SecurityQuotaData, IPOAppointment_OrderLogData,
// IPOAppointment_UpcomingSecurityData, SmartIPOPara, SwBaseDataCfg (BaseData and its tables: now in MetaData/BaseData.cs); and in Jallazo.Common.structs:
// CThostFtdcInputOrderActionField, CThostFtdcQryTransferSerialField, CThostFtdcReqQueryAccountField,
// CThostFtdcQryAccountregisterField (fields as the FTDC_TraderApi proxies), CTORATstpQryHistoryOrderField,
// CTORATstpQryHistoryTradeField. Only the members Common calls.
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>本地保存的 API 账户 (nativ\accounts.json 的一项)</summary>
    public class JallazoApiAccountData
    {
        public string account { get; set; }
        public string accountPass { get; set; }
        /// <summary>4: TORA 股票, 1: 期权, 2: 其他(期货 CTP / 两融); 终端账户转来的两融账户记 3, 以免与期货账户同键</summary>
        public int brokerType { get; set; }
        public string brokerCode { get; set; }
        public string mobileNo { get; set; }

        public JallazoApiAccountData()
        {
        }

        /// <summary>由牌照中心的终端账户生成某一资产类型的本地账户, 终端账户 id 记在 mobileNo 处</summary>
        public JallazoApiAccountData(NSightAccountData nsAccount, AppAssetType assetType)
        {
            account = nsAccount.account;
            accountPass = nsAccount.password;
            mobileNo = nsAccount.id;
            brokerCode = "000002";
            switch (assetType)
            {
                case AppAssetType.AssetType_Stock: brokerType = 4; break;
                case AppAssetType.AssetType_Option: brokerType = 1; break;
                case AppAssetType.AssetType_Credit: brokerType = 3; break;
                default: brokerType = 2; break;
            }
        }

        /// <summary>账户在同一手机号下的键: 账号_brokerType, 如 "123_4"</summary>
        public string GetKey()
        {
            return account + "_" + brokerType;
        }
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
        public string SwBaseDataUrl { get; set; }
        public string SWBaseDataUrlBack { get; set; }
        public int LastZipVersion { get; set; }
        public string LastZipUrl { get; set; }
        public string LastZipPath { get; set; }
        public string SwMarketIp { get; set; }
        public int SwMarketPort { get; set; }
        public string SwMarketIp_NSight { get; set; }
        public int SwMarketPort_NSight { get; set; }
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
