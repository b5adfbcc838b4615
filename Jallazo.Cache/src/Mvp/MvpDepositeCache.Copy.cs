/*
 * Caches fund-flow (deposit/transfer) records per account kind (the Ctp, Tora, Tora CQC, Credit,
 * Credit CQC, option and option CQC collections) plus appended ZJ balance snapshots, and raises
 * events so listeners can refresh. Each Write method stores a record, updating the entry with the
 * same FundSerial where one exists. It raises the list-level event only when islast is true, so a
 * batch of callbacks produces one notification. The Tora, credit and option getters filter by the
 * current node from MtpNodeManger. Bank-balance methods edit BankAccount objects held by the
 * MvpAssetCache taken in the constructor. Logout clears only the collections of the logged-out
 * asset type, and ClearCache empties them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 资金账户缓存
    /// </summary>
    public class MvpDepositeCache : IWriteDepositeModel, IMvpDepositeModel, ICacheClearer
    {
        /// <summary>
        /// Parameterless list-level events, raised by the matching Write method only on the call
        /// whose islast is true.
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCtpDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpToraDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpToraCQCDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpCreditDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpCreditCQCDepositeUpdated;
        public event DlgMvpDepositeUpdated OnOptionDepositeUpdated;
        public event DlgMvpDepositeUpdated OnOptionCQCDepositeUpdated;
        /// <summary>
        /// Single-record events that pass the last record of a batch, raised only for particular
        /// flow types.
        /// </summary>
        public event DlgMvpDepositeUpdatedSingle OnMvpToraDepositeSingleUpdated;
        public event DlgMvpDepositeUpdatedSingle OnMvpCtpDepositeSingleUpdated;
        public event DlgMvpDepositeUpdatedSingle OnMvpCreditDepositeSingleUpdated;
        public event EventHandler<DepositeUpdateEvtArgs> OnLastOptionDepositeUpdated;

        /// <summary>
        /// Lists keep arrival order; a record replaces an earlier one only when their FundSerial
        /// values match. The fields are public readonly, so the reference is fixed but the contents
        /// can be changed by any caller.
        /// </summary>
        public readonly List<AppDepositeData> mvpCtpDepositeList = new List<AppDepositeData>();
        public readonly List<AppDepositeData> mvpToraDepositeList = new List<AppDepositeData>();
        public readonly List<AppDepositeData> mvpToraCQCDepositeList = new List<AppDepositeData>();
        public readonly List<AppDepositeData> mvpCreditDepositeList = new List<AppDepositeData>();
        public readonly List<AppDepositeData> mvpCreditCQCDepositeList = new List<AppDepositeData>();
        /// <summary>
        /// Keyed by the int FundSerial, so writing a record with a serial already present
        /// overwrites the old entry.
        /// </summary>
        public readonly Dictionary<int, AppOptionDepositeData> optionDepositeMap = new Dictionary<int, AppOptionDepositeData>();
        public readonly Dictionary<int, AppOptionDepositeData> optionCQCDepositeMap = new Dictionary<int, AppOptionDepositeData>();
        /// <summary>
        /// Append-only snapshot lists. Readers take the last entry for the current node, so the
        /// newest snapshot wins.
        /// </summary>
        public readonly List<AppZJDepositeData> stockZJDepositeDatas = new List<AppZJDepositeData>();
        public readonly List<AppZJDepositeData> creditZJDepositeDatas = new List<AppZJDepositeData>();
        public readonly List<AppZJDepositeData> optionZJDepositeDatas = new List<AppZJDepositeData>();
        public MvpAssetCache assetCache;

        public MvpDepositeCache() 
        {
            // The "as" cast leaves assetCache null if the factory returns something else. The
            // bank-balance and asset methods below dereference it without a check.
            assetCache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
            // Subscribing here lets each instance drop the records of an account type as soon as
            // that account logs out.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only the branch for the logged-out type runs. CTP logout clears the Ctp list alone,
            // because no CTP ZJ or CQC collection exists. Any other asset type leaves everything
            // in place.
            if (e.LogoutedAccountType == AppAssetType.FTAsset)
            {
                mvpToraDepositeList.Clear();
                mvpToraCQCDepositeList.Clear();
                stockZJDepositeDatas.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.CreditAsset)
            {
                mvpCreditDepositeList.Clear();
                mvpCreditCQCDepositeList.Clear();
                creditZJDepositeDatas.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.CTPAsset)
            {
                mvpCtpDepositeList.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.OptionAsset) 
            {
				optionDepositeMap.Clear();
                optionCQCDepositeMap.Clear();
                optionZJDepositeDatas.Clear();
            }
        }

        /// <summary>
        /// Empties every collection without raising any update event, so listeners keep whatever
        /// they last read until the next write.
        /// </summary>
        public void ClearCache()
        {
            mvpCtpDepositeList.Clear();
            mvpToraDepositeList.Clear();
            mvpToraCQCDepositeList.Clear();
            mvpCreditDepositeList.Clear();
            mvpCreditCQCDepositeList.Clear();
            stockZJDepositeDatas.Clear();
            creditZJDepositeDatas.Clear();
            optionZJDepositeDatas.Clear();
            optionDepositeMap.Clear();
            optionCQCDepositeMap.Clear();
        }

        #region Interface Implementation
        /// <summary>
        /// data may be null, which lets a batch's closing callback carry no record and still raise
        /// the update event when islast is true.
        /// </summary>
        public void WriteCtpDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type)
        {
            //1.判断是否要加到缓存
            if (data != null)
            {
                bool foundInList = false;
                for (int i = 0; i < mvpCtpDepositeList.Count; i++)
                {
                    // A serial of "0" never matches, so each such record is appended. For example,
                    // two records with serial "0" end up as two entries, while two with serial
                    // "A1" collapse into one.
                    if (!"0".Equals(data.FundSerial)
                        && mvpCtpDepositeList[i].FundSerial == data.FundSerial)
                    {
                        mvpCtpDepositeList[i] = data;
                        foundInList = true;
                        break;
                    }
                }
                if (!foundInList)
                {
                    mvpCtpDepositeList.Add(data);
                }
            }

            #region 发布UI更新事件
            // Firing only on the last item stops listeners from re-reading the list once per
            // record in a batch.
            if (islast)
            {
                if (OnMvpCtpDepositeUpdated != null)
                {
                    OnMvpCtpDepositeUpdated();
                }
            }
            #endregion
            // The single-record event fires only for these four bank-query flow types, and only
            // with the batch's final non-null record.
            var UpdateBankInfoTypes = new List<AppWorkingFlowType> {
                AppWorkingFlowType.ReqQueryBankInfoMaintFlow,
                AppWorkingFlowType.ReqQueryBankAccountMoneyMaintFlow,
                AppWorkingFlowType.ReqQueryBankAccountMoney,
                AppWorkingFlowType.ReqQueryBankInfoMaintBackGroud
            };

            if (UpdateBankInfoTypes.Contains(type))
            {
                if(islast && data !=null)
                OnMvpCtpDepositeSingleUpdated?.Invoke(data);
            }
        }


        public void ClearToraDeposite()
        {
            mvpToraDepositeList.Clear();
        }

        /// <summary>
        /// Records are cached only for strategy-deposit queries, transfers, or QryFundFlow records
        /// whose TransSuccess is false. QryFundFlow records with TransSuccess true are not stored
        /// but can still reach the single-record event.
        /// </summary>
        public void WriteToraDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.QryFundFlow)
        {
            //1.判断是否要加到缓存
            if (data != null)
            {
                bool foundInList = false;
                if (type == AppWorkingFlowType.ReqQryStrategyDeposite 
                   || type == AppWorkingFlowType.ReqTransferMoney
                   || (type == AppWorkingFlowType.QryFundFlow && !data.TransSuccess))
                {
                    for (int i = 0; i < mvpToraDepositeList.Count; i++)
                    {
                        // A null or empty serial never matches an existing entry, so such a record
                        // is treated as new.
                        if (!string.IsNullOrEmpty(data.FundSerial)
                            && mvpToraDepositeList[i].FundSerial == data.FundSerial)
                        {
                            mvpToraDepositeList[i] = data;
                            foundInList = true;
                            break;
                        }
                    }
                    if (!foundInList)
                    {
                        // Only new records are checked against the current STK node. A record that
                        // replaces an existing entry by serial is stored whatever its ServerId.
                        if (data.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                            mvpToraDepositeList.Add(data);
                    }
                }
            }

            #region 发布UI更新事件
            if (islast)
            {
                if (OnMvpToraDepositeUpdated != null)
                {
                    OnMvpToraDepositeUpdated();
                }
            }                      
            #endregion

            // Raised for the last non-null QryFundFlow record even when the filter above kept it
            // out of the list.
            if (type == AppWorkingFlowType.QryFundFlow)
            {
                if (islast && data != null)
                    OnMvpToraDepositeSingleUpdated?.Invoke(data);
            }
        }

        /// <summary>
        /// Caches every non-null record by serial, whatever the type and whatever node it came
        /// from.
        /// </summary>
        public void WriteToraCQCDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.QryFundFlow)
        {
            //1.判断是否要加到缓存
            if (data != null)
            {
                bool foundInList = false;
                for (int i = 0; i < mvpToraCQCDepositeList.Count; i++)
                {
                    if (!string.IsNullOrEmpty(data.FundSerial)
                        && mvpToraCQCDepositeList[i].FundSerial == data.FundSerial)
                    {
                        mvpToraCQCDepositeList[i] = data;
                        foundInList = true;
                        break;
                    }
                }
                if (!foundInList)
                {
                    mvpToraCQCDepositeList.Add(data);
                }
            }

            #region 发布UI更新事件
            if (islast)
            {
                if (OnMvpToraCQCDepositeUpdated != null)
                {
                    OnMvpToraCQCDepositeUpdated();
                }
            }
            #endregion
        }

        public void WriteCreditDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.QryCreditFundFlow)
        {
            if (data != null)
            {
                bool foundInList = false;
                // responseType is stamped before the filter, so a record handed back to the caller
                // carries its flow type even if it is not cached.
                data.responseType = type;
                // && binds tighter than ||, so the TransSuccess test applies only to
                // QryCreditFundFlow. This matches the explicitly parenthesised Tora condition.
                if(type == AppWorkingFlowType.ReqQryCreditStrategyDeposite 
                    || type == AppWorkingFlowType.ReqCreditTransferMoney
                    || type == AppWorkingFlowType.QryCreditFundFlow  && !data.TransSuccess)
                {
                    for (int i = 0; i < mvpCreditDepositeList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(data.FundSerial)
                            && mvpCreditDepositeList[i].FundSerial == data.FundSerial)
                        {
                            mvpCreditDepositeList[i] = data;
                            foundInList = true;
                            break;
                        }
                    }
                    if (!foundInList)
                    {
                        // New credit records are kept only if they come from the current CRT node.
                        // Replacements by serial skip this check.
                        if (data.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                        mvpCreditDepositeList.Add(data);
                    }
                }
            }

            #region 发布UI更新事件
            if (islast)
            {
                if (OnMvpCreditDepositeUpdated != null)
                {
                    OnMvpCreditDepositeUpdated();
                }
            }
            #endregion
            if(type == AppWorkingFlowType.QryCreditFundFlow)
            {
                if (islast && data != null)
                    OnMvpCreditDepositeSingleUpdated?.Invoke(data);
            }
        }

        public void WriteCreditCQCDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.QryCreditFundFlow)
        {
            //1.判断是否要加到缓存
            if (data != null)
            {
                bool foundInList = false;
                for (int i = 0; i < mvpCreditCQCDepositeList.Count; i++)
                {
                    if (!string.IsNullOrEmpty(data.FundSerial)
                        && mvpCreditCQCDepositeList[i].FundSerial == data.FundSerial)
                    {
                        mvpCreditCQCDepositeList[i] = data;
                        foundInList = true;
                        break;
                    }
                }
                if (!foundInList)
                {
                    mvpCreditCQCDepositeList.Add(data);
                }
            }

            #region 发布UI更新事件
            if (islast)
            {
                if (OnMvpCreditCQCDepositeUpdated != null)
                {
                    OnMvpCreditCQCDepositeUpdated();
                }
            }
            #endregion
        }

        /// <summary>
        /// EditTransferBankFlow records are never stored. Instead, the last one is passed to
        /// OnLastOptionDepositeUpdated, separate from the option list.
        /// </summary>
        public void WriteOptionDeposite(AppOptionDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.ReqCapitalAccountInfoBackGroud)
        {
            //1.判断是否要加到缓存
            if (data != null &&  type != AppWorkingFlowType.EditTransferBankFlow)
            {
                optionDepositeMap[data.FundSerial] = data;
            }

            #region 发布UI更新事件
            if (islast)
            {
                if (OnOptionDepositeUpdated != null)
                {
                    OnOptionDepositeUpdated();
                }

                // Raised after OnOptionDepositeUpdated, and only when the batch's final record
                // belongs to the bank-transfer edit flow.
                if (type == AppWorkingFlowType.EditTransferBankFlow && data != null)  //最后一个期权出... ========> 加载期权银行余额
                {
                    DepositeUpdateEvtArgs evt = new DepositeUpdateEvtArgs {lastDepositeData = data };
                    OnLastOptionDepositeUpdated?.Invoke(this, evt);
                }
            }
            #endregion
        }

        public void WriteOptionCQCDeposite(AppOptionDepositeData data, bool islast)
        {
            //1.判断是否要加到缓存
            if (data != null)
            {
                // Same overwrite-by-serial rule as the option map, with no flow-type filter.
                optionCQCDepositeMap[data.FundSerial] = data;
            }
            #region 发布UI更新事件
            if (islast)
            {
                if (OnOptionCQCDepositeUpdated != null)
                {
                    OnOptionCQCDepositeUpdated();
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns the live list, so the caller sees later writes and clears, and any change it
        /// makes alters the cache.
        /// </summary>
        public List<AppDepositeData> GetCtpDeposite()
        {
            return mvpCtpDepositeList;
        }

        /// <summary>
        /// 切换节点后需要过滤
        /// </summary>
        /// <returns></returns>
        public List<AppDepositeData> GetToraDeposite()
        {
            // The filter runs at call time and returns a new list. After a node switch, records
            // from the old node stay in the cache but are hidden here.
            return mvpToraDepositeList.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
        }

        public List<AppDepositeData> GetToraCQCDeposite()
        {
            // No node filter, and the live list is returned.
            return mvpToraCQCDepositeList;
        }

        /// <summary>
        /// 切换节点后需要过滤
        /// </summary>
        /// <returns></returns>
        public List<AppDepositeData> GetCreditDeposite()
        {
            return mvpCreditDepositeList.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
        }

        public List<AppDepositeData> GetCreditCQCDeposite()
        {
            return mvpCreditCQCDepositeList;
        }
        /// <summary>
        /// 切换节点后需要过滤
        /// </summary>
        /// <returns></returns>
        public List<AppOptionDepositeData> GetOptionDeposite()
        {
            // Entries from option nodes other than the current one stay in the map but are left
            // out of the result.
            return optionDepositeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        public List<AppOptionDepositeData> GetOptionCQCDeposite()
        {
            // Returns a fresh copy of all values, with no node filter.
            return optionCQCDepositeMap.Values.ToList();
        }

        public AppAssetData GetCtpAsset()
        {
            return assetCache.GetCtpAsset();
        }

        public AppAssetData GetToraAsset()
        {
            return assetCache.GetToraAsset();
        }

        /// <summary>
        /// Adds the bank item to the Ctp asset object held by MvpAssetCache. When that asset is
        /// null nothing is added, but the event is still raised on islast.
        /// </summary>
        public void AddCtpBankInfo(string bnkId, string bnkAcct, string currencyId, bool islast)
        {
            AppAssetData ctpasset = GetCtpAsset();
            if (ctpasset != null)
            {
                ctpasset.AddCtpBankItem(bnkId, bnkAcct, currencyId);
            }
            if (islast)
            {
                if (OnMvpCtpBankInfoUpdated != null)
                {
                    OnMvpCtpBankInfoUpdated();
                }
            }
        }

        /// <summary>
        /// Sets the balance of the first bank account whose id matches by ordinal comparison.
        /// Unlike AddCtpBankInfo, this raises the event only when the Ctp asset exists.
        /// </summary>
        public void UpdateCtpBankBalance(string bankAccountId, double balance, bool islast)
        {
            AppAssetData ctpasset = GetCtpAsset();
            if (ctpasset != null)
            {
                foreach (var bankasset in ctpasset.BankAccountList)
                {
                    if (string.Compare(bankasset.BankAccountId, bankAccountId) == 0)
                    {
                        bankasset.Balance = balance;
                        break;
                    }
                }
                if (islast)
                {
                    if (OnMvpCtpBankBalanceUpdated != null)
                    {
                        OnMvpCtpBankBalanceUpdated();
                    }
                }

            }
        }

        public void UpdateToraBankBalance(AppDepositeData data, bool islast)
        {
            AppAssetData toraAsset = assetCache.GetToraAsset();
            // A record from a server other than the one the Tora asset belongs to is ignored
            // entirely, with no update and no event.
            if(data.ServerId == toraAsset.ServerId)
            {

                BankAccount bankdata =  toraAsset.BankAccountList.FirstOrDefault(x => x.BankAccountId == data.BankAccountId);
                if (bankdata != null)
                    bankdata.Balance = data.BankBalance;
                // Raised on islast even when no bank account matched the id, so listeners refresh
                // regardless.
                if (islast)
                    OnMvpToraBankBalanceUpdated?.Invoke();
            }
        }

        public void UpdateCreditBankBalance(AppDepositeData data, bool islast)
        {
            AppCreditTradingAccountData creditAsset = assetCache.GetCreditAsset();
            // Same server match rule as the Tora version, applied to the credit trading-account
            // asset.
            if (data.ServerId == creditAsset.ServerId)
            {
                BankAccount bankdata = creditAsset.BankAccountList.FirstOrDefault(x => x.BankAccountId == data.BankAccountId);
                if (bankdata != null)
                    bankdata.Balance = data.BankBalance;
                if (islast)
                    OnMvpCreditBankBalanceUpdated?.Invoke();
            }
        }

        /// <summary>
        /// Each snapshot is appended, so both lists grow until logout or ClearCache. The event
        /// fires only when the snapshot belongs to the current node of the chosen kind, though the
        /// snapshot is stored either way.
        /// </summary>
        public void UpdateJZFundBalance(AppZJDepositeData appZJDepositeData,bool isTora = true)
        {
            if (isTora)
            {
                stockZJDepositeDatas.Add(appZJDepositeData);
                if (appZJDepositeData.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                    OnJZFundBalanceUpdated?.Invoke();
            }
            else
            {
                creditZJDepositeDatas.Add(appZJDepositeData);
                if (appZJDepositeData.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                    OnJZFundBalanceUpdated?.Invoke();
            }
        }

        /// <summary>
        /// Each option asset on the record's server gets its matching bank balance set from Amount.
        /// When islast is true, the event fires once per such asset, so it can fire more than once.
        /// </summary>
        public void UpdateOptionBankBalance(AppOptionDepositeData data, bool islast)
        {
            if (data != null)
            {
                List<AppOptionTradingAccountData> optAssets = assetCache.GetOptionAsset();
                optAssets.ForEach(x=>
                {
                    if (x.ServerId == data.ServerId)
                    {
                        BankAccount bankdata = x.BankAccountList.FirstOrDefault(y => y.BankAccountId == data.BankAccountID);
                        if (bankdata != null)
                            bankdata.Balance = data.Amount;
                        if (islast)
                            OnMvpOptionBankBalanceUpdated?.Invoke();
                    }
                });
            }
        }

        /// <summary>
        /// The snapshot is always kept. The event fires only for the current OPT node.
        /// </summary>
        public void UpdateOptionJZFundBalance(AppZJDepositeData appZJDepositeData)
        {
            optionZJDepositeDatas.Add(appZJDepositeData);
            if(appZJDepositeData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                OnOptionJZFundBalanceUpdated?.Invoke();
        }

        public AppZJDepositeData GetAppZJDepositeData()
        {
            // Returns the newest snapshot for the current STK node, or null when none has arrived
            // for it.
            return stockZJDepositeDatas.LastOrDefault(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
        }

        public AppZJDepositeData GetAppCreditZJDepositeData()
        {
            // Same rule for the current CRT node.
            return creditZJDepositeDatas.LastOrDefault(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId);
        }

        public AppZJDepositeData GetOptionJZDeposite()
        {
            // Same rule for the current OPT node.
            return optionZJDepositeDatas.LastOrDefault(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId);
        }

        /// <summary>
        /// Bank and ZJ events raised by the balance methods above, each only under that method's
        /// server or node condition.
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCtpBankInfoUpdated;

        public event DlgMvpDepositeUpdated OnMvpCtpBankBalanceUpdated;

        public event DlgMvpDepositeUpdated OnMvpToraBankBalanceUpdated;

        public event DlgMvpDepositeUpdated OnMvpCreditBankBalanceUpdated;

        public event DlgMvpDepositeUpdated OnMvpOptionBankBalanceUpdated;

        public event DlgMvpDepositeUpdated OnJZFundBalanceUpdated;

        public event DlgMvpDepositeUpdated OnOptionJZFundBalanceUpdated;
        #endregion
    }
}
