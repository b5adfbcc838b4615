/*
 * Builds and completes the request records handed to the trading interfaces. The query properties
 * create fresh request objects, the FillConstantValues family stamps login identity from Global,
 * sequence numbers from SequenceManager and shareholder accounts from LoginAccountManager onto
 * records built by callers, and the Get methods copy a finished record into the matching
 * TSTP_TraderAPI, TSTP_CreditTraderApi, TSTP_SPTraderApi or FTDC_TraderApi type. A record should
 * pass through a filler before a converter, because most converters copy identity fields exactly
 * as given and look nothing up; GetCreditTransferSecurityField is the one converter that fills its
 * own blanks. The class keeps no state of its own, so every result depends on the values in Global
 * and the two singletons at the moment of the call.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// Static helper with no fields; every member reads shared login state at call time, so calling
    /// a member before login completes yields whatever Global holds then.
    /// </summary>
    static class StructBuilder
    {
        /// <summary>
        /// Each of these properties is expression-bodied, so every read builds a new object;
        /// callers may change the result without affecting later reads.
        /// </summary>
        public static CThostFtdcQryAccountregisterField CtpQryAccountregisterField
            => new CThostFtdcQryAccountregisterField();
        /// <summary>
        /// Broker and investor come from the futures login and are read again on every access, so a
        /// re-login is reflected on the next read without any cache to clear.
        /// </summary>
        public static CThostFtdcQryInvestorPositionField CtpQryPositionFld
            => new CThostFtdcQryInvestorPositionField { BrokerID = Global.VelsaToBrokerId, InvestorID = Global.LoginedFutureUserId };
        /// <summary>
        /// The stock and credit position queries are left empty here; any investor filtering has to
        /// be set by the caller.
        /// </summary>
        public static CTORATstpQryPositionField ToraQryPositionFld
            => new CTORATstpQryPositionField();
        public static CTORATstpQryPositionField CreditQryPositionFld
            => new CTORATstpQryPositionField();
        /// <summary>
        /// Only the option query is scoped to an investor, using the option login rather than the
        /// stock one.
        /// </summary>
        public static CTORATstpSPQryPositionField ToraOptionQryPositionFld
            => new CTORATstpSPQryPositionField { InvestorID = Global.LoginedOptionUserId };


        /// <summary>
        /// Same identity pair as the position query above, so trading-account and position requests
        /// for futures always target the same account.
        /// </summary>
        public static CThostFtdcQryTradingAccountField CtpQryTradingAccountFld
            => new CThostFtdcQryTradingAccountField
            {
                BrokerID = Global.VelsaToBrokerId,
                InvestorID = Global.LoginedFutureUserId
            };

        /// <summary>
        /// As with positions, the stock and credit account queries share one type and carry no
        /// investor.
        /// </summary>
        public static CTORATstpQryTradingAccountField ToraQryTradingAccountFld
            => new CTORATstpQryTradingAccountField();
        public static CTORATstpQryTradingAccountField CreditQryTradingAccountFld
            => new CTORATstpQryTradingAccountField();

        /// <summary>
        /// Option account queries are narrowed to the option login, matching
        /// ToraOptionQryPositionFld.
        /// </summary>
        public static CTORATstpSPQryTradingAccountField ToraOptionQryTradingAccountFld
            => new CTORATstpSPQryTradingAccountField { InvestorID = Global.LoginedOptionUserId };


        /// <summary>
        /// Normalises a futures order before conversion by GetInputOrderField. Callers should use
        /// the returned value, since whether the argument itself changes depends on whether the
        /// type is a class or a struct.
        /// </summary>
        public static CThostFtdcInputOrderField? FillConstantValues(CThostFtdcInputOrderField fld)
        {
            // BrokerID, InvestorID and UserID are always overwritten with the logged-in futures identity.
            // This differs from the TORA fillers below, which only fill blank fields.
            fld.BrokerID = Global.VelsaToBrokerId;
            fld.InvestorID = Global.LoginedFutureUserId;
            fld.UserID = Global.LoginedFutureUserId;
            // Both force-close fields are reset on every call, so any force-close intent set by
            // the caller is discarded.
            fld.UserForceClose = 0;
            fld.ForceCloseReason = TThostFtdcForceCloseReasonType.NotForceClose;
            // Hedge is the only hedge value kept in slot 0; any other value, including Arbitrage
            // or an unset slot, becomes Speculation. Slots 1 to 4 are not touched.
            if (fld.CombHedgeFlag_0 == TThostFtdcHedgeFlagType.Hedge)
                fld.CombHedgeFlag_0 = TThostFtdcHedgeFlagType.Hedge;
            else
                fld.CombHedgeFlag_0 = TThostFtdcHedgeFlagType.Speculation;
            // A caller-supplied positive RequestID is kept; zero or negative draws the next CTP
            // id. For example, 0 becomes the next sequence value, while 7 stays 7.
            if (fld.RequestID <= (Int32)0)
                fld.RequestID = SequenceManager.Instance.NextCTPRequestId;
            return fld;
        }

        /// <summary>
        /// The spread, conditional and query fillers for the Jallazo messages all overwrite the
        /// same five fields, so values the caller set in them are replaced. investorId comes from
        /// LoginedFutureInvestorID, a different global from the LoginedFutureUserId used in the CTP
        /// fillers.
        /// </summary>
        public static JallazoInputSpreadOrderField FillConstantValues(JallazoInputSpreadOrderField fld)
        {
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            // Milliseconds since the Unix epoch in UTC, truncated by the cast to long; one and a
            // half seconds after the epoch gives 1500. Every call stamps a fresh value, so filling
            // twice changes t.
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return fld;
        }

        /// <summary>
        /// Identical stamping to the spread order filler; the action gets its own timestamp rather
        /// than reusing the order's.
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
        /// Spread queries carry the same identity and timestamp as orders, and nothing
        /// query-specific is filled.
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
        /// The only Jallazo filler that also sets a trading day.
        /// </summary>
        public static JallazoInputCondOrderField FillConstantValues(JallazoInputCondOrderField fld)
        {
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            // Uses local time, unlike t, which uses UTC; near midnight the two can fall on
            // different calendar days. The format always gives eight digits: year, month, day.
            fld.tradingDay = DateTime.Now.ToString("yyyyMMdd");
            return fld;
        }

        /// <summary>
        /// Same stamping as the conditional order filler but with no trading day.
        /// </summary>
        public static JallazoInputCondActionField FillConstantValues(JallazoInputCondActionField fld)
        {
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return fld;
        }

        /// <summary>
        /// Conditional-order queries are stamped like the other Jallazo messages.
        /// </summary>
        public static JallazoCondOrderQry FillConstantValues(JallazoCondOrderQry fld)
        {
            fld.phone = Global.LoginedMobileNo;
            fld.investorId = Global.LoginedFutureInvestorID;
            fld.brokerId = Global.VelsaToBrokerId;
            fld.brokerCode = Global.GFuture_BrokerCode;
            fld.t = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return fld;
        }

        /// <summary>
        /// Cancel or modify requests for futures carry the same three identity fields as new
        /// orders, always overwritten; RequestID and order refs are left as the caller set them.
        /// </summary>
        public static CThostFtdcInputOrderActionField FillConstantValues(CThostFtdcInputOrderActionField fld)
        {
            fld.BrokerID = Global.VelsaToBrokerId;
            fld.InvestorID = Global.LoginedFutureUserId;
            fld.UserID = Global.LoginedFutureUserId;
            return fld;
        }

        /// <summary>
        /// Returns the record unchanged, so every field of a TORA order action, including
        /// OrderActionRef, must be set by the caller.
        /// </summary>
        public static CTORATstpInputOrderActionField FillConstantValues(CTORATstpInputOrderActionField fld)
        {
            return fld;
        }

        /// <summary>
        /// Fills a stock order: blanks are filled in place while values the caller supplied are
        /// kept, except ForceCloseReason and BusinessUnitID, which are always set.
        /// </summary>
        public static CTORATstpInputOrderField? FillConstantValues(CTORATstpInputOrderField fld, string serverId = "")
        {
            // Must run before the shareholder lookup below, which uses InvestorID as its key; a
            // blank investor would otherwise be looked up as blank.
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                fld.InvestorID = Global.LoginedStockInvestorID;
            }
            // Always reset to '0', whatever the caller set.
            fld.ForceCloseReason = '0';
            // Only empty counts as missing here; a whitespace ShareholderID is kept as is.
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // A blank or whitespace serverId selects the three-argument lookup; any other
                // value is passed on to pick the shareholder for that server. ExchangeID is cast
                // to ToraExchangeType, so the two must share values.
                var shId = string.IsNullOrWhiteSpace(serverId) ? LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID)
                : LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID, serverId);
                fld.ShareholderID = shId;
            }
            // Business unit always mirrors the final investor, including one filled in just above.
            fld.BusinessUnitID = fld.InvestorID;
            return fld;
        }

        /// <summary>
        /// Same steps as FillConstantValues, but serverId has no default and the business unit
        /// comes from the login rather than from the order.
        /// </summary>
        public static CTORATstpInputOrderField? FillConstantValuesWave(CTORATstpInputOrderField fld, string serverId)
        {
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                fld.InvestorID = Global.LoginedStockInvestorID;
            }
            // Lookup is keyed on the possibly just-filled InvestorID, so the two steps must stay
            // in this order.
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                var shId = string.IsNullOrWhiteSpace(serverId) ? LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID)
                : LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID, serverId);
                fld.ShareholderID = shId;
            }
            // Placed after the lookup here, unlike FillConstantValues; the lookup does not read
            // it, so the order has no effect.
            fld.ForceCloseReason = '0';
            // Always the logged-in stock investor, even when the caller supplied a different
            // InvestorID, so BusinessUnitID and InvestorID can differ in the result.
            fld.BusinessUnitID = Global.LoginedStockInvestorID;
            return fld;
        }


        /// <summary>
        /// Credit counterpart of the stock filler: defaults come from the credit login and
        /// AppAssetType.Credit. BusinessUnitID is not set here, so it keeps whatever the caller
        /// gave.
        /// </summary>
        public static CTORATstpInputOrderField? FillCrtConstantValues(CTORATstpInputOrderField fld, string serverId)
        {
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                fld.InvestorID = Global.LoginedCreditInvestorID;
            }
            fld.ForceCloseReason = '0';
            // Empty ShareholderID triggers a credit-account lookup; a blank serverId falls back to
            // the overload without a server.
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                var shId = string.IsNullOrWhiteSpace(serverId) ? LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID)
                 : LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID, serverId);
                fld.ShareholderID = shId;
            }
            return fld;
        }

        /// <summary>
        /// Credit variant without a serverId parameter; the lookup always uses the three-argument
        /// overload.
        /// </summary>
        public static CTORATstpInputOrderField? FillCrtConstantValuesWave(CTORATstpInputOrderField fld)
        {
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                fld.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // Keyed on the credit investor, which may have been filled just above.
                var shId = LoginAccountManager.Default.GetStockShareholder(
                    AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID);
                fld.ShareholderID = shId;
            }
            fld.ForceCloseReason = '0';
            return fld;
        }

        /// <summary>
        /// Stock conditional order: fills investor and shareholder like the plain order filler,
        /// then assigns a new CondOrderRef on every call.
        /// </summary>
        public static CTORATstpInputCondOrderField? FillConstantValues(CTORATstpInputCondOrderField fld, string serverId)
        {
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                fld.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                var shId = string.IsNullOrWhiteSpace(serverId) ? LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID)
                : LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, fld.InvestorID, (ToraExchangeType)fld.ExchangeID, serverId);
                fld.ShareholderID = shId;
            }
            // Always overwritten from the TORA sequence, even if the caller set one, so filling
            // the same record twice consumes two numbers. GetInputCondOrderField draws yet another
            // value, so the ref set here is not the one it sends.
            fld.CondOrderRef = SequenceManager.Instance.NextToraOrderRef;
            // Mirrors the final investor, as in the plain stock order filler.
            fld.BusinessUnitID = fld.InvestorID;
            return fld;
        }

        /// <summary>
        /// Credit conditional order: same steps as the stock version but using the credit login,
        /// the credit asset type and the credit sequence.
        /// </summary>
        public static CTORATstpInputCondOrderField? FillCreditConstantValues(CTORATstpInputCondOrderField fld, string serverId)
        {
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                fld.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                var shId = string.IsNullOrWhiteSpace(serverId) ? LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID)
                : LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID, serverId);
                fld.ShareholderID = shId;
            }
            // Drawn from the credit sequence, which runs separately from the TORA sequence used
            // for stock conditional orders.
            fld.CondOrderRef = SequenceManager.Instance.NextCreditOrderRef;
            fld.BusinessUnitID = fld.InvestorID;
            return fld;
        }

        /// <summary>
        /// Stamps a fresh action ref from the TORA sequence on every call, replacing any value the
        /// caller set.
        /// </summary>
        public static CTORATstpInputCondOrderActionField FillConstantValues(CTORATstpInputCondOrderActionField fld)
        {
            fld.CondOrderActionRef = SequenceManager.Instance.NextToraOrderRef;
            return fld;
        }

        /// <summary>
        /// Credit counterpart of the action filler above, using the credit sequence.
        /// </summary>
        public static CTORATstpInputCondOrderActionField FillCreidtConstantValues(CTORATstpInputCondOrderActionField fld)
        {
            fld.CondOrderActionRef = SequenceManager.Instance.NextCreditOrderRef;
            return fld;
        }

        /// <summary>
        /// Another credit conditional-order filler; unlike FillCreditConstantValues it does not set
        /// BusinessUnitID and always calls the four-argument lookup.
        /// </summary>
        public static CTORATstpInputCondOrderField? FillCrtConstantValues(CTORATstpInputCondOrderField fld, string serverId)
        {
            if (string.IsNullOrEmpty(fld.InvestorID))
            {
                fld.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                // serverId is passed through even when blank, so there is no fallback to the
                // three-argument overload here.
                var shId = LoginAccountManager.Default.GetStockShareholder(
                AppAssetType.Credit, fld.InvestorID, (ToraExchangeType)fld.ExchangeID, serverId);
                fld.ShareholderID = shId;
            }
            // Drawn from the TORA sequence rather than the credit one used by
            // FillCreditConstantValues.
            fld.CondOrderRef = SequenceManager.Instance.NextToraOrderRef;
            return fld;
        }

        /// <summary>
        /// Returns the action unchanged; refs must come from the caller or from
        /// FillCreidtConstantValues.
        /// </summary>
        public static CTORATstpInputCondOrderActionField FillCrtConstantValues(CTORATstpInputCondOrderActionField fld)
        {
            return fld;
        }

        /// <summary>
        /// Futures logout needs only broker and user; both are overwritten from the futures login.
        /// </summary>
        public static CThostFtdcUserLogoutField FillConstantValues(CThostFtdcUserLogoutField fld)
        {
            fld.BrokerID = Global.VelsaToBrokerId;
            fld.UserID = Global.LoginedFutureUserId;
            return fld;
        }

        /// <summary>
        /// Stock logout always uses LoginedStockUserIdAll, overwriting any caller value.
        /// </summary>
        public static CTORATstpUserLogoutField FillConstantValues(CTORATstpUserLogoutField fld)
        {

            fld.UserID = Global.LoginedStockUserIdAll;
            return fld;
        }


        /// <summary>
        /// This and the following transfer and bank-query fillers return their input unchanged;
        /// they keep the FillConstantValues overload set uniform, so every field must be set by the
        /// caller.
        /// </summary>
        public static CThostFtdcQryAccountregisterField FillConstantValues(CThostFtdcQryAccountregisterField fld)
        {
            return fld;
        }

        public static CThostFtdcReqQueryAccountField FillConstantValues(CThostFtdcReqQueryAccountField fld)
        {
            return fld;
        }
        public static CThostFtdcQryTransferSerialField FillConstantValues(CThostFtdcQryTransferSerialField fld)
        {
            return fld;
        }
        public static CThostFtdcReqTransferField FillConstantValues(CThostFtdcReqTransferField fld)
        {
            return fld;
        }
        public static CTORATstpReqInquiryBankAccountFundField FillConstantValues(CTORATstpReqInquiryBankAccountFundField fld)
        {
            return fld;
        }
        public static CTORATstpQryFundTransferDetailField FillConstantValues(CTORATstpQryFundTransferDetailField fld)
        {
            return fld;
        }
        public static CTORATstpInputTransferFundField FillConstantValues(CTORATstpInputTransferFundField fld)
        {
            return fld;
        }

        /// <summary>
        /// Copies a filled stock order into the TSTP_TraderAPI type field by field. Nothing is
        /// looked up or defaulted here, so blanks left by skipping a filler are sent as blanks, and
        /// a field of the source type that is not listed here is not sent.
        /// </summary>
        public static TSTP_TraderAPI.CTORATstpInputOrderField GetInputOrderField(CTORATstpInputOrderField fld)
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
                OrderRef = fld.OrderRef
            };
        }
        /// <summary>
        /// Field-by-field copy of a stock order action; refs are passed through, so they must
        /// already have been set by the caller.
        /// </summary>
        public static TSTP_TraderAPI.CTORATstpInputOrderActionField GetInputOrderActionField(CTORATstpInputOrderActionField fld)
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

        /// <summary>
        /// Copies a conditional order but does not keep the caller's CondOrderRef: it draws a new
        /// value from the TORA sequence, so each call consumes one number and converting the same
        /// record twice produces two different refs.
        /// </summary>
        public static TSTP_TraderAPI.CTORATstpInputCondOrderField GetInputCondOrderField(CTORATstpInputCondOrderField fld)
        {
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
                AppendRelativeParam = fld.AppendRelativeParam
            };
        }

        /// <summary>
        /// CondOrderActionRef is replaced by a fresh TORA sequence value, overriding the one
        /// FillConstantValues stamped; CondOrderRef itself is copied unchanged so the action still
        /// points at the original conditional order.
        /// </summary>
        public static TSTP_TraderAPI.CTORATstpInputCondOrderActionField GetInputCondOrderActionField(CTORATstpInputCondOrderActionField fld)
        {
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

        /// <summary>
        /// BusinessUnitID is taken from InvestorID rather than from the source's BusinessUnitID,
        /// matching the rule in the stock order filler.
        /// </summary>
        public static TSTP_TraderAPI.CTORATstpReqInquiryMaxOrderVolumeField GetInquiryMaxOrderVolumeField(CTORATstpReqInquiryMaxOrderVolumeField fld)
        {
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

        /// <summary>
        /// Credit order copy; compared with the stock converter it adds CreditDebtID and
        /// CreditQuotaType and leaves out LotType, CondCheck and GTDate.
        /// </summary>
        public static TSTP_CreditTraderApi.CTORATstpInputOrderField GetCreditInputOrderField(CTORATstpInputOrderField fld)
        {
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
                CreditQuotaType = fld.CreditQuotaType
            };
        }

        /// <summary>
        /// Same field list as the stock action converter, targeting the credit interface type.
        /// </summary>
        public static TSTP_CreditTraderApi.CTORATstpInputOrderActionField GetCreditInputOrderActionField(CTORATstpInputOrderActionField fld)
        {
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
        /// <summary>
        /// The only converter that fills its own identity blanks, and it changes only the returned
        /// copy, never the source.
        /// </summary>
        public static TSTP_CreditTraderApi.CTORATstpInputCreditTransferField GetCreditTransferSecurityField(CTORATstpInputCreditTransferField fld, string serverId)
        {
            var res = new TSTP_CreditTraderApi.CTORATstpInputCreditTransferField
            {
                SecurityID = fld.SecurityID,
                OrderRef = fld.OrderRef,
                Direction = fld.Direction,
                VolumeTotalOriginal = fld.VolumeTotalOriginal,
                InvestorID = fld.InvestorID,
                ExchangeID = fld.ExchangeID,
                ShareholderID = fld.ShareholderID,
                BusinessUnitID = fld.BusinessUnitID,
                OrderSysID = fld.OrderSysID,
                CreditDebtID = fld.CreditDebtID,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                Operway = fld.Operway,
                ForceCloseReason = fld.ForceCloseReason
            };

            // The check and fix apply to the copy, so the caller's record keeps its empty
            // InvestorID.
            if (string.IsNullOrEmpty(res.InvestorID))
            {
                res.InvestorID = Global.LoginedCreditInvestorID;
            }
            // Tests the source ShareholderID, which was copied verbatim, so this is the same as
            // testing the copy; the lookup uses the copy's possibly just-filled InvestorID.
            // BusinessUnitID is not defaulted here.
            if (string.IsNullOrEmpty(fld.ShareholderID))
            {
                var shId = string.IsNullOrWhiteSpace(serverId) ? LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, res.InvestorID, (ToraExchangeType)fld.ExchangeID)
                : LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, res.InvestorID, (ToraExchangeType)fld.ExchangeID, serverId);
                res.ShareholderID = shId;
            }
            return res;
        }
        /// <summary>
        /// Straight copy of a debt extension request; no identity is filled, so InvestorID and
        /// BusinessUnitID must already be present.
        /// </summary>
        public static TSTP_CreditTraderApi.CTORATstpInputDebtExtendField GetCreditDebtExtendField(CTORATstpInputDebtExtendField fld)
        {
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
        /// <summary>
        /// Straight copy of a request cancelling a debt extension; no business unit or shareholder
        /// is part of this type.
        /// </summary>
        public static TSTP_CreditTraderApi.CTORATstpInputCancelDebtExtendField GetCreditInputCancelDebtExtendField(CTORATstpInputCancelDebtExtendField fld)
        {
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
        /// <summary>
        /// Credit maximum-volume query copy, which also carries the credit debt and quota fields.
        /// </summary>
        public static TSTP_CreditTraderApi.CTORATstpReqInquiryMaxOrderVolumeField GetCreditReqInquiryMaxOrderVolField(CTORATstpReqInquiryMaxOrderVolumeField fld)
        {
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
        /// <summary>
        /// Like the stock conditional converter, this draws a new CondOrderRef, here from the
        /// credit sequence, on every call and ignores the ref already on the record. It also copies
        /// ForceCloseReason, which the stock conditional converter does not.
        /// </summary>
        public static TSTP_CreditTraderApi.CTORATstpInputCondOrderField GetCreditInputCondOrderField(CTORATstpInputCondOrderField fld)
        {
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

        /// <summary>
        /// The credit action always gets a new CondOrderActionRef from the credit sequence, while
        /// CondOrderRef is copied so the action still names the original conditional order.
        /// </summary>
        public static TSTP_CreditTraderApi.CTORATstpInputCondOrderActionField GetCreditInputCondOrderActionField(CTORATstpInputCondOrderActionField fld)
        {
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

        /// <summary>
        /// Converts a futures order into the FTDC_TraderApi type. Typed enum fields are cast to
        /// char, so each enum's underlying value must be the character the interface expects.
        /// </summary>
        public static FTDC_TraderApi.CThostFtdcInputOrderField GetInputOrderField(CThostFtdcInputOrderField fld)
        {
            // The five per-slot offset and hedge flags are joined into strings of exactly five
            // characters, slot 0 first; the leading empty string forces string concatenation,
            // since char plus char would otherwise add as integers.
            return new FTDC_TraderApi.CThostFtdcInputOrderField
            {
                BrokerID = fld.BrokerID,
                InvestorID = fld.InvestorID,
                InstrumentID = fld.InstrumentID,
                OrderRef = fld.OrderRef,
                UserID = fld.UserID,
                OrderPriceType = (char)fld.OrderPriceType,
                Direction = (char)fld.Direction,
                LimitPrice = fld.LimitPrice,
                VolumeTotalOriginal = fld.VolumeTotalOriginal,
                TimeCondition = (char)fld.TimeCondition,
                GTDDate = fld.GTDDate,
                VolumeCondition = (char)fld.VolumeCondition,
                MinVolume = fld.MinVolume,
                ContingentCondition = (char)fld.ContingentCondition,
                StopPrice = fld.StopPrice,
                ForceCloseReason = (char)fld.ForceCloseReason,
                IsAutoSuspend = fld.IsAutoSuspend,
                BusinessUnit = fld.BusinessUnit,
                RequestID = fld.RequestID,
                UserForceClose = fld.UserForceClose,
                IsSwapOrder = fld.IsSwapOrder,
                ExchangeID = fld.ExchangeID,
                InvestUnitID = fld.InvestUnitID,
                AccountID = fld.AccountID,
                CurrencyID = fld.CurrencyID,
                ClientID = fld.ClientID,
                IPAddress = fld.IPAddress,
                MacAddress = fld.MacAddress,
                CombOffsetFlag = "" + (char)fld.CombOffsetFlag_0 + (char)fld.CombOffsetFlag_1 + (char)fld.CombOffsetFlag_2 + (char)fld.CombOffsetFlag_3 + (char)fld.CombOffsetFlag_4,
                CombHedgeFlag = "" + (char)fld.CombHedgeFlag_0 + (char)fld.CombHedgeFlag_1 + (char)fld.CombHedgeFlag_2 + (char)fld.CombHedgeFlag_3 + (char)fld.CombHedgeFlag_4
            };
        }

        /// <summary>
        /// Futures action conversion; only ActionFlag needs a char cast, and every other listed
        /// field is copied as given.
        /// </summary>
        public static FTDC_TraderApi.CThostFtdcInputOrderActionField GetInputOrderActionField(CThostFtdcInputOrderActionField fld)
        {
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
                ActionFlag = (char)fld.ActionFlag,
                LimitPrice = fld.LimitPrice,
                VolumeChange = fld.VolumeChange,
                UserID = fld.UserID,
                InstrumentID = fld.InstrumentID,
                InvestUnitID = fld.InvestUnitID,
                IPAddress = fld.IPAddress,
                MacAddress = fld.MacAddress
            };
        }

        /// <summary>
        /// Option order conversion: the enum fields and ExchangeID are cast to char, while
        /// CombOffsetFlag and CombHedgeFlag are copied as given, unlike the futures converter,
        /// which builds them from separate slots.
        /// </summary>
        public static TSTP_SPTraderApi.CTORATstpSPInputOrderField GetOptionInputOrderField(CTORATstpSPInputOrderField fld)
        {
            return new TSTP_SPTraderApi.CTORATstpSPInputOrderField
            {
                SecurityID = fld.SecurityID,
                OrderRef = fld.OrderRef,
                OrderPriceType = (char)fld.OrderPriceType,
                Direction = (char)fld.Direction,
                CombOffsetFlag = fld.CombOffsetFlag,
                CombHedgeFlag = fld.CombHedgeFlag,
                LimitPrice = fld.LimitPrice,
                VolumeTotalOriginal = fld.VolumeTotalOriginal,
                TimeCondition = (char)fld.TimeCondition,
                VolumeCondition = (char)fld.VolumeCondition,
                MinVolume = fld.MinVolume,
                ForceCloseReason = (char)fld.ForceCloseReason,
                UserForceClose = fld.UserForceClose,
                InvestorID = fld.InvestorID,
                ExchangeID = (char)fld.ExchangeID,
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
                Operway = (char)fld.Operway,
                HDSerial = fld.HDSerial,
                CondCheck = (char)fld.CondCheck,
                ExchangeCombID = fld.ExchangeCombID,
                OuterIPAddress = fld.OuterIPAddress,
                OuterPort = fld.OuterPort
            };
        }

        /// <summary>
        /// Option action conversion; ExchangeID, OrderActionFlag and Operway are cast to char, and
        /// every other field, including the refs, is copied unchanged, so refs must be set before
        /// this call.
        /// </summary>
        public static TSTP_SPTraderApi.CTORATstpSPInputOrderActionField GetOptionInputOrderActionField(CTORATstpSPInputOrderActionField fld)
        {
            return new TSTP_SPTraderApi.CTORATstpSPInputOrderActionField
            {
                InvestorID = fld.InvestorID,
                OrderActionRef = fld.OrderActionRef,
                OrderRef = fld.OrderRef,
                FrontID = fld.FrontID,
                SessionID = fld.SessionID,
                ExchangeID = (char)fld.ExchangeID,
                OrderSysID = fld.OrderSysID,
                OrderActionFlag = (char)fld.OrderActionFlag,
                SecurityID = fld.SecurityID,
                InnerIPAddress = fld.InnerIPAddress,
                MacAddress = fld.MacAddress,
                CancelOrderLocalID = fld.CancelOrderLocalID,
                TerminalInfo = fld.TerminalInfo,
                BInfo = fld.BInfo,
                SInfo = fld.SInfo,
                IInfo = fld.IInfo,
                Operway = (char)fld.Operway,
                HDSerial = fld.HDSerial,
                OuterIPAddress = fld.OuterIPAddress,
                OuterPort = fld.OuterPort
            };
        }
    }

}
