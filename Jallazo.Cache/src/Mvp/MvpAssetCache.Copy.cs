/*
 * Keeps the latest funds records for stock, credit, futures and option accounts in concurrent
 * maps, most of them split into a normal copy and a CQC copy, along with IPO quota, number and
 * match-number results and a few single latest credit records. Feed writers replace a stored
 * record with the incoming one, but first carry over totals, market values and bank-side funds
 * from the old record, so values computed elsewhere survive a fresh push. Other writers take
 * market values from the caller, rebuild totals and today's profit, and fill in yesterday's values
 * and repo amounts. Readers mostly filter by the current node's server id from MtpNodeManger and
 * pick the CQC or normal map by Global.CQCStockLogind. Each family of writes raises its own event,
 * usually only when islast marks the end of a batch, and a logout clears the maps for that account
 * type.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// Feed writers sit in the IWriteAssetModel region, and readers plus market-value
    /// recalculations sit in the IMvpAssetModel region; ClearCache serves ICacheClearer.
    /// </summary>
    public class MvpAssetCache : ICacheClearer, IWriteAssetModel, IMvpAssetModel
    {
        /// <summary>
        /// Normal stock funds are keyed by PrimaryKey and the CQC copy below by PrimaryCQCKey;
        /// readers choose between the two by Global.CQCStockLogind.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppAssetData> stockAssetColl;
        private readonly ConcurrentDictionary<string, AppAssetData> stockCQCAssetColl;
        /// <summary>
        /// CQC credit funds are keyed by PrimaryCQCKey; WriteCQCCreditAsset overwrites their totals
        /// from mCreditCQCRealTimeInfo when an entry for the same investor and server exists.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditTradingAccountData> CreditCQCAssetColl;

        /// <summary>
        /// Yesterday's buy and sell debt per credit account, keyed by PrmKy; WriteLastCreditAsset
        /// copies it onto the real-time entries by server id.
        /// </summary>
        private readonly ConcurrentDictionary<string, CreditCustLastDayDebtData> CreditLastDayDebtColl;

        /// <summary>
        /// Normal credit funds keyed by PrimaryKey; GetAllCreditAsset and GetCreditAsset filter
        /// them by the current credit node.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditTradingAccountData> creditAssetColl;
        private readonly ConcurrentDictionary<string, AppAssetData> futureAssetColl;
        private readonly ConcurrentDictionary<string, AppOptionTradingAccountData> optionAssetMap;
        private readonly ConcurrentDictionary<string, AppOptionTradingAccountData> optionCQCAssetMap;
        /// <summary>
        /// The IPO maps come in stock and credit pairs; the isStock or isCredit flag on each writer
        /// and reader picks which half is used.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppIPONumberResult> mIPONumberResultMap;
        private readonly ConcurrentDictionary<string, AppIPOMatchNumberResult> mIPOMatchNumberResultMap;
        private readonly ConcurrentDictionary<string, AppIPONumberResult> mCreditIPONumberResultMap;
        private readonly ConcurrentDictionary<string, AppIPOMatchNumberResult> mCreditIPOMatchNumberResultMap;
        private readonly ConcurrentDictionary<string, AppIpoQuotaData> mStockIPOQuotaColl;
        private readonly ConcurrentDictionary<string, AppIpoQuotaData> mCreditIPOQuotaColl;
        /// <summary>
        /// CQC real-time credit info. Entries are stored under PrmKey, while
        /// WriteCQCCreditAsset(AppCreditTradingAccountData) looks them up with an
        /// InvestorID.ServerId key.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditRealTimeCreditInfoData> mCreditCQCRealTimeInfo;
        private readonly ConcurrentDictionary<string, AppCreditInvestorCreditInfoData> mCreditCQCInfo;
        /// <summary>
        /// Real-time credit info written by WriteCreditAsset for the current credit node and read
        /// back by GetCreditRealTimeInfo; it holds the same type as mCreditCQCRealTimeInfo.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditRealTimeCreditInfoData> mCreditCQCInfoSrc;
        /// <summary>
        /// GetToraMarketValue returns these values only while Global.CQCStockLogind is set; a stock
        /// logout clears them.
        /// </summary>
        private ConcurrentDictionary<string, AppToraMarketValue> ToraMarketValue;

        /// <summary>
        /// Each event tells listeners that one map or record changed. Most fire only on the last
        /// item of a batch, while the market-value writers fire on every call that finds a record.
        /// </summary>
        public event DlgMvpAssetUpdated OnMvpCtpAssetUpdated;
        public event DlgMvpAssetUpdated OnMvpToraAssetUpdated;
        public event DlgMvpAssetUpdated OnMvpToraCQCAssetUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditCQCAssetUpdated;
        public event DlgMvpAssetUpdated OnIPONumberResultUpdated;
        public event DlgMvpAssetUpdated OnIPOMatchNumberResultUpdated;
        public event DlgMvpAssetUpdated OnCreditIPONumberResultUpdated;
        public event DlgMvpAssetUpdated OnCreditIPOMatchNumberResultUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditAssetUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditRealTimeInfoUpdated;
        /// <summary>
        /// This is the only event with an argument: true after WriteLastCreditAsset fills
        /// yesterday's values, false after a CQC funds or real-time write.
        /// </summary>
        public event DlgMvpCrtAssetUpdated OnMvpCreditCQCRealTimeInfoUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditInfoUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditCQCInfoUpdated;
        public event DlgMvpAssetUpdated OnMvpCreditInterestRateUpdated;
        public event DlgMvpAssetUpdated OnOptionAssetUpdated;
        public event DlgMvpAssetUpdated OnOptionCQCAssetUpdated;

        /// <summary>
        /// Single latest records, not keyed by account: each holds whatever the last write passed,
        /// and neither logout nor ClearCache resets them.
        /// </summary>
        private AppCreditTradingAccountData mCreditTradingAccount = null;
        private AppCreditRealTimeCreditInfoData mCreditRealTimeInfo = null;
        private AppCreditInvestorCreditInfoData mCreditInfo = null;
        private AppCreditInvestorCreditInterestRateData mCreditRate = null;

        /// <summary>
        /// Creates every map empty and subscribes to the shared logout notifier, so an account
        /// type's data is dropped as soon as that type logs out.
        /// </summary>
        public MvpAssetCache()
        {
            stockAssetColl = new ConcurrentDictionary<string, AppAssetData>();
            creditAssetColl = new ConcurrentDictionary<string, AppCreditTradingAccountData>();
            futureAssetColl = new ConcurrentDictionary<string, AppAssetData>();
            optionAssetMap = new ConcurrentDictionary<string, AppOptionTradingAccountData>();
            optionCQCAssetMap = new ConcurrentDictionary<string, AppOptionTradingAccountData>();
            mIPONumberResultMap = new ConcurrentDictionary<string, AppIPONumberResult>();
            mIPOMatchNumberResultMap = new ConcurrentDictionary<string, AppIPOMatchNumberResult>();
            mCreditIPONumberResultMap = new ConcurrentDictionary<string, AppIPONumberResult>();
            mCreditIPOMatchNumberResultMap = new ConcurrentDictionary<string, AppIPOMatchNumberResult>();
            mStockIPOQuotaColl = new ConcurrentDictionary<string, AppIpoQuotaData>();
            mCreditIPOQuotaColl = new ConcurrentDictionary<string, AppIpoQuotaData>();
            stockCQCAssetColl = new ConcurrentDictionary<string, AppAssetData>();
            CreditCQCAssetColl = new ConcurrentDictionary<string, AppCreditTradingAccountData>();
            mCreditCQCRealTimeInfo = new ConcurrentDictionary<string, AppCreditRealTimeCreditInfoData>();
            mCreditCQCInfo = new ConcurrentDictionary<string, AppCreditInvestorCreditInfoData>();
            mCreditCQCInfoSrc = new ConcurrentDictionary<string, AppCreditRealTimeCreditInfoData>();
            CreditLastDayDebtColl = new ConcurrentDictionary<string, CreditCustLastDayDebtData>();
            ToraMarketValue = new ConcurrentDictionary<string, AppToraMarketValue>();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Clears only the maps of the logged-out account type, so the other types keep their data.
        /// For stock, each CQC record goes through logAsset first, so the time-gated breakdown can
        /// still be logged before the data is gone. Any other type value clears nothing.
        /// </summary>
        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                // ToList takes a snapshot, so logging runs over fixed values before the Clear
                // calls below empty the map.
                stockCQCAssetColl.Values.ToList().ForEach(x => logAsset(x));
                stockAssetColl.Clear();
                stockCQCAssetColl.Clear();
                mIPONumberResultMap.Clear();
                mIPOMatchNumberResultMap.Clear();
                ToraMarketValue.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                creditAssetColl.Clear();
                mCreditIPONumberResultMap.Clear();
                mCreditIPOMatchNumberResultMap.Clear();
                mCreditCQCRealTimeInfo.Clear();
                mCreditCQCInfo.Clear();
                mCreditCQCInfoSrc.Clear();
                CreditLastDayDebtColl.Clear();
                CreditCQCAssetColl.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Future)
            {
                futureAssetColl.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Option)
            {
                optionAssetMap.Clear();
                optionCQCAssetMap.Clear();
            }
        }

        /// <summary>
        /// Clears every map whatever the account type, except the two IPO quota maps. The single
        /// latest credit records and lastLogAssetTime are left untouched.
        /// </summary>
        public void ClearCache()
        {
            stockAssetColl.Clear();
            stockCQCAssetColl.Clear();
            creditAssetColl.Clear();
            futureAssetColl.Clear();
            mIPONumberResultMap.Clear();
            mIPOMatchNumberResultMap.Clear();
            mCreditIPONumberResultMap.Clear();
            mCreditIPOMatchNumberResultMap.Clear();
            mCreditCQCRealTimeInfo.Clear();
            optionAssetMap.Clear();
            optionCQCAssetMap.Clear();
            mCreditCQCInfo.Clear();
            mCreditCQCInfoSrc.Clear();
            CreditLastDayDebtColl.Clear();
            ToraMarketValue.Clear();
        }
        #region for IWriteAssetModel
        /// <summary>
        /// Stores a futures funds record under its PrimaryKey and keeps the bank account list of
        /// the record it replaces; the first record for a key gets an empty list. A null record
        /// stores nothing, but islast still raises OnMvpCtpAssetUpdated.
        /// </summary>
        public void WriteCtpAsset(AppAssetData data, bool islast)
        {
            if (data != null)
            {
                AppAssetData assetInDb = null;
                List<BankAccount> list_bank = new List<BankAccount>();

                if (futureAssetColl.TryGetValue(data.PrimaryKey, out assetInDb))
                {
                    list_bank = assetInDb.BankAccountList;
                }
                data.BankAccountList = list_bank;
                futureAssetColl[data.PrimaryKey] = data;
            }
            if (islast && OnMvpCtpAssetUpdated != null)
            {
                OnMvpCtpAssetUpdated();
            }
        }
        /// <summary>
        /// Time of the last breakdown logged by logAsset; MinValue means none has been logged yet.
        /// </summary>
        DateTime lastLogAssetTime = DateTime.MinValue;
        /// <summary>
        /// Writes the asset's funds breakdown to the trace log only at set moments. The first call
        /// always logs. Later calls log only when the clock reads minute 59, second 59 and the
        /// Seconds component of the time since the last log is at least 1. Example: a first call at
        /// 09:30:12 logs, a call at 10:59:59 logs again with 47 as that component, and a call at
        /// 10:15:00 does not log.
        /// </summary>
        private void logAsset(AppAssetData asset)
        {
            DateTime now = DateTime.Now;
            bool needRecode = false;
            if (lastLogAssetTime == DateTime.MinValue)
            {
                lastLogAssetTime = now;
                needRecode = true;
            }
            else
            {
                if (now.Minute == 59 && now.Second == 59 && !((now - lastLogAssetTime).Seconds < 1))
                {
                    lastLogAssetTime = now;
                    needRecode = true;
                }
            }
            if (needRecode)
            {
                // Each line is a label, a value and a trailing = or + that shows how the figures
                // add up. The total is available cash plus margin, frozen cash and fees.
                // Yesterday's assets are the prior balance plus yesterday's holdings. Today's
                // profit is the total minus yesterday's assets minus deposits plus withdrawals.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("总资产：" + asset.AssetTotal + "=");
                sb.AppendLine("可用：" + asset.AssetAvailable+"+");
                sb.AppendLine("持仓市值：" + asset.AssetMargin + "+");
                sb.AppendLine("冻结资金：" + asset.FrozenCash + "+");
                sb.AppendLine("冻结手续费：" + asset.FrozenCommion + "+");
                sb.AppendLine("港股可用未交收金额：" + asset.UnDeliveredFrozenCash + "+");
                sb.AppendLine("港股冻结的手续费：" + asset.UnDeliveredFrozenCommission);
                sb.AppendLine("昨日资产：" + (asset.LastMarketValue + asset.PreDeposit )+ "=");
                sb.AppendLine("上日结存：" + asset.PreDeposit + "+");
                sb.AppendLine("昨日持仓：" + (asset.LastMarketValue - asset.PerValume) + "+");
                sb.AppendLine("港股上日未交收金额：" + asset.PerValume);
                sb.AppendLine("今日盈亏：" + asset.PositionProfit + "=");
                sb.AppendLine("总资产：" + asset.AssetTotal + "-");
                sb.AppendLine("昨日资产：" + (asset.LastMarketValue + asset.PreDeposit) + "-");
                sb.AppendLine("入金：" + asset.Deposit + "+");
                sb.AppendLine("出金：" + asset.Withdraw);

                TraceHelper.Default.Info(sb.ToString());
            }
        }

        /// <summary>
        /// Replaces the normal stock funds record for data.PrimaryKey. When a stored record exists,
        /// its market value and profits carry over, and the total is rebuilt from the new cash
        /// fields plus the old market value, so a fresh push does not lose what the market-value
        /// writers computed. A null record stores nothing, but islast still raises
        /// OnMvpToraAssetUpdated.
        /// </summary>
        public void WriteToraAsset(AppAssetData data, bool islast)
        {
            if (data != null)
            {
                AppAssetData assetInDb = null;
                if (stockAssetColl.TryGetValue(data.PrimaryKey, out assetInDb))
                {
                    // A negative stored total skips the rebuild and keeps the incoming total and
                    // profits. Example: new available 10000, stored margin 5000, frozen 200, fee 3
                    // and both undelivered amounts 0 give a total of 15203.00.
                    if (assetInDb.AssetTotal >= 0)
                    {
                        data.AssetTotal = Math.Round(data.AssetAvailable + assetInDb.AssetMargin + data.FrozenCash + data.FrozenCommion
                               + data.UnDeliveredFrozenCash + data.UnDeliveredFrozenCommission, 2);
                        data.AssetMargin = Math.Round(assetInDb.AssetMargin, 2);
                        data.PositionProfit = Math.Round(assetInDb.PositionProfit, 2);
                        data.AssetProfit = Math.Round(assetInDb.AssetProfit, 2);
                    }
                    // Bank-side funds, the market value snapshot and the per-market values carry
                    // over whatever the stored total is; they are set by
                    // WriteToraAsset(AppZJDepositeData) and the market-value overloads, not by
                    // this feed.
                    data.AssetJDAvailable = assetInDb.AssetJDAvailable;
                    data.AssetJDFetchLimit = assetInDb.AssetJDFetchLimit;
                    // 提升性能，titan资产不推，资产取量化的
                    data.ToramarketValue = assetInDb.ToramarketValue;
                    data.PermationValueSH = assetInDb.PermationValueSH;
                    data.PermationValueSZ = assetInDb.PermationValueSZ;
                    //修改统账户的持仓市值为前日结余金额
                    if (Global.LoginApexSys)
                    {
                        // Yesterday's value carries over only under Global.LoginApexSys; otherwise
                        // the incoming record's value stands.
                        data.LastMarketValue = assetInDb.LastMarketValue;
                    }
                }
                stockAssetColl[data.PrimaryKey] = data;
            }
            if (islast && OnMvpToraAssetUpdated != null)
            {
                OnMvpToraAssetUpdated();
            }
        }

        /// <summary>
        /// Performs the same merge as WriteToraAsset(AppAssetData, bool), but on the CQC map under
        /// PrimaryCQCKey. The rebuilt total also adds UnDeliveredMoney, and retainage and the
        /// per-market values carry over only when the stored total is not negative.
        /// </summary>
        public void WriteCQCToraAsset(AppAssetData data, bool islast)
        {
            if (data != null)
            {
                AppAssetData assetInDb = null;
                if (stockCQCAssetColl.TryGetValue(data.PrimaryCQCKey, out assetInDb))
                {
                    if (assetInDb.AssetTotal >= 0)
                    {
                        data.AssetTotal = Math.Round(data.AssetAvailable + assetInDb.AssetMargin + data.FrozenCash + data.FrozenCommion
                                                      + data.UnDeliveredFrozenCash + data.UnDeliveredFrozenCommission + data.UnDeliveredMoney, 2);

                        data.AssetMargin = Math.Round(assetInDb.AssetMargin, 2);
                        data.PositionProfit = Math.Round(assetInDb.PositionProfit, 2);
                        data.AssetProfit = Math.Round(assetInDb.AssetProfit, 2);

                        data.Retainage = assetInDb.Retainage;
                        data.PermationValueSH = assetInDb.PermationValueSH;
                        data.PermationValueSZ = assetInDb.PermationValueSZ;
                    }
                    // Yesterday's value always carries over here, so values set on the stored
                    // record by WriteLastTotalAsset and WriteCQCToraAsset(list) survive the push.
                    data.AssetJDAvailable = assetInDb.AssetJDAvailable;
                    data.AssetJDFetchLimit = assetInDb.AssetJDFetchLimit;

                    // 变更持仓市值
                    data.LastMarketValue = assetInDb.LastMarketValue;

                    // 提升性能，titan资产不推，资产取量化的
                    data.ToramarketValue = assetInDb.ToramarketValue;
                }
                stockCQCAssetColl[data.PrimaryCQCKey] = data;
            }
            if (islast && OnMvpToraCQCAssetUpdated != null)
            {
                OnMvpToraCQCAssetUpdated();
            }
        }

        /// <summary>
        /// Stores yesterday's credit debt under PrmKy for WriteLastCreditAsset to pick up by server
        /// id; no event is raised.
        /// </summary>
        public void WriteCQCCreditAsset(CreditCustLastDayDebtData data, bool islast)
        {
            if (data != null)
            {
                CreditLastDayDebtColl[data.PrmKy] = data;
            }
        }

        /// <summary>
        /// Replaces a CQC credit funds record. Totals are first carried over from the stored record
        /// when one exists. They are then refilled from the real-time info for the same investor
        /// and server if that is cached.
        /// </summary>
        public void WriteCQCCreditAsset(AppCreditTradingAccountData data, bool islast)
        {
            if (data != null)
            {
                AppCreditTradingAccountData assetInDb = null;
                double totalAsset = 0;
                double totalValue = 0;
                double totalProfit = 0;
                double cp = 0;
                // Totals carry over only when the stored total is not negative, while yesterday's
                // value and the credit market value always carry over; a first record keeps its
                // own values.
                if (CreditCQCAssetColl.TryGetValue(data.PrimaryCQCKey, out assetInDb))
                {
                    totalAsset = assetInDb.CreditTotalAsset;
                    totalValue = assetInDb.CreditTotalValue;
                    totalProfit = assetInDb.CreditTotalProfit;
                    cp = assetInDb.CreditPositionProfit;
                    if (assetInDb.CreditTotalAsset >= 0)
                    {
                        data.CreditTotalAsset = totalAsset;
                        data.CreditTotalValue = totalValue;
                        data.CreditTotalProfit = totalProfit;
                        data.CreditPositionProfit = cp;
                    }
                    data.LastMarketValue = assetInDb.LastMarketValue;

                    //titan不推今日盈亏，量化接口赡养titan接口计算实时持仓市值，计算逻辑迁移至量化
                    data.CreditMarketValue = assetInDb.CreditMarketValue;
                }
                CreditCQCAssetColl[data.PrimaryCQCKey] = data;
                //资金可用和可取与当日发生额科目计算实时资金情况保持一致
                string key = data.InvestorID + "." + data.ServerId;
                // The key joins investor and server with a dot, so investor A1 on server S2 gives
                // A1.S2, and only real-time entries stored under that form are found.
                if (mCreditCQCRealTimeInfo.ContainsKey(key))
                {
                    // Cash fields flow from the funds record into the real-time entry. The entry's
                    // total, stock value, today's profit and market value then flow back into the
                    // record just stored, so the two agree.
                    mCreditCQCRealTimeInfo[key].FetchLimit = data.FetchLimit;
                    mCreditCQCRealTimeInfo[key].FrozenCash = data.FrozenCash;
                    mCreditCQCRealTimeInfo[key].UsefulMoney = data.UsefulMoney;
                    mCreditCQCRealTimeInfo[key].FetchLimit = data.FetchLimit;
                    mCreditCQCRealTimeInfo[key].FrozenCommion = data.FrozenCommission;

                    // 进度条缓存信用账户持仓市值，初始化获取持仓市值用
                    mCreditCQCRealTimeInfo[key].CreditMarketValue = data.CreditMarketValue;

                    //实时资金
                    CreditCQCAssetColl[data.PrimaryCQCKey].CreditTotalAsset = mCreditCQCRealTimeInfo[key].TotalAsset;
                    CreditCQCAssetColl[data.PrimaryCQCKey].CreditTotalValue = mCreditCQCRealTimeInfo[key].StockMarketValue;
                    CreditCQCAssetColl[data.PrimaryCQCKey].CreditTotalProfit = mCreditCQCRealTimeInfo[key].TodayProfit;
                    //实时持仓市值
                    CreditCQCAssetColl[data.PrimaryCQCKey].CreditMarketValue = mCreditCQCRealTimeInfo[key].CreditMarketValue;
                }
                // The non-CQC real-time map receives only the fetch limit and frozen cash.
                if (mCreditCQCInfoSrc.ContainsKey(key))
                {
                    mCreditCQCInfoSrc[key].FetchLimit = data.FetchLimit;
                    mCreditCQCInfoSrc[key].FrozenCash = data.FrozenCash;
                }

            }
            // On the last item both the funds event and the CQC real-time event fire, the latter
            // with false.
            if (islast)
            {
                if (OnMvpCreditCQCAssetUpdated != null)
                    OnMvpCreditCQCAssetUpdated();
                //计算实时资金
                if (OnMvpCreditCQCRealTimeInfoUpdated != null)
                    OnMvpCreditCQCRealTimeInfoUpdated(false);
            }
        }

        /// <summary>
        /// Pushes bank-side available and fetchable funds onto the stored stock record in both
        /// maps, looking up each by PrimaryKey and skipping missing records. OnMvpToraAssetUpdated
        /// fires on every call, even when the data is null.
        /// </summary>
        public void WriteToraAsset(AppZJDepositeData depositeDate)
        {
            if (depositeDate != null)
            {
                AppAssetData assetInDb = null;
                if (stockAssetColl.TryGetValue(depositeDate.PrimaryKey, out assetInDb))
                {
                    assetInDb.AssetJDAvailable = depositeDate.UsefulMoney;
                    assetInDb.AssetJDFetchLimit = depositeDate.FetchLimit;
                }
                if (stockCQCAssetColl.TryGetValue(depositeDate.PrimaryKey, out assetInDb))
                {
                    assetInDb.AssetJDAvailable = depositeDate.UsefulMoney;
                    assetInDb.AssetJDFetchLimit = depositeDate.FetchLimit;
                }
            }

            if (OnMvpToraAssetUpdated != null)
            {
                OnMvpToraAssetUpdated();
            }
        }

        /// <summary>
        /// Sets yesterday's value on the CQC stock record for the server, and the market value
        /// snapshot when one is given. Under Global.LoginApexSys the normal stock record for that
        /// server gets the same value. No event is raised.
        /// </summary>
        public void WriteLastTotalAsset(double lastTotalAsset, string serverId, AppToraMarketValue marketValue = null)
        {
            if (stockCQCAssetColl != null)
            {
                // The order of a ConcurrentDictionary's Values is unspecified, so when several
                // records share a server, any one of them may be the one updated.
                AppAssetData asset = stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
                if (asset != null)
                {
                    asset.LastMarketValue = lastTotalAsset;
                }
                if (marketValue != null && asset != null)
                {
                    //昨日市值计算需要市场模块计算市值后赋值，还款计划风险度试算该市值
                    asset.ToramarketValue = marketValue;
                }
            }
            //ApexSystem 统账户统一历史持仓市值
            if (Global.LoginApexSys)
            {
                AppAssetData stockAsset = stockAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
                if (stockAsset != null)
                {
                    stockAsset.LastMarketValue = lastTotalAsset;
                }
            }
        }

        /// <summary>
        /// 设置昨日总资产添加提前购回金额（整体）
        /// </summary>
        /// <param name="reqOrderDataList"></param>
        public void WriteLastTotalAsset(List<AppPrematuiityRepoOrderData> reqOrderDataList)
        { 
            //为了避免资产列表时间滞后相加，改为统一在资产最后时间执行
            if (stockCQCAssetColl != null&&reqOrderDataList!=null)
            { 
                  // For each normal stock record, sums RepoTotalMoney over orders on the same
                  // server whose ExpireDay is not Global.TradingDate. Example: orders of 3000 and
                  // 2000 on server 7, with the 2000 one expiring today, give 3000, and
                  // LastMarketValue 100000 becomes 103000. Each call adds the sum again, so a
                  // second call with the same list gives 106000.
                  stockAssetColl.Values.ToList().ForEach(x=>{ 
               double perValume= reqOrderDataList.FindAll(y => y.ExpireDay != Global.TradingDate && y.ServerID.ToString() == x.ServerId).Sum(z=>z.RepoTotalMoney); 
                x.PerValume = perValume;
                x.LastMarketValue+=perValume; 
                            });
            }
        }
 
        /// <summary>
        /// Same repo addition as WriteLastTotalAsset(list), but it runs over stockCQCAssetColl.
        /// It also rebuilds the total and today's profit and always raises the CQC stock
        /// event.
        /// </summary>
        public void WriteCQCToraAsset(List<AppPrematuiityRepoOrderData> reqOrderDataList)
        {
            //为了避免资产列表时间滞后相加，改为统一在资产最后时间执行
            if (stockCQCAssetColl != null && reqOrderDataList != null)
            {
                // PerValume is set to this call's sum, while LastMarketValue accumulates it, so
                // repeated calls keep adding.
                stockCQCAssetColl.Values.ToList().ForEach(x =>
                {
                    //差价单未归档的预约购回（未归档的已经再资产列表计算了）
                    double perValume = reqOrderDataList.FindAll(y => y.ExpireDay != Global.TradingDate && y.ServerID.ToString() == x.ServerId).Sum(z => z.RepoTotalMoney);
                  
                    //总资产需增加提前购回金额
                    x.LastMarketValue = x.LastMarketValue+perValume;
                    x.PerValume = perValume;
                    // The held market value goes into the total. Example: available 50000 +
                    // market value 20000 + frozen 1000 + fee 5 = 71005.00.
                    x.AssetTotal = System.Math.Round(x.AssetAvailable + x.AssetMargin + x.FrozenCash + x.FrozenCommion
                         + x.UnDeliveredFrozenCash + x.UnDeliveredFrozenCommission, 2);
                    // Today's profit is the total minus the prior balance, yesterday's value and
                    // deposits, plus withdrawals. Example: total 71005, prior balance 30000,
                    // yesterday's value 40000, deposit 500 and withdrawal 0 give 505.00.
                    x.PositionProfit = Math.Round(x.AssetTotal - x.PreDeposit - x.LastMarketValue - x.Deposit + x.Withdraw,2);
                     // A profit equal to double.MaxValue is shown as 0.
                     if (x.PositionProfit == double.MaxValue) x.PositionProfit = 0;
                if (x.AssetProfit == double.MaxValue) x.AssetProfit = 0;
                });
            }
            if (OnMvpToraCQCAssetUpdated != null)
            {
                OnMvpToraCQCAssetUpdated();
            }
        }

        /// <summary>
        /// Stores the credit profit and market value on the single latest real-time record and on
        /// its mCreditCQCInfoSrc entry under key. Nothing happens until WriteCreditAsset has set
        /// that record, and no event fires.
        /// </summary>
        public void WirteCreidtassetProfit(double assetProfit, string key, AppToraMarketValue marketValue = null)
        {
            if (mCreditRealTimeInfo != null)
            {
                mCreditRealTimeInfo.AssetProfit = assetProfit;
                mCreditRealTimeInfo.CreditMarketValue = marketValue;
                if (mCreditCQCInfoSrc.ContainsKey(key))
                {
                    mCreditCQCInfoSrc[key].AssetProfit = assetProfit;
                    mCreditCQCInfoSrc[key].CreditMarketValue = marketValue;
                }
            }
        }

        /// <summary>
        /// Fills yesterday's values for a credit server in three places, each the first entry with
        /// a matching ServerId: the CQC funds record, the CQC real-time entry and the non-CQC
        /// real-time entry. The real-time entries also take the CQC profit and yesterday's buy and
        /// sell debt from CreditLastDayDebtColl, so WriteCQCCreditAsset(CreditCustLastDayDebtData)
        /// must run first for the debts to appear.
        /// </summary>
        public void WriteLastCreditAsset(double lastTotalAsset, double assetCQCProfit, string serverId, AppToraMarketValue marketValue = null)
        {
            if (CreditCQCAssetColl != null)
            {
                AppCreditTradingAccountData asset = CreditCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
                if (asset != null)
                {
                    asset.LastMarketValue = lastTotalAsset;
                    //昨日市值计算需要市场模块计算市值后赋值
                    asset.CreditMarketValue = marketValue;

                }
            }

            if (mCreditCQCRealTimeInfo != null)
            {
                AppCreditRealTimeCreditInfoData creditInfo = mCreditCQCRealTimeInfo.Values.ToList().Find(x => x.ServerId == serverId);
                if (creditInfo != null)
                {
                    creditInfo.LastMarketValue = lastTotalAsset;
                    creditInfo.AssetProfit = assetCQCProfit;
                    // 计算昨日负债
                    CreditCustLastDayDebtData debtInfo = CreditLastDayDebtColl.Values.ToList()
                        .Find(x => x.ServerID == serverId);

                    // With no stored debt for the server, the earlier debt values on the entry
                    // stay.
                    if (debtInfo != null)
                    {
                        creditInfo.LastBuyDebt = debtInfo.CreditBuyDebt;
                        creditInfo.LastSellDebt = debtInfo.CreditSellDebt;
                    }

                    //昨日市值计算需要市场模块计算市值后赋值
                    creditInfo.CreditMarketValue = marketValue;
                }
                // Fires with true on every call, whether or not an entry matched.
                if (OnMvpCreditCQCRealTimeInfoUpdated != null)
                    OnMvpCreditCQCRealTimeInfoUpdated(true);
            }
            if (mCreditCQCInfoSrc != null)
            {
                AppCreditRealTimeCreditInfoData creditInfo = mCreditCQCInfoSrc.Values.ToList().Find(x => x.ServerId == serverId);
                if (creditInfo != null)
                {
                    creditInfo.LastMarketValue = lastTotalAsset;
                    creditInfo.AssetProfit = assetCQCProfit;
                    // 计算昨日负债
                    CreditCustLastDayDebtData debtInfo = CreditLastDayDebtColl.Values.ToList()
                        .Find(x => x.ServerID == serverId);

                    if (debtInfo != null)
                    {
                        creditInfo.LastBuyDebt = debtInfo.CreditBuyDebt;
                        creditInfo.LastSellDebt = debtInfo.CreditSellDebt;
                    }

                    //昨日市值计算需要市场模块计算市值后赋值
                    creditInfo.CreditMarketValue = marketValue;

                }
                // The non-CQC real-time event also fires on every call.
                if (OnMvpCreditRealTimeInfoUpdated != null)
                    OnMvpCreditRealTimeInfoUpdated();
            }
        }
        /// <summary>
        /// Stores a normal credit funds record under PrimaryKey and makes it the single latest
        /// credit record. Totals carry over from the previous latest record, whatever key it had,
        /// so the first call carries zeros. On islast both the credit funds event and the real-time
        /// event fire.
        /// </summary>
        public void WriteCreditAsset(AppCreditTradingAccountData data, bool islast)
        {
            if (data != null)
            {
                AppCreditTradingAccountData assetInDb = null;
                double totalAsset = 0;
                double totalValue = 0;
                double totalProfit = 0;
                double cp = 0;
                if (mCreditTradingAccount != null)
                {
                    totalAsset = mCreditTradingAccount.CreditTotalAsset;
                    totalValue = mCreditTradingAccount.CreditTotalValue;
                    totalProfit = mCreditTradingAccount.CreditTotalProfit;
                    cp = mCreditTradingAccount.CreditPositionProfit;
                }

                if (creditAssetColl.TryGetValue(data.PrimaryKey, out assetInDb))
                {
                    if (assetInDb.CreditTotalAsset >= 0)
                    {
                        data.CreditTotalAsset = totalAsset;
                        data.CreditTotalValue = totalValue;
                        data.CreditTotalProfit = totalProfit;
                        data.CreditPositionProfit = cp;
                        data.AssetJDAvailable = assetInDb.AssetJDAvailable;
                        data.AssetJDFetchLimit = assetInDb.AssetJDFetchLimit;
                    }
                }
                creditAssetColl[data.PrimaryKey] = data;

                // mCreditTradingAccount becomes data itself, so these lines write the carried
                // totals into data whatever the check above decided; that check only governs the
                // bank-side funds.
                mCreditTradingAccount = data;
                mCreditTradingAccount.CreditTotalAsset = totalAsset;
                mCreditTradingAccount.CreditTotalValue = totalValue;
                mCreditTradingAccount.CreditTotalProfit = totalProfit;
                mCreditTradingAccount.CreditPositionProfit = cp;
            }
            if (islast)
            {
                if (OnMvpCreditAssetUpdated != null)
                    OnMvpCreditAssetUpdated();
                if (OnMvpCreditRealTimeInfoUpdated != null)
                    OnMvpCreditRealTimeInfoUpdated();
            }
        }
        /// <summary>
        /// Applies bank-side funds to the normal credit record, to the single real-time record and
        /// to its mCreditCQCInfoSrc entry. A record with an ErrorMsg is ignored entirely, including
        /// the event. The funds record is looked up by PrimaryKey, while the real-time map uses
        /// Prmkey.
        /// </summary>
        public void WriteCreditAsset(AppZJDepositeData data)
        {
            if (data != null && string.IsNullOrEmpty(data.ErrorMsg))
            {
                AppCreditTradingAccountData assetInDb = null;
                if (creditAssetColl.TryGetValue(data.PrimaryKey, out assetInDb))
                {
                    assetInDb.AssetJDAvailable = data.UsefulMoney;
                    assetInDb.AssetJDFetchLimit = data.FetchLimit;
                }
                if (mCreditRealTimeInfo != null)
                {
                    mCreditRealTimeInfo.AssetJDAvailable = data.UsefulMoney;
                    mCreditRealTimeInfo.AssetJDFetchLimit = data.FetchLimit;
                }

                AppCreditRealTimeCreditInfoData tempInfo = null;
                if (mCreditCQCInfoSrc.TryGetValue(data.Prmkey, out tempInfo))
                {
                    tempInfo.AssetJDAvailable = data.UsefulMoney;
                    tempInfo.AssetJDFetchLimit = data.FetchLimit;
                }
                if (OnMvpCreditRealTimeInfoUpdated != null)
                    OnMvpCreditRealTimeInfoUpdated();
            }
        }
        /// <summary>
        /// Stores an option funds record. Position profit, royalty and market value carry over when
        /// the stored total is not negative, and the counter funds always carry over, so values
        /// from WriteOptionAssetProfit and WriteOptionAsset(AppZJDepositeData) survive a fresh
        /// push.
        /// </summary>
        public void WriteOptionAsset(AppOptionTradingAccountData data, bool isLast)
        {
            if (data != null)
            {
                AppOptionTradingAccountData assetInDb = null;
                if (optionAssetMap.TryGetValue(data.PrimaryKey, out assetInDb))
                {
                    if (assetInDb.TotAsset >= 0)
                    {
                        data.TotPostProfit = assetInDb.TotPostProfit;
                        data.TotRoyalty = assetInDb.TotRoyalty;
                        data.TotMarketValue = assetInDb.TotMarketValue;
                    }
                    data.CounterUsefulMoney = assetInDb.CounterUsefulMoney;
                    data.CounterFetchLimit = assetInDb.CounterFetchLimit;
                }
                optionAssetMap[data.PrimaryKey] = data;
            }
            if (isLast && OnOptionAssetUpdated != null)
            {
                OnOptionAssetUpdated();
            }
        }
        /// <summary>
        /// Performs the same merge as WriteOptionAsset(AppOptionTradingAccountData, bool) for the
        /// CQC option map.
        /// </summary>
        public void WriteCQCOptionAsset(AppOptionTradingAccountData data, bool isLast)
        {
            if (data != null)
            {
                AppOptionTradingAccountData assetInDb = null;
                if (optionCQCAssetMap.TryGetValue(data.PrimaryKey, out assetInDb))
                {
                    if (assetInDb.TotAsset >= 0)
                    {
                        data.TotPostProfit = assetInDb.TotPostProfit;
                        data.TotRoyalty = assetInDb.TotRoyalty;
                        data.TotMarketValue = assetInDb.TotMarketValue;
                    }
                    data.CounterUsefulMoney = assetInDb.CounterUsefulMoney;
                    data.CounterFetchLimit = assetInDb.CounterFetchLimit;
                }
                optionCQCAssetMap[data.PrimaryKey] = data;
            }
            if (isLast && OnOptionCQCAssetUpdated != null)
            {
                OnOptionCQCAssetUpdated();
            }
        }
        /// <summary>
        /// Updates the option record of the current option node, taking the first match in the map
        /// snapshot; the event fires only when a record is found. CurOPTNode must not be null when
        /// this runs.
        /// </summary>
        public void WriteOptionAssetProfit(double totProfit, double totRoyalty, double totMarketValue)
        {
            AppOptionTradingAccountData asset = optionAssetMap.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId);
            if (asset != null)
            {
                asset.TotPostProfit = totProfit;
                asset.TotRoyalty = totRoyalty;
                asset.TotMarketValue = totMarketValue;

                if (OnOptionAssetUpdated != null)
                {
                    OnOptionAssetUpdated();
                }
            }
        }
        /// <summary>
        /// Works like WriteOptionAssetProfit, but on the CQC map and with an explicit server id
        /// instead of the current node.
        /// </summary>
        public void WriteOptionCQCAssetProfit(double totProfit, double totRoyalty, double totMarketValue, string serverId)
        {
            AppOptionTradingAccountData asset = optionCQCAssetMap.Values.ToList().Find(x => x.ServerId == serverId);
            if (asset != null)
            {
                asset.TotPostProfit = totProfit;
                asset.TotRoyalty = totRoyalty;
                asset.TotMarketValue = totMarketValue;

                if (OnOptionCQCAssetUpdated != null)
                {
                    OnOptionCQCAssetUpdated();
                }
            }
        }
        /// <summary>
        /// Builds the key from the server id, a fixed label and the account id joined by
        /// underscores, so only records whose PrimaryKey has this form are found. Both option maps
        /// are updated, but only OnOptionAssetUpdated fires, and only for non-null data.
        /// </summary>
        public void WriteOptionAsset(AppZJDepositeData data)
        {
            if (data != null)
            {
                AppOptionTradingAccountData assetInDb = null;
                string key = data.ServerId + "_" + "期权" + "_" + data.AccountID;
                if (optionAssetMap.TryGetValue(key, out assetInDb))
                {
                    assetInDb.CounterUsefulMoney = data.UsefulMoney;
                    assetInDb.CounterFetchLimit = data.FetchLimit;
                }
                if (optionCQCAssetMap.TryGetValue(key, out assetInDb))
                {
                    assetInDb.CounterUsefulMoney = data.UsefulMoney;
                    assetInDb.CounterFetchLimit = data.FetchLimit;
                }

                if (OnOptionAssetUpdated != null)
                {
                    OnOptionAssetUpdated();
                }
            }
        }
        /// <summary>
        /// Accepts real-time credit info only from the current credit node. The profit held by the
        /// previous single record carries over when it came from the same node; otherwise it resets
        /// to 0. Cash fields, yesterday's value and the debts come from the stored
        /// mCreditCQCInfoSrc entry, then the record replaces that entry and becomes the single
        /// record.
        /// </summary>
        public void WriteCreditAsset(AppCreditRealTimeCreditInfoData data, bool islast)
        {
            if (data != null && MtpNodeManger.Dft.CurCRTNode != null && data.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
            {
                double profit = 0.0d;
                if (mCreditRealTimeInfo != null && mCreditRealTimeInfo.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
                {
                    profit = mCreditRealTimeInfo.AssetProfit;
                }

                mCreditRealTimeInfo = data;
                mCreditRealTimeInfo.AssetProfit = profit;
                AppCreditRealTimeCreditInfoData tempInfo =null;
                if (mCreditCQCInfoSrc.TryGetValue(data.PrmKey, out tempInfo))
                {
                    data.LastMarketValue = tempInfo.LastMarketValue;
                    data.FetchLimit = tempInfo.FetchLimit;
                    data.FrozenCash = tempInfo.FrozenCash;
                    data.FrozenCommion = tempInfo.FrozenCommion;
                    data.AssetProfit = tempInfo.AssetProfit;
                    // 计算昨日负债
                    data.LastBuyDebt = tempInfo.LastBuyDebt;
                    data.LastSellDebt = tempInfo.LastSellDebt;
                }
                mCreditCQCInfoSrc[data.PrmKey] = data;
                // This runs after the copy above, so the carried profit replaces the AssetProfit
                // taken from the stored entry.
                mCreditCQCInfoSrc[data.PrmKey].AssetProfit = profit;
            }
            // The event needs both islast and a record from the current node.
            if (islast && data?.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
            {
                if (OnMvpCreditRealTimeInfoUpdated != null)
                    OnMvpCreditRealTimeInfoUpdated();
            }

        }

        /// <summary>
        /// Fills a CQC real-time record from its stored CQC entry, passes it to
        /// WriteCreditAsset(AppCreditRealTimeCreditInfoData, bool) and then stores it. Because the
        /// same object is stored, the fields that call copies from mCreditCQCInfoSrc end up in the
        /// CQC entry as well. For the current node, that call may also raise the non-CQC real-time
        /// event.
        /// </summary>
        public void WriteCQCCreditAsset(AppCreditRealTimeCreditInfoData data, bool islast)
        {
            if (data != null)
            {
                AppCreditRealTimeCreditInfoData tempInfo = null;
                if (mCreditCQCRealTimeInfo.TryGetValue(data.PrmKey, out tempInfo))
                {
                    data.LastMarketValue = tempInfo.LastMarketValue;
                    data.FetchLimit = tempInfo.FetchLimit;
                    data.FrozenCash = tempInfo.FrozenCash;
                    data.FrozenCommion = tempInfo.FrozenCommion;
                    data.AssetProfit = tempInfo.AssetProfit;
                    // 计算昨日负债
                    data.LastBuyDebt = tempInfo.LastBuyDebt;
                    data.LastSellDebt = tempInfo.LastSellDebt;
                }
                WriteCreditAsset(data, islast);
                mCreditCQCRealTimeInfo[data.PrmKey] = data;
            }
            // On islast the CQC real-time event fires with false, for any node.
            if (islast)
            {
                if (OnMvpCreditCQCRealTimeInfoUpdated != null)
                    OnMvpCreditCQCRealTimeInfoUpdated(false);
            }
        }

        /// <summary>
        /// Keeps only the latest credit info record, whatever its key; null data still lets islast
        /// raise the event.
        /// </summary>
        public void WriteCreditAsset(AppCreditInvestorCreditInfoData data, bool islast)
        {
            if (data != null)
            {
                mCreditInfo = data;
            }
            if (islast)
            {
                if (OnMvpCreditInfoUpdated != null)
                    OnMvpCreditInfoUpdated();
            }
        }

        /// <summary>
        /// Stores credit info under PrmKey; GetCreditInfo and GetCreditCQCInfo read this map.
        /// </summary>
        public void WriteCQCCreditAsset(AppCreditInvestorCreditInfoData data, bool islast)
        {
            if (data != null)
            {
                mCreditCQCInfo[data.PrmKey] = data;
            }
            if (islast)
            {
                if (OnMvpCreditCQCInfoUpdated != null)
                    OnMvpCreditCQCInfoUpdated();
            }
        }
        /// <summary>
        /// Keeps only the latest interest rate record, which GetCreditInterestRate returns.
        /// </summary>
        public void WriteCreditAsset(AppCreditInvestorCreditInterestRateData data, bool islast)
        {
            if (data != null)
            {
                mCreditRate = data;
            }
            if (islast)
            {
                if (OnMvpCreditInterestRateUpdated != null)
                    OnMvpCreditInterestRateUpdated();
            }
        }
        #endregion

        #region for IMvpAssetModel
        /// <summary>
        /// Recomputes the single latest credit record from a market value, without rounding.
        /// Example: usable 8000 and market 12000 give a total of 20000, and position profit 300
        /// plus today's profit 150 give 450. Nothing happens before WriteCreditAsset has set the
        /// record.
        /// </summary>
        public void WriteCreditAsset(double marketValue, double positionProfit, double todayProfit)
        {
            if (mCreditTradingAccount != null)
            {
                mCreditTradingAccount.CreditTotalAsset = mCreditTradingAccount.UsefulMoney + marketValue;
                mCreditTradingAccount.CreditTotalValue = marketValue;
                mCreditTradingAccount.CreditTotalProfit = positionProfit + todayProfit;
                mCreditTradingAccount.CreditPositionProfit = positionProfit;
                if (OnMvpCreditAssetUpdated != null)
                    OnMvpCreditAssetUpdated();
            }
        }

        /// <summary>
        /// Returns the first futures record in the map snapshot, or null when the map is empty;
        /// with several records, which one comes first is unspecified.
        /// </summary>
        public AppAssetData GetCtpAsset()
        {
            List<AppAssetData> assets = futureAssetColl.Values.ToList();
            if (assets != null && assets.Count > 0)
                return assets[0];
            return null;
        }

        /// <summary>
        /// Picks the stock record for the current stock node. When Global.CQCStockLogind is set it
        /// uses the CQC map, where the investor must also match the current login; otherwise it
        /// uses the normal map. Returns null when no record matches.
        /// </summary>
        public AppAssetData GetToraAsset()
        {
            AppAssetData asset = null;

            if (Global.CQCStockLogind)
            {
                asset = stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId && x.InvestorID == LoginAccountManager.Default.CurrentInvestorID);
            }
            else
            {
                asset = stockAssetColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId);
            }
            return asset;
        }

        /// <summary>
        /// Works like GetToraAsset, but matches on the account id instead of the investor id.
        /// </summary>
        public AppAssetData GetToraAssetByAccountId(string accountId)
        {
            AppAssetData asset = null;
            if (Global.CQCStockLogind)
            {
                asset = stockCQCAssetColl.Values.ToList().Find(x => x.AccountId == accountId && x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId);
            }
            else
            {
                asset = stockAssetColl.Values.ToList().Find(x => x.AccountId == accountId && x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId);
            }
            return asset;
        }

        /// <summary>
        /// Searches only the normal map and matches when AccountId contains the given id, so id 123
        /// also matches account 91234; the first match wins.
        /// </summary>
        public AppAssetData GetToraAssetByInversId(string inverstroId)
        {
            AppAssetData asset = null;
            asset = stockAssetColl.Values.ToList().Find(x => x.AccountId.Contains(inverstroId) && x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId);
            return asset;
        }

        /// <summary>
        /// Returns the first CQC stock record for the server, whatever its investor.
        /// </summary>
        public AppAssetData GetCQCToraAssetByServerId(string serverId)
        {
            return stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
        }

        /// <summary>
        /// Returns the first CQC credit record for the server, whatever its investor.
        /// </summary>
        public AppCreditTradingAccountData GetCQCCreditAssetByServerId(string serverId)
        {
            return CreditCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
        }

        /// <summary>
        /// With isCurNode, only records of the current stock node are returned; without it, every
        /// record in the chosen map comes back.
        /// </summary>
        public List<AppAssetData> GetAllToraAsset(bool isCurNode = true)
        {
            if (isCurNode)
            {
                if (Global.CQCStockLogind)
                {
                    return stockCQCAssetColl.Values.ToList()
                        .Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId).ToList();
                }
                else
                {
                    return stockAssetColl.Values.ToList()
                        .Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId).ToList();
                }
            }
            else
            {
                if (Global.CQCStockLogind)
                {
                    return stockCQCAssetColl.Values.ToList();
                }
                else
                {
                    return stockAssetColl.Values.ToList();
                }
            }
        }

        /// <summary>
        /// When isCurNode is false, the investor id plays no part and the whole chosen map is
        /// returned.
        /// </summary>
        public List<AppAssetData> GetAllToraAsset(string inverstorId, bool isCurNode = true)
        {
            if (isCurNode)
            {
                if (Global.CQCStockLogind)
                {
                    return stockCQCAssetColl.Values.ToList()
                        .Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId && x.InvestorID == inverstorId)
                        .ToList();
                }
                else
                {
                    return stockAssetColl.Values.ToList()
                        .Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId && x.InvestorID == inverstorId)
                        .ToList();
                }
            }
            else
            {
                if (Global.CQCStockLogind)
                {
                    return stockCQCAssetColl.Values.ToList();
                }
                else
                {
                    return stockAssetColl.Values.ToList();
                }
            }
        }

        /// <summary>
        /// Unlike GetAllToraAsset, isCurNode defaults to false here and the map is always the CQC
        /// one.
        /// </summary>
        public List<AppAssetData> GetAllCQCToraAsset(bool isCurNode = false)
        {
            if (isCurNode)
            {
                return stockCQCAssetColl.Values.ToList()
                    .Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)
                    .ToList();
            }
            else
            {
                return stockCQCAssetColl.Values.ToList();
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when Global.CQCStockLogind is not set, so callers must
        /// check for null.
        /// </summary>
        public List<AppToraMarketValue> GetToraMarketValue()
        {
            if (Global.CQCStockLogind)
            {
                return ToraMarketValue.Values.ToList();
            }
            else
                return null;
        }

        public List<AppCreditTradingAccountData> GetAllCreditCQCToraAsset()
        {
            return CreditCQCAssetColl.Values.ToList();
        }

        /// <summary>
        /// Reads the CQC real-time map; isCurNode limits the result to the current credit node.
        /// </summary>
        public List<AppCreditRealTimeCreditInfoData> GetCQCRealTimeCreditInfo(bool isCurNode = true)
        {
            if (!isCurNode)
            {
                return mCreditCQCRealTimeInfo.Values.ToList();
            }
            else
            {
                return mCreditCQCRealTimeInfo.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode?.nodeId).ToList();
            }
        }

        /// <summary>
        /// Returns normal credit records of the current credit node only.
        /// </summary>
        public List<AppCreditTradingAccountData> GetAllCreditAsset()
        {
            return creditAssetColl.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode?.nodeId).ToList();
        }

        /// <summary>
        /// Uses the stock login flag Global.CQCStockLogind to choose between the CQC and normal
        /// credit maps.
        /// </summary>
        public AppCreditTradingAccountData GetCreditAssetByInverstroID(string inverstorId)
        {
            AppCreditTradingAccountData asset = null;
            if (Global.CQCStockLogind)
            {
                asset = CreditCQCAssetColl.Values.ToList().Find(x => x.InvestorID == inverstorId && x.ServerId == MtpNodeManger.Dft.CurCRTNode?.nodeId);
            }
            else
            {
                asset = creditAssetColl.Values.ToList().Find(x => x.InvestorID == inverstorId && x.ServerId == MtpNodeManger.Dft.CurCRTNode?.nodeId);
            }
            return asset;
        }

        /// <summary>
        /// Yesterday's stock total used by the first two market-value overloads of WriteToraAsset;
        /// it stays double.MinValue until WriteLastTotalAsset(double) sets it.
        /// </summary>
        private double mStockLastTotalAsset = double.MinValue;
        /// <summary>
        /// Rebuilds the current stock record from a market value: the total is available cash plus
        /// market value, frozen cash and fee. Today's profit is the total minus yesterday's total
        /// minus deposits plus withdrawals. Example: 20000 + 30000 + 0 + 0 gives 50000, and with
        /// yesterday's 48000, deposit 1000 and withdrawal 0 the profit is 1000.00.
        /// </summary>
        public void WriteToraAsset(double marketValue, double positionProfit, double todayProfit)
        {
            AppAssetData asset = GetToraAsset();
            if (asset != null)
            {
                asset.AssetTotal = Math.Round(asset.AssetAvailable + marketValue + asset.FrozenCash + asset.FrozenCommion, 2);
                asset.AssetMargin = Math.Round(marketValue, 2);
                asset.PositionProfit = Math.Round(asset.AssetTotal - mStockLastTotalAsset - asset.Deposit + asset.Withdraw, 2);
                asset.AssetProfit = Math.Round(positionProfit, 2);
                if (asset.PositionProfit == double.MaxValue) asset.PositionProfit = 0;
                if (asset.AssetProfit == double.MaxValue) asset.AssetProfit = 0;
                if (OnMvpToraAssetUpdated != null)
                    OnMvpToraAssetUpdated();
            }
        }
         /// <summary>
         /// Must run before the market-value overloads of WriteToraAsset so that their profit is
         /// measured against yesterday's total.
         /// </summary>
         public void WriteLastTotalAsset(double lastTotalAsset)
        {
            mStockLastTotalAsset = lastTotalAsset;
        }
        /// <summary>
        /// Works like the overload above, but on the normal record whose account id contains
        /// inverstId. The total also includes undelivered money and undelivered frozen amounts, and
        /// the per-market values and the optional market value snapshot are stored.
        /// </summary>
        public void WriteToraAsset(double marketValue, double positionProfit, double todayProfit,
            string inverstId, double permationValueSH, double permationValueSZ, AppToraMarketValue toraMarketValue = null)
        {
            AppAssetData asset = GetToraAssetByInversId(inverstId);
            if (asset != null)
            {
                asset.AssetTotal = Math.Round(asset.AssetAvailable + marketValue + asset.UnDeliveredMoney + asset.UnDeliveredFrozenCommission + asset.FrozenCash + asset.UnDeliveredFrozenCash + asset.FrozenCommion, 2);
                asset.AssetMargin = Math.Round(marketValue, 2);
                asset.PermationValueSH = Math.Round(permationValueSH, 2);
                asset.PermationValueSZ = Math.Round(permationValueSZ, 2);
                asset.PositionProfit = Math.Round(asset.AssetTotal - mStockLastTotalAsset - asset.Deposit + asset.Withdraw, 2);
                asset.AssetProfit = Math.Round(positionProfit, 2);
                if (asset.PositionProfit == double.MaxValue) asset.PositionProfit = 0;
                if (asset.AssetProfit == double.MaxValue) asset.AssetProfit = 0;

                if (toraMarketValue != null)
                {
                    //资金修改是需要对持仓市值重新置空
                    asset.ToramarketValue = toraMarketValue;
                }
                if (OnMvpToraAssetUpdated != null)
                    OnMvpToraAssetUpdated();
            }
        }

        /// <summary>
        /// Rebuilds the CQC stock record for a server. Retainage joins the total only when the
        /// stock setting IsStatisticRetainage is '1', and today's profit subtracts the prior
        /// balance and yesterday's value instead of mStockLastTotalAsset. Example: available 40000,
        /// market 25000 and retainage 1000, with all other fields 0, give 66000 with the setting on
        /// and 65000 with it off.
        /// </summary>
        public void WriteCQCToraAsset(double marketValue, double positionProfit, double todayProfit, double retainage, string serverID,
            double permationValueSH, double permationValueSZ, AppToraMarketValue toraMarketValue = null)
        {
            AppAssetData asset = GetCQCToraAssetByServerId(serverID);
            if (asset != null)
            {
                if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1')
                {
                    asset.AssetTotal = Math.Round(asset.AssetAvailable + marketValue + asset.FrozenCash + asset.FrozenCommion + asset.UnDeliveredFrozenCash + asset.UnDeliveredFrozenCommission + asset.UnDeliveredMoney + retainage,2);
                }
                else
                {
                    asset.AssetTotal = Math.Round(asset.AssetAvailable + marketValue + asset.FrozenCash + asset.FrozenCommion + asset.UnDeliveredFrozenCash + asset.UnDeliveredFrozenCommission + asset.UnDeliveredMoney,2);
                }
                asset.AssetMargin = Math.Round(marketValue, 2);
                asset.PermationValueSH = Math.Round(permationValueSH, 2);
                asset.PermationValueSZ = Math.Round(permationValueSZ, 2);
                asset.PositionProfit = Math.Round(asset.AssetTotal-asset.PreDeposit-asset.LastMarketValue-asset.Deposit+asset.Withdraw,2);
                asset.AssetProfit = Math.Round(positionProfit, 2);
                if (asset.PositionProfit == double.MaxValue)
                    asset.PositionProfit = 0;
                if (asset.AssetProfit == double.MaxValue)
                    asset.AssetProfit = 0;
                // Retainage is stored whatever the setting, so WriteCQCToraAsset(AppAssetData,
                // bool) can carry it over on the next push.
                asset.Retainage = retainage;

                if (toraMarketValue != null)
                {
                    //资金修改是需要对持仓市值重新置空
                    asset.ToramarketValue = toraMarketValue;
                }
                // logAsset is time-gated, so most calls here log nothing.
                logAsset(asset);
                if (OnMvpToraCQCAssetUpdated != null)
                {
                    OnMvpToraCQCAssetUpdated();
                }
            }
        }
        /// <summary>
        /// Rebuilds the CQC credit record for a server. Position profit uses the same formula as
        /// the CQC stock path, subtracting the prior balance and yesterday's value. Example: usable
        /// 5000, market 15000, frozen 100 and fee 2 give a total of 20102.00.
        /// </summary>
        public void WriteCQCCreditAsset(double marketValue, double positionProfit, double todayProfit, string serverID)
        {
            AppCreditTradingAccountData asset = GetCQCCreditAssetByServerId(serverID);
            if (asset != null)
            {
                // 信用不算负债在总资产里，总资产只是股票部分
                asset.CreditTotalAsset = Math.Round(asset.UsefulMoney + marketValue + asset.FrozenCash + asset.FrozenCommission, 2);
                asset.CreditTotalValue = Math.Round(marketValue, 2);
                asset.CreditPositionProfit = Math.Round(
                    asset.CreditTotalAsset - asset.PreDeposit - asset.LastMarketValue - asset.Deposit + asset.Withdraw, 2);
                if (OnMvpCreditCQCAssetUpdated != null)
                {
                    OnMvpCreditCQCAssetUpdated();
                }
            }
        }

        /// <summary>
        /// Stores an IPO quota in the stock or credit map under PrimaryKey, first handing the
        /// stored record to CopyIpo on the incoming one. islast has no effect here and no event
        /// fires.
        /// </summary>
        public void WriteIPOQuota(AppIpoQuotaData data, bool islast, bool isStock)
        {
            if (data != null)
            {
                if (isStock)
                {
                    AppIpoQuotaData inDbData = null;
                    if (mStockIPOQuotaColl.TryGetValue(data.PrimaryKey, out inDbData))
                    {
                        data.CopyIpo(inDbData);
                    }
                    mStockIPOQuotaColl[data.PrimaryKey] = data;
                }
                else
                {
                    AppIpoQuotaData inDbData = null;
                    if (mCreditIPOQuotaColl.TryGetValue(data.PrimaryKey, out inDbData))
                    {
                        data.CopyIpo(inDbData);
                    }
                    mCreditIPOQuotaColl[data.PrimaryKey] = data;
                }
            }
        }

        /// <summary>
        /// Routes by isStock to the stock or credit map under PrmKey. On islast only the matching
        /// event fires, even when data is null.
        /// </summary>
        public void WriteIPONumberResult(AppIPONumberResult data, bool islast, bool isStock)
        {
            if (data != null)
            {
                if (isStock)
                    mIPONumberResultMap[data.PrmKey] = data;
                else
                    mCreditIPONumberResultMap[data.PrmKey] = data;
            }
            if (islast)
            {
                if (isStock)
                {
                    if (OnIPONumberResultUpdated != null)
                    {
                        OnIPONumberResultUpdated();
                    }
                }
                else
                {
                    if (OnCreditIPONumberResultUpdated != null)
                    {
                        OnCreditIPONumberResultUpdated();
                    }
                }
            }
        }

        /// <summary>
        /// Routes match-number results to the stock or credit map and events in the same way as
        /// WriteIPONumberResult.
        /// </summary>
        public void WriteIPOMatchNumberResult(AppIPOMatchNumberResult data, bool islast, bool isStock)
        {
            if (data != null)
            {
                if (isStock)
                    mIPOMatchNumberResultMap[data.PrmKey] = data;
                else
                    mCreditIPOMatchNumberResultMap[data.PrmKey] = data;
            }
            if (islast)
            {
                if (isStock)
                {
                    if (OnIPOMatchNumberResultUpdated != null)
                    {
                        OnIPOMatchNumberResultUpdated();
                    }
                }
                else
                {
                    if (OnCreditIPOMatchNumberResultUpdated != null)
                    {
                        OnCreditIPOMatchNumberResultUpdated();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first quota for the current credit or stock node. That node must not be
        /// null, since nodeId is read from it directly.
        /// </summary>
        public AppIpoQuotaData GetIpoQuota(bool isCredit = false)
        {
            if (isCredit)
                return mCreditIPOQuotaColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId);
            else
            {
                return mStockIPOQuotaColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
            }

        }

        /// <summary>
        /// Returns all quotas for the current node of the chosen type, with the same non-null node
        /// requirement.
        /// </summary>
        public List<AppIpoQuotaData> GetIpoAllQuota(bool isCredit = false)
        {
            return isCredit ? mCreditIPOQuotaColl.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList() : mStockIPOQuotaColl.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
        }
        /// <summary>
        /// Returns the chosen number results for the current node, again requiring that node to be
        /// set.
        /// </summary>
        public List<AppIPONumberResult> GetIPONumberResults(bool isCredit = false)
        {
            return isCredit ? mCreditIPONumberResultMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList() : mIPONumberResultMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
        }

        public List<AppIPOMatchNumberResult> GetIPOMatchNumberResults(bool isCredit = false)
        {
            return isCredit ? mCreditIPOMatchNumberResultMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList() : mIPOMatchNumberResultMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
        }

        /// <summary>
        /// Returns null when no credit node is set or no record matches; with several matches, it
        /// returns the first in the snapshot.
        /// </summary>
        public AppCreditTradingAccountData GetCreditAsset()
        {
            List<AppCreditTradingAccountData> assets = creditAssetColl.Values.ToList().Where(
                x => MtpNodeManger.Dft.CurCRTNode != null && x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
            if (assets != null && assets.Count > 0)
                return assets[0];
            return null;
        }

        /// <summary>
        /// CurOPTNode must be set, since its nodeId is read directly.
        /// </summary>
        public List<AppOptionTradingAccountData> GetOptionAsset()
        {
            return optionAssetMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        /// <summary>
        /// Returns every CQC option record, with no node filter.
        /// </summary>
        public List<AppOptionTradingAccountData> GetCQCOptionAsset()
        {
            return optionCQCAssetMap.Values.ToList();
        }

        /// <summary>
        /// Reads mCreditCQCInfoSrc, the map filled by
        /// WriteCreditAsset(AppCreditRealTimeCreditInfoData, bool), not the CQC real-time map.
        /// </summary>
        public List<AppCreditRealTimeCreditInfoData> GetCreditRealTimeInfo(bool isCurNode = true)
        {
            if (isCurNode)
            {
                return
                    mCreditCQCInfoSrc.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId).ToList();
            }
            else
            {
                return mCreditCQCInfoSrc.Values.ToList();
            }
        }

        /// <summary>
        /// Returns the first CQC credit info for the current credit node id, or null when there is
        /// none.
        /// </summary>
        public AppCreditInvestorCreditInfoData GetCreditInfo()
        {
            return mCreditCQCInfo.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
                .FirstOrDefault();
        }

        public List<AppCreditInvestorCreditInfoData> GetCreditCQCInfo()
        {
            return mCreditCQCInfo.Values.ToList();
        }

        /// <summary>
        /// Returns the latest rate record, or null before any write.
        /// </summary>
        public AppCreditInvestorCreditInterestRateData GetCreditInterestRate()
        {
            return mCreditRate;
        }


        #endregion
    }
}
