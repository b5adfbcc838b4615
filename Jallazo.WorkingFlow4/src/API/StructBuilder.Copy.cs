/*
 * Builds and completes the request structures sent to the CTP futures, TORA stock, credit and
 * option trading interfaces, and to the spread and condition order services. The code falls into
 * three groups. Query properties return a fresh structure on every read, stamped with the current
 * login identity. FillConstantValues and its variants stamp login identity, timestamps,
 * force-close markers and reference numbers onto a caller's structure. The Get*Field converters
 * copy a common structure field by field into the matching native API structure. All groups read
 * shared login state from Global, reference counters from SequenceManager.Instance and shareholder
 * IDs from LoginAccountManager.Default, so a request should be filled before it is converted,
 * because most converters only copy what the source already holds.
 */
using Newtonsoft.Json;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using System;
using System.Linq;
using static Jallazo.Common.Contants;
using TPTStruct = Jallazo.Common.structs;

using Jallazo.WorkingFlow4;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// 生成需要请求的结构数据
    /// </summary>
    static class StructBuilder
    {
        /// <summary>
        /// CTP 请求账户
        /// </summary>
        public static TPTStruct.CThostFtdcQryAccountregisterField CtpQryAccountregisterField
        {
            // A new, empty query structure is built on every read; no broker or investor fields
            // are set here, unlike the position and funds queries below.
            get
            {
                return new TPTStruct.CThostFtdcQryAccountregisterField();
            }
        }
        /// <summary>
        /// CTP 请求持仓
        /// </summary>
        public static TPTStruct.CThostFtdcQryInvestorPositionField CtpQryPositionFld
        {
            get
            {
                // Each read creates a new structure and reads Global at that moment, so the broker
                // and futures user reflect the current login rather than the values at startup.
                return new CThostFtdcQryInvestorPositionField()
                {
                    BrokerID = Global.VelsaToBrokerId,
                    InvestorID = Global.LoginedFutureUserId
                };
            }
        }
        /// <summary>
        /// 飞创请求持仓
        /// </summary>
        public static TPTStruct.CTORATstpQryPositionField ToraQryPositionFld
        {
            get
            {
                // The empty initializer leaves every field at its default, so any investor or
                // exchange filter has to be set by the caller after reading the property.
                return new CTORATstpQryPositionField()
                {
                };
            }
        }
        /// <summary>
        /// 飞创信用请求持仓
        /// </summary>
        public static TPTStruct.CTORATstpQryPositionField CreditQryPositionFld
        {
            get
            {
                // Same type and same empty construction as ToraQryPositionFld; the two properties
                // differ only by the API the caller sends the result to.
                return new CTORATstpQryPositionField()
                {
                };
            }
        }
        /// <summary>
        /// TORA 期权请求持仓
        /// </summary>
        public static TPTStruct.CTORATstpSPQryPositionField ToraOptionQryPositionFld
        {
            get
            {
                // Only InvestorID is filled, taken from the option login; no broker field is set
                // for this query.
                return new CTORATstpSPQryPositionField()
                {
                    InvestorID = Global.LoginedOptionUserId
                };
            }
        }
        /// <summary>
        /// CTP 请求资金
        /// </summary>
        public static TPTStruct.CThostFtdcQryTradingAccountField CtpQryTradingAccountFld
        {
            get
            {
                // Stamped with the same broker and futures user pair as CtpQryPositionFld, so both
                // queries target the same account.
                return new CThostFtdcQryTradingAccountField()
                {
                    BrokerID = Global.VelsaToBrokerId,
                    InvestorID = Global.LoginedFutureUserId
                };
            }
        }
        /// <summary>
        /// 飞创请求资金
        /// </summary>
        public static TPTStruct.CTORATstpQryTradingAccountField ToraQryTradingAccountFld
        {
            get
            {
                // Returned empty, like the stock position query; filters are left to the caller.
                return new CTORATstpQryTradingAccountField()
                {
                };
            }
        }
        /// <summary>
        /// 飞创信用请求资金
        /// </summary>
        public static TPTStruct.CTORATstpQryTradingAccountField CreditQryTradingAccountFld
        {
            get
            {
                // Same type and empty construction as ToraQryTradingAccountFld.
                return new CTORATstpQryTradingAccountField()
                {
                };
            }
        }
        /// <summary>
        /// TORA 期权请求资金
        /// </summary>
        public static TPTStruct.CTORATstpSPQryTradingAccountField ToraOptionQryTradingAccountFld
        {
            get
            {
                // Only the option login's investor is filled, matching ToraOptionQryPositionFld.
                return new CTORATstpSPQryTradingAccountField()
                {
                    InvestorID = Global.LoginedOptionUserId
                };
            }
        }
        /// <summary>
        /// CTP的委托单交易数据
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CThostFtdcInputOrderField FillConstantValues(TPTStruct.CThostFtdcInputOrderField fld)
        {
            // Broker and investor are overwritten unconditionally, so any identity the incoming
            // order carries is replaced by the current futures login.
            fld.BrokerID = Global.VelsaToBrokerId;
            fld.InvestorID = Global.LoginedFutureUserId;
            // UserForceClose 0 together with NotForceClose marks the order as an ordinary,
            // user-placed order.
            fld.UserForceClose = 0;
            fld.ForceCloseReason = TPTStruct.TThostFtdcForceCloseReasonType.NotForceClose;
            // Only the first hedge slot is normalized: Hedge is kept and any other value,
            // including an unset default, becomes Speculation. For example, an order arriving with
            // an arbitrage flag in slot 0 leaves as Speculation, and slots 1 to 4 are not touched.
            if (fld.CombHedgeFlag_0 == TPTStruct.TThostFtdcHedgeFlagType.HedgeFlag_Hedge)
            {
                fld.CombHedgeFlag_0 = TPTStruct.TThostFtdcHedgeFlagType.HedgeFlag_Hedge;
            }
            else
            {
                fld.CombHedgeFlag_0 = TPTStruct.TThostFtdcHedgeFlagType.HedgeFlag_Speculation;
            }
            // A positive caller-supplied RequestID is kept, for example 7 stays 7. A value of 0 or
            // any negative value is replaced with the next CTP request number, which consumes one
            // value of that sequence.
            if (fld.RequestID <= 0)
            {
                fld.RequestID = SequenceManager.Instance.NextCTPRequestId;
            }
            // The same fld is returned with its changes; for a value-type argument the returned
            // copy is the only one that carries them, so the return value must be used.
            return fld;
        }

        /// <summary>
        /// Stamps the spread order with the login phone, futures investor, broker ID and broker
        /// code, and sets t to the current time. None of the caller's other fields are changed.
        /// </summary>
        public static JallazoInputSpreadOrderField FillConstantValues(JallazoInputSpreadOrderField fld)
        {
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            // t is whole milliseconds since 1970-01-01 UTC, and the cast to long truncates any
            // fraction. For example, 1.5 seconds past the epoch gives 1500, and 1499.9 ms gives
            // 1499.
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return fld;
        }


        /// <summary>
        /// The identity and timestamp stamping is identical to the spread order fill; t is taken
        /// afresh on each call, so filling the same action twice moves t forward.
        /// </summary>
        public static JallazoInputSpreadActionField FillConstantValues(JallazoInputSpreadActionField fld)
        {
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return fld;
        }


        /// <summary>
        /// The query gets the same identity and millisecond timestamp as the spread order and
        /// action fills.
        /// </summary>
        public static JallazoSpreadQry FillConstantValues(JallazoSpreadQry fld)
        {
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return fld;
        }



        /// <summary>
        /// 条件单交易数据
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static JallazoInputCondOrderField FillConstantValues(JallazoInputCondOrderField fld)
        {
            // The identity and timestamp stamping matches the spread fills; condition orders also
            // receive a trading day below.
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            // tradingDay comes from the local clock, not UTC, as an eight-digit year-month-day
            // string. Near midnight it can therefore differ from the UTC day behind t.
            fld.tradingDay = DateTime.Now.ToString("yyyyMMdd");
            return fld;
        }

        /// <summary>
        /// 条件单操作数据
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static JallazoInputCondActionField FillConstantValues(JallazoInputCondActionField fld)
        {
            // Condition order actions get identity and timestamp only; no trading day is set,
            // unlike the condition order itself.
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return fld;
        }

        /// <summary>
        /// 条件单查询数据
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static JallazoCondOrderQry FillConstantValues(JallazoCondOrderQry fld)
        {
            // The identity and timestamp stamping is the same as the other condition and spread
            // fills.
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return fld;
        }
        /// <summary>
        /// CTP的委托单操作数据
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CThostFtdcInputOrderActionField FillConstantValues(TPTStruct.CThostFtdcInputOrderActionField fld)
        {
            // InvestorID and UserID are both set from the futures login user, and the broker comes
            // from Global. All other action fields, such as the order reference and action flag,
            // come from the caller unchanged.
            fld.BrokerID = Global.VelsaToBrokerId;
            fld.InvestorID = Global.LoginedFutureUserId;
            fld.UserID = Global.LoginedFutureUserId;
            return fld;
        }
        /// <summary>
        /// 飞创的委托单操作
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputOrderActionField FillConstantValues(TPTStruct.CTORATstpInputOrderActionField fld)
        {
            // The value is passed through unchanged, so the caller's values are all that reach
            // GetInputOrderActionField.
            return fld;
        }
        /// <summary>
        /// 飞创的委托
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputOrderField? FillConstantValues(TPTStruct.CTORATstpInputOrderField fld)
        {
            // An empty or null InvestorID falls back to the stock login investor; a value the
            // client supplied is kept.
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                // 再试一次，防止客户端没有设置
                fld.InvestorID = Global.LoginedStockInvestorID;
            }
            // ForceCloseReason is set to the character '0' on every stock order, whatever the
            // caller sent.
            fld.ForceCloseReason = '0';
            // The shareholder lookup is keyed by asset type, investor and exchange. It must run
            // after the investor fallback, because an empty InvestorID would otherwise be passed
            // to the lookup.
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // 再试一次，防止客户端没有设置
                string sid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID);
                // After this step, BusinessUnitID is copied from the final InvestorID, so the
                // business unit follows the client-supplied investor when one was given.
                fld.ShareholderID = sid;
            }
            // 参考客户端传的登录账户fld.InvestorID
            fld.BusinessUnitID = fld.InvestorID;
            return fld;
        }

        /// <summary>
        /// 飞创的委托
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputOrderField? FillConstantValuesWave(TPTStruct.CTORATstpInputOrderField fld)
        {
            // This variant differs from FillConstantValues in two ways: the shareholder is always
            // looked up again and overwritten, and BusinessUnitID comes from the global stock
            // investor rather than from fld.
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                // 再试一次，防止客户端没有设置
                fld.InvestorID = Global.LoginedStockInvestorID;
            }
            // The lookup runs even when the caller supplied a ShareholderID, and its result
            // replaces that value.
            string sid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID);
            fld.ShareholderID = sid;
            fld.ForceCloseReason = '0';
            // When the client supplied an InvestorID other than the logged-in one, BusinessUnitID
            // will differ from InvestorID here, whereas FillConstantValues keeps the two equal.
            fld.BusinessUnitID = Global.LoginedStockInvestorID;
            return fld;
        }

        /// <summary>
        /// 飞创的信用委托
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputOrderField? FillCrtConstantValues(TPTStruct.CTORATstpInputOrderField fld)
        {
            // The credit version falls back to the credit login investor and looks up the
            // shareholder under AppAssetType.Credit; it leaves BusinessUnitID as the caller sent
            // it.
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                // 再试一次，防止客户端没有设置
                fld.InvestorID = Global.LoginedCreditInvestorID;
            }
            fld.ForceCloseReason = '0';
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // 再试一次，防止客户端没有设置
                string sid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID);
                // The lookup result is stored only when the caller left ShareholderID empty or
                // null; a supplied shareholder is never replaced.
                fld.ShareholderID = sid;
            }
            return fld;
        }

        /// <summary>
        /// 飞创的信用委托
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputOrderField? FillCrtConstantValuesWave(TPTStruct.CTORATstpInputOrderField fld)
        {
            // The checks are the same as in FillCrtConstantValues: the investor and shareholder
            // are filled only when empty, and ForceCloseReason is set afterwards, so the result
            // matches that method.
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                // 再试一次，防止客户端没有设置
                fld.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // 再试一次，防止客户端没有设置
                string sid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID);
                fld.ShareholderID = sid;
            }
            fld.ForceCloseReason = '0';
            return fld;
        }

        /// <summary>
        /// 飞创的条件委托
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputCondOrderField? FillConstantValues(TPTStruct.CTORATstpInputCondOrderField fld)
        {
            // A stock condition order gets the same investor and shareholder fallbacks as a plain
            // stock order, but no ForceCloseReason is set.
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                // 再试一次，防止客户端没有设置
                fld.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // 再试一次，防止客户端没有设置
                string sid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID);
                fld.ShareholderID = sid;
            }
            // Each call consumes one value from the TORA order reference sequence, so filling the
            // same order twice gives it two different refs.
            fld.CondOrderRef = SequenceManager.Instance.NextToraOrderRef;
            // 参考客户端传的登录账户fld.InvestorID
            fld.BusinessUnitID = fld.InvestorID;
            return fld;
        }

        /// <summary>
        /// 飞创的信用条件委托
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputCondOrderField? FillCreditConstantValues(TPTStruct.CTORATstpInputCondOrderField fld)
        {
            // The credit condition order uses the credit investor and the Credit asset type for
            // its fallbacks.
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                // 再试一次，防止客户端没有设置
                fld.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // 再试一次，防止客户端没有设置
                string sid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID);
                fld.ShareholderID = sid;
            }
            // The reference comes from the credit sequence, which is counted separately from the
            // TORA stock sequence.
            fld.CondOrderRef = SequenceManager.Instance.NextCreditOrderRef;
            // 参考客户端传的登录账户fld.InvestorID
            fld.BusinessUnitID = fld.InvestorID;
            return fld;
        }

        /// <summary>
        /// 飞创的条件委托操作
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputCondOrderActionField FillConstantValues(TPTStruct.CTORATstpInputCondOrderActionField fld)
        {
            // Every call takes a new action reference from the TORA sequence and overwrites
            // whatever the caller set.
            fld.CondOrderActionRef = SequenceManager.Instance.NextToraOrderRef;
            return fld;
        }
        /// <summary>
        /// 飞创的信用条件委托操作
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputCondOrderActionField FillCreidtConstantValues(TPTStruct.CTORATstpInputCondOrderActionField fld)
        {
            // The reference comes from the credit sequence, matching FillCreditConstantValues for
            // the order itself.
            fld.CondOrderActionRef = SequenceManager.Instance.NextCreditOrderRef;
            return fld;
        }

        /// <summary>
        /// 飞创的信用条件委托
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputCondOrderField? FillCrtConstantValues(TPTStruct.CTORATstpInputCondOrderField fld)
        {
            // The investor and shareholder fallbacks match FillCreditConstantValues, but
            // BusinessUnitID is not set, and CondOrderRef is drawn from the TORA sequence.
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                // 再试一次，防止客户端没有设置
                fld.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // 再试一次，防止客户端没有设置
                string sid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID);
                fld.ShareholderID = sid;
            }
            fld.CondOrderRef = SequenceManager.Instance.NextToraOrderRef;
            return fld;
        }

        /// <summary>
        /// 飞创的信用条件委托操作
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputCondOrderActionField FillCrtConstantValues(TPTStruct.CTORATstpInputCondOrderActionField fld)
        {
            // The value is passed through unchanged; no action reference is assigned by this
            // overload.
            return fld;
        }

        /// <summary>
        /// CTP的退出登陆
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CThostFtdcUserLogoutField FillConstantValues(TPTStruct.CThostFtdcUserLogoutField fld)
        {
            // The logout is stamped with the current broker and futures user, so it targets the
            // session that is logged in at call time.
            fld.BrokerID = Global.VelsaToBrokerId;
            fld.UserID = Global.LoginedFutureUserId;
            return fld;
        }

        /// <summary>
        /// TORA的退出登陆
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpUserLogoutField FillConstantValues(TPTStruct.CTORATstpUserLogoutField fld)
        {
            // Only UserID is set, taken from Global.LoginedStockUserIdAll.
            fld.UserID = Global.LoginedStockUserIdAll;
            return fld;
        }



        /// <summary>
        /// CTP的查询签约账户
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CThostFtdcQryAccountregisterField FillConstantValues(TPTStruct.CThostFtdcQryAccountregisterField fld)
        {
            // The value is passed through unchanged; this overload and the funds-transfer
            // overloads below add nothing to the caller's structure.
            return fld;
        }

        /// <summary>
        /// 查询银行账户
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CThostFtdcReqQueryAccountField FillConstantValues(TPTStruct.CThostFtdcReqQueryAccountField fld)
        {
            return fld;
        }
        /// <summary>
        /// 查询银行流水号
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CThostFtdcQryTransferSerialField FillConstantValues(TPTStruct.CThostFtdcQryTransferSerialField fld)
        {
            return fld;
        }
        /// <summary>
        /// CTP出入金申请
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CThostFtdcReqTransferField FillConstantValues(TPTStruct.CThostFtdcReqTransferField fld)
        {
            return fld;
        }

        /// <summary>
        /// 飞创DIT查询资金账户请求参数
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpReqInquiryBankAccountFundField FillConstantValues(TPTStruct.CTORATstpReqInquiryBankAccountFundField fld)
        {
            // The value is passed through unchanged; every TORA bank and transfer field is the
            // caller's responsibility.
            return fld;
        }
        /// <summary>
        /// 飞创查询出入金流水请求参数
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpQryFundTransferDetailField FillConstantValues(TPTStruct.CTORATstpQryFundTransferDetailField fld)
        {
            return fld;
        }
        /// <summary>
        /// 飞创DIT入金出金
        /// </summary>
        /// <param name="fld"></param>
        /// <returns></returns>
        public static TPTStruct.CTORATstpInputTransferFundField FillConstantValues(TPTStruct.CTORATstpInputTransferFundField fld)
        {
            return fld;
        }


        /// <summary>
        /// Copies a common stock order into the TORA trader API type field by field and applies no
        /// fallbacks, so the investor, shareholder and business unit should already have been
        /// filled by FillConstantValues or FillConstantValuesWave.
        /// </summary>
        public static TSTP_TraderAPI.CTORATstpInputOrderField GetInputOrderField(TPTStruct.CTORATstpInputOrderField fld)
        {
            return new TSTP_TraderAPI.CTORATstpInputOrderField
            {
                ExchangeID = fld.ExchangeID,
                InvestorID = fld.InvestorID,
                BusinessUnitID = fld.BusinessUnitID,
                ShareholderID = fld.ShareholderID,
                SecurityID = fld.SecurityID,
                Direction = fld.Direction,
                LimitPrice = fld.LimitPrice,
                VolumeTotalOriginal = fld.VolumeTotalOriginal,
                OrderPriceType = fld.OrderPriceType,
                TimeCondition = fld.TimeCondition,
                VolumeCondition = fld.VolumeCondition,
                Operway = fld.Operway,
                LotType = fld.LotType,
                OrderSysID = fld.OrderSysID,
                CondCheck = fld.CondCheck,
                GTDate = fld.GTDate,
                ForceCloseReason = fld.ForceCloseReason,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                OrderRef = fld.OrderRef,
            };
        }



        /// <summary>
        /// Copies a stock order action as is, including OrderActionRef; no reference is generated
        /// here.
        /// </summary>
        public static TSTP_TraderAPI.CTORATstpInputOrderActionField GetInputOrderActionField(TPTStruct.CTORATstpInputOrderActionField fld)
        {
            return new TSTP_TraderAPI.CTORATstpInputOrderActionField
            {
                ExchangeID = fld.ExchangeID,
                FrontID = fld.FrontID,
                SessionID = fld.SessionID,
                OrderRef = fld.OrderRef,
                OrderSysID = fld.OrderSysID,
                ActionFlag = fld.ActionFlag,
                OrderActionRef = fld.OrderActionRef,
                Operway = fld.Operway,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo
            };
        }



        public static TSTP_TraderAPI.CTORATstpInputCondOrderField GetInputCondOrderField(TPTStruct.CTORATstpInputCondOrderField fld)
        {
            // CondOrderRef is not copied from fld but drawn fresh from the TORA sequence, so a ref
            // set earlier by FillConstantValues is not the one sent, and each conversion consumes
            // another value.
            return new TSTP_TraderAPI.CTORATstpInputCondOrderField
            {
                ExchangeID = fld.ExchangeID,
                InvestorID = fld.InvestorID,
                BusinessUnitID = fld.BusinessUnitID,
                ShareholderID = fld.ShareholderID,
                SecurityID = fld.SecurityID,
                Direction = fld.Direction,
                OrderPriceType = fld.OrderPriceType,
                TimeCondition = fld.TimeCondition,
                VolumeCondition = fld.VolumeCondition,
                LimitPrice = fld.LimitPrice,
                VolumeTotalOriginal = fld.VolumeTotalOriginal,
                Operway = fld.Operway,
                LotType = fld.LotType,
                CondCheck = fld.CondCheck,
                GTDate = fld.GTDate,
                CondOrderRef = SequenceManager.Instance.NextToraOrderRef,
                CondOrderID = fld.CondOrderID,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                TriggerOrderVolumeType = fld.TriggerOrderVolumeType,
                TriggerOrderPriceType = fld.TriggerOrderPriceType,
                ContingentCondition = fld.ContingentCondition,
                ConditionPrice = fld.ConditionPrice,
                PriceTicks = fld.PriceTicks,
                VolumeMultiple = fld.VolumeMultiple,
                RelativeFrontID = fld.RelativeFrontID,
                RelativeSessionID = fld.RelativeSessionID,
                RelativeParam = fld.RelativeParam,
                AppendContingentCondition = fld.AppendContingentCondition,
                AppendConditionPrice = fld.AppendConditionPrice,
                AppendRelativeFrontID = fld.AppendRelativeFrontID,
                AppendRelativeSessionID = fld.AppendRelativeSessionID,
                AppendRelativeParam = fld.AppendRelativeParam,
            };
        }

        public static TSTP_TraderAPI.CTORATstpInputCondOrderActionField GetInputCondOrderActionField(TPTStruct.CTORATstpInputCondOrderActionField fld)
        {
            // CondOrderActionRef is drawn fresh here rather than copied, so the value set by the
            // action FillConstantValues is replaced in the outgoing structure.
            return new TSTP_TraderAPI.CTORATstpInputCondOrderActionField
            {
                ExchangeID = fld.ExchangeID,
                FrontID = fld.FrontID,
                SessionID = fld.SessionID,
                CondOrderRef = fld.CondOrderRef,
                CondOrderID = fld.CondOrderID,
                ActionFlag = fld.ActionFlag,
                Operway = fld.Operway,
                CondOrderActionRef = SequenceManager.Instance.NextToraOrderRef,
                CancelCondOrderID = fld.CancelCondOrderID,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo
            };
        }

        public static TSTP_TraderAPI.CTORATstpReqInquiryMaxOrderVolumeField GetInquiryMaxOrderVolumeField(TPTStruct.CTORATstpReqInquiryMaxOrderVolumeField fld)
        {
            // BusinessUnitID is filled from fld.InvestorID rather than from fld.BusinessUnitID,
            // matching how FillConstantValues ties the two together for stock orders.
            return new TSTP_TraderAPI.CTORATstpReqInquiryMaxOrderVolumeField
            {
                ExchangeID = fld.ExchangeID,
                SecurityID = fld.SecurityID,
                InvestorID = fld.InvestorID,
                BusinessUnitID = fld.InvestorID,
                ShareholderID = fld.ShareholderID,
                Direction = fld.Direction,
                OrderPriceType = fld.OrderPriceType,
                TimeCondition = fld.TimeCondition,
                VolumeCondition = fld.VolumeCondition,
                LimitPrice = fld.LimitPrice,
                LotType = fld.LotType,
                MaxVolume = fld.MaxVolume
            };
        }

        public static TSTP_CreditTraderApi.CTORATstpInputOrderField GetCreditInputOrderField(TPTStruct.CTORATstpInputOrderField fld)
        {
            // Unlike the stock converter, this one omits LotType, CondCheck and GTDate and carries
            // CreditDebtID and CreditQuotaType. The investor and shareholder are copied without
            // fallbacks.
            return new TSTP_CreditTraderApi.CTORATstpInputOrderField
            {
                ExchangeID = fld.ExchangeID,
                InvestorID = fld.InvestorID,
                BusinessUnitID = fld.BusinessUnitID,
                ShareholderID = fld.ShareholderID,
                SecurityID = fld.SecurityID,
                Direction = fld.Direction,
                LimitPrice = fld.LimitPrice,
                VolumeTotalOriginal = fld.VolumeTotalOriginal,
                OrderPriceType = fld.OrderPriceType,
                TimeCondition = fld.TimeCondition,
                VolumeCondition = fld.VolumeCondition,
                Operway = fld.Operway,
                OrderSysID = fld.OrderSysID,
                ForceCloseReason = fld.ForceCloseReason,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                OrderRef = fld.OrderRef,
                CreditDebtID = fld.CreditDebtID,
                CreditQuotaType = fld.CreditQuotaType,
            };
        }

        public static TSTP_CreditTraderApi.CTORATstpInputOrderActionField GetCreditInputOrderActionField(TPTStruct.CTORATstpInputOrderActionField fld)
        {
            // The credit order action is copied field for field, the same set of fields as the
            // stock action converter.
            return new TSTP_CreditTraderApi.CTORATstpInputOrderActionField
            {
                ExchangeID = fld.ExchangeID,
                FrontID = fld.FrontID,
                SessionID = fld.SessionID,
                OrderRef = fld.OrderRef,
                OrderSysID = fld.OrderSysID,
                ActionFlag = fld.ActionFlag,
                OrderActionRef = fld.OrderActionRef,
                Operway = fld.Operway,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo
            };
        }

        public static TSTP_CreditTraderApi.CTORATstpInputCreditTransferField GetCreditTransferSecurityField(TPTStruct.CTORATstpInputCreditTransferField fld)
        {
            // Builds the credit transfer structure by copying fields first, then applying
            // fallbacks on the copy, so empty values in fld are filled only in the returned
            // structure.
            TSTP_CreditTraderApi.CTORATstpInputCreditTransferField fld1 = new TSTP_CreditTraderApi.CTORATstpInputCreditTransferField();
            fld1.SecurityID = fld.SecurityID;
            fld1.OrderRef = fld.OrderRef;
            fld1.Direction = fld.Direction;
            fld1.VolumeTotalOriginal = fld.VolumeTotalOriginal;
            fld1.InvestorID = fld.InvestorID;
            fld1.ExchangeID = fld.ExchangeID;
            fld1.ShareholderID = fld.ShareholderID;
            fld1.BusinessUnitID = fld.BusinessUnitID;
            fld1.OrderSysID = fld.OrderSysID;
            fld1.CreditDebtID = fld.CreditDebtID;
            fld1.SInfo = fld.SInfo;
            fld1.IInfo = fld.IInfo;
            fld1.Operway = fld.Operway;
            fld1.ForceCloseReason = fld.ForceCloseReason;
            // An empty investor falls back to the credit login investor, and this must happen
            // before the shareholder lookup that uses it.
            if (string.IsNullOrEmpty(fld1.InvestorID))
            {
                // 再试一次，防止客户端没有设置
                fld1.InvestorID = Global.LoginedCreditInvestorID;
            }
            // The exchange is read from fld, which is the same value just copied into
            // fld1.ExchangeID.
            if (string.IsNullOrEmpty(fld1.ShareholderID))
            {
                // 再试一次，防止客户端没有设置
                string sid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld1.InvestorID, (ToraExchangeType)fld.ExchangeID);
                fld1.ShareholderID = sid;
            }
            return fld1;
        }

        public static TSTP_CreditTraderApi.CTORATstpInputDebtExtendField GetCreditDebtExtendField(TPTStruct.CTORATstpInputDebtExtendField fld)
        {
            // The debt extension request is copied as is, with no identity fallbacks or generated
            // serials.
            return new TSTP_CreditTraderApi.CTORATstpInputDebtExtendField
            {
                ApplySerial = fld.ApplySerial,
                InvestorID = fld.InvestorID,
                BusinessUnitID = fld.BusinessUnitID,
                ExchangeID = fld.ExchangeID,
                SecurityID = fld.SecurityID,
                CreditDebtID = fld.CreditDebtID,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                Operway = fld.Operway
            };
        }
        public static TSTP_CreditTraderApi.CTORATstpInputCancelDebtExtendField GetCreditInputCancelDebtExtendField(TPTStruct.CTORATstpInputCancelDebtExtendField fld)
        {
            // The cancel request carries the apply, extend and cancel serials exactly as supplied
            // by the caller.
            return new TSTP_CreditTraderApi.CTORATstpInputCancelDebtExtendField
            {
                ApplySerial = fld.ApplySerial,
                ExtendSerial = fld.ExtendSerial,
                ExchangeID = fld.ExchangeID,
                InvestorID = fld.InvestorID,
                CreditDebtID = fld.CreditDebtID,
                CancelExtendSerial = fld.CancelExtendSerial,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo
            };
        }

        public static TSTP_CreditTraderApi.CTORATstpReqInquiryMaxOrderVolumeField GetCreditReqInquiryMaxOrderVolField(TPTStruct.CTORATstpReqInquiryMaxOrderVolumeField fld)
        {
            // This credit inquiry copies BusinessUnitID from fld, whereas the stock inquiry
            // converter derives it from InvestorID.
            return new TSTP_CreditTraderApi.CTORATstpReqInquiryMaxOrderVolumeField
            {
                ExchangeID = fld.ExchangeID,
                SecurityID = fld.SecurityID,
                InvestorID = fld.InvestorID,
                BusinessUnitID = fld.BusinessUnitID,
                ShareholderID = fld.ShareholderID,
                Direction = fld.Direction,
                OrderPriceType = fld.OrderPriceType,
                TimeCondition = fld.TimeCondition,
                VolumeCondition = fld.VolumeCondition,
                LimitPrice = fld.LimitPrice,
                MaxVolume = (int)fld.ExchangeID,
                CreditDebtID = fld.CreditDebtID,
                CreditQuotaType = fld.CreditQuotaType
            };
        }

        public static TSTP_CreditTraderApi.CTORATstpInputCondOrderField GetCreditInputCondOrderField(TPTStruct.CTORATstpInputCondOrderField fld)
        {
            // CondOrderRef is drawn fresh from the credit sequence at conversion, and unlike the
            // stock condition converter it also carries ForceCloseReason.
            return new TSTP_CreditTraderApi.CTORATstpInputCondOrderField
            {
                ExchangeID = fld.ExchangeID,
                InvestorID = fld.InvestorID,
                BusinessUnitID = fld.BusinessUnitID,
                ShareholderID = fld.ShareholderID,
                SecurityID = fld.SecurityID,
                Direction = fld.Direction,
                OrderPriceType = fld.OrderPriceType,
                TimeCondition = fld.TimeCondition,
                VolumeCondition = fld.VolumeCondition,
                LimitPrice = fld.LimitPrice,
                VolumeTotalOriginal = fld.VolumeTotalOriginal,
                Operway = fld.Operway,
                CondOrderRef = SequenceManager.Instance.NextCreditOrderRef,
                CondOrderID = fld.CondOrderID,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                TriggerOrderVolumeType = fld.TriggerOrderVolumeType,
                TriggerOrderPriceType = fld.TriggerOrderPriceType,
                ContingentCondition = fld.ContingentCondition,
                ConditionPrice = fld.ConditionPrice,
                PriceTicks = fld.PriceTicks,
                VolumeMultiple = fld.VolumeMultiple,
                RelativeFrontID = fld.RelativeFrontID,
                RelativeSessionID = fld.RelativeSessionID,
                RelativeParam = fld.RelativeParam,
                AppendContingentCondition = fld.AppendContingentCondition,
                AppendConditionPrice = fld.AppendConditionPrice,
                AppendRelativeFrontID = fld.AppendRelativeFrontID,
                AppendRelativeSessionID = fld.AppendRelativeSessionID,
                AppendRelativeParam = fld.AppendRelativeParam,
                ForceCloseReason = fld.ForceCloseReason
            };
        }

        public static TSTP_CreditTraderApi.CTORATstpInputCondOrderActionField GetCreditInputCondOrderActionField(TPTStruct.CTORATstpInputCondOrderActionField fld)
        {
            // CondOrderActionRef is drawn from the credit sequence here, replacing any value set
            // by FillCreidtConstantValues.
            return new TSTP_CreditTraderApi.CTORATstpInputCondOrderActionField
            {
                ExchangeID = fld.ExchangeID,
                FrontID = fld.FrontID,
                SessionID = fld.SessionID,
                CondOrderRef = fld.CondOrderRef,
                CondOrderID = fld.CondOrderID,
                ActionFlag = fld.ActionFlag,
                Operway = fld.Operway,
                CondOrderActionRef = SequenceManager.Instance.NextCreditOrderRef,
                CancelCondOrderID = fld.CancelCondOrderID,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo
            };
        }

        public static FTDC_TraderApi.CThostFtdcInputOrderField GetInputOrderField(TPTStruct.CThostFtdcInputOrderField fld)
        {
            // Converts a common CTP order into the native CTP API type. Enum fields become chars
            // through their integer values, and the five offset and hedge slots are packed into
            // strings.
            FTDC_TraderApi.CThostFtdcInputOrderField result = new FTDC_TraderApi.CThostFtdcInputOrderField();
            result.BrokerID = fld.BrokerID;
            result.InvestorID = fld.InvestorID;
            result.InstrumentID = fld.InstrumentID;
            result.OrderRef = fld.OrderRef;
            result.UserID = fld.UserID;
            // The enum's underlying integer is used as the character code: an enum value of 48
            // becomes '0', and 49 becomes '1'.
            result.OrderPriceType = (char)(int)fld.OrderPriceType;
            result.Direction = (char)(int)fld.Direction;
            result.LimitPrice = fld.LimitPrice;
            result.VolumeTotalOriginal = fld.VolumeTotalOriginal;
            result.TimeCondition = (char)(int)fld.TimeCondition;
            result.GTDDate = fld.GTDDate;
            result.VolumeCondition = (char)(int)fld.VolumeCondition;
            result.MinVolume = fld.MinVolume;
            result.ContingentCondition = (char)(int)fld.ContingentCondition;
            result.StopPrice = fld.StopPrice;
            result.ForceCloseReason = (char)(int)fld.ForceCloseReason;
            result.IsAutoSuspend = fld.IsAutoSuspend;
            result.BusinessUnit = fld.BusinessUnit;
            result.RequestID = fld.RequestID;
            result.UserForceClose = fld.UserForceClose;
            result.IsSwapOrder = fld.IsSwapOrder;
            result.ExchangeID = fld.ExchangeID;
            result.InvestUnitID = fld.InvestUnitID;
            result.AccountID = fld.AccountID;
            result.CurrencyID = fld.CurrencyID;
            result.ClientID = fld.ClientID;
            result.IPAddress = fld.IPAddress;
            result.MacAddress = fld.MacAddress;
            // The five offset slots are joined in order into a five-character string, one
            // character per slot. For example, slots with underlying values 48, 49, 50, 51 and 52
            // give "01234".
            result.CombOffsetFlag = string.Concat(new object[]{
        (char)(int)fld.CombOffsetFlag_0,
        (char)(int)fld.CombOffsetFlag_1,
        (char)(int)fld.CombOffsetFlag_2,
        (char)(int)fld.CombOffsetFlag_3,
        (char)(int)fld.CombOffsetFlag_4
            });
            // The hedge flags are packed the same way. Only slot 0 is normalized by
            // FillConstantValues, so slots 1 to 4 go out exactly as the caller left them.
            result.CombHedgeFlag = string.Concat(new object[]{
        (char)(int)fld.CombHedgeFlag_0,
        (char)(int)fld.CombHedgeFlag_1,
        (char)(int)fld.CombHedgeFlag_2,
        (char)(int)fld.CombHedgeFlag_3,
        (char)(int)fld.CombHedgeFlag_4
            });
            return result;
        }

        public static FTDC_TraderApi.CThostFtdcInputOrderActionField GetInputOrderActionField(TPTStruct.CThostFtdcInputOrderActionField fld)
        {
            // The action flag is the only field converted from an enum to a char; every other
            // field is copied as is, with broker and user expected from the fill step.
            return new FTDC_TraderApi.CThostFtdcInputOrderActionField
            {
                BrokerID = fld.BrokerID,
                InvestorID = fld.InvestorID,
                OrderActionRef = fld.OrderActionRef,
                OrderRef = fld.OrderRef,
                RequestID = fld.RequestID,
                FrontID = fld.FrontID,
                SessionID = fld.SessionID,
                ExchangeID = fld.ExchangeID,
                OrderSysID = fld.OrderSysID,
                ActionFlag = (char)(int)fld.ActionFlag,
                LimitPrice = fld.LimitPrice,
                VolumeChange = fld.VolumeChange,
                UserID = fld.UserID,
                InstrumentID = fld.InstrumentID,
                InvestUnitID = fld.InvestUnitID,
                IPAddress = fld.IPAddress,
                MacAddress = fld.MacAddress
            };
        }

        public static TSTP_SPTraderApi.CTORATstpSPInputOrderField GetOptionInputOrderField(TPTStruct.CTORATstpSPInputOrderField fld)
        {
            // The option order converter casts each enum to a char by its integer value, including
            // ExchangeID, Operway and CondCheck. The offset and hedge flags are copied as they
            // are, without being packed.
            return new TSTP_SPTraderApi.CTORATstpSPInputOrderField
            {
                SecurityID = fld.SecurityID,
                OrderRef = fld.OrderRef,
                OrderPriceType = (char)(int)fld.OrderPriceType,
                Direction = (char)(int)fld.Direction,
                CombOffsetFlag = fld.CombOffsetFlag,
                CombHedgeFlag = fld.CombHedgeFlag,
                LimitPrice = fld.LimitPrice,
                VolumeTotalOriginal = fld.VolumeTotalOriginal,
                TimeCondition = (char)(int)fld.TimeCondition,
                VolumeCondition = (char)(int)fld.VolumeCondition,
                MinVolume = fld.MinVolume,
                ForceCloseReason = (char)(int)fld.ForceCloseReason,
                UserForceClose = fld.UserForceClose,
                InvestorID = fld.InvestorID,
                ExchangeID = (char)(int)fld.ExchangeID,
                ShareholderID = fld.ShareholderID,
                BusinessUnitID = fld.BusinessUnitID,
                AccountID = fld.AccountID,
                InnerIPAddress = fld.InnerIPAddress,
                MacAddress = fld.MacAddress,
                OrderSysID = fld.OrderSysID,
                TerminalInfo = fld.TerminalInfo,
                BInfo = fld.BInfo,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                Operway = (char)(int)fld.Operway,
                HDSerial = fld.HDSerial,
                CondCheck = (char)(int)fld.CondCheck,
                ExchangeCombID = fld.ExchangeCombID,
                OuterIPAddress = fld.OuterIPAddress,
                OuterPort = fld.OuterPort
            };
        }

        public static TSTP_SPTraderApi.CTORATstpSPInputOrderActionField GetOptionInputOrderActionField(TPTStruct.CTORATstpSPInputOrderActionField fld)
        {
            // The exchange, action flag and Operway go through the same integer-to-char conversion
            // as the option order. All other fields, including OrderActionRef, are copied
            // unchanged.
            return new TSTP_SPTraderApi.CTORATstpSPInputOrderActionField
            {
                InvestorID = fld.InvestorID,
                OrderActionRef = fld.OrderActionRef,
                OrderRef = fld.OrderRef,
                FrontID = fld.FrontID,
                SessionID = fld.SessionID,
                ExchangeID = (char)(int)fld.ExchangeID,
                OrderSysID = fld.OrderSysID,
                OrderActionFlag = (char)(int)fld.OrderActionFlag,
                SecurityID = fld.SecurityID,
                InnerIPAddress = fld.InnerIPAddress,
                MacAddress = fld.MacAddress,
                CancelOrderLocalID = fld.CancelOrderLocalID,
                TerminalInfo = fld.TerminalInfo,
                BInfo = fld.BInfo,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                Operway = (char)(int)fld.Operway,
                HDSerial = fld.HDSerial,
                OuterIPAddress = fld.OuterIPAddress,
                OuterPort = fld.OuterPort
            };
        }

    }
}
