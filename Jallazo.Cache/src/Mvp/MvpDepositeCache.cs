/*
 * Keeps fund-transfer records and bank-balance snapshots for four account kinds: futures (Ctp),
 * stock (Tora), credit and option, the last three each with a separate CQC store. It raises events
 * so that listeners can refresh. Write methods take one record per call with an islast flag, merge
 * the record into its store, and fire the kind's list-level event only when islast is true, so a
 * batch causes one refresh. Get methods read the stores, and several of them keep only entries
 * whose ServerId matches the current node from MtpNodeManger.Dft. Bank balances are written into
 * asset objects obtained from MvpAssetCache. Stores are emptied per kind on logout, or all at once
 * by ClearCache.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// Serves both the writing side (IWriteDepositeModel) and the reading side (IMvpDepositeModel)
    /// of the same stores, and ICacheClearer lets the whole cache be reset from outside.
    /// </summary>
    public class MvpDepositeCache : IWriteDepositeModel, IMvpDepositeModel, ICacheClearer
    {
        /// <summary>
        /// Holds the asset objects whose BankAccountList entries the balance-update methods change
        /// in place; GetCtpAsset reads from it directly.
        /// </summary>
        public MvpAssetCache assetCache;
        /// <summary>
        /// Events typed DlgMvpDepositeUpdated are invoked with no arguments and signal that a whole
        /// store changed; the DlgMvpDepositeUpdatedSingle events below pass the single record just
        /// handled.
        /// </summary>
        public event DlgMvpDepositeUpdated OnMvpCtpDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpToraDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpToraCQCDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpCreditDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpCreditCQCDepositeUpdated;
        public event DlgMvpDepositeUpdated OnOptionDepositeUpdated;
        public event DlgMvpDepositeUpdated OnOptionCQCDepositeUpdated;
        public event DlgMvpDepositeUpdatedSingle OnMvpToraDepositeSingleUpdated;
        public event DlgMvpDepositeUpdatedSingle OnMvpCtpDepositeSingleUpdated;
        public event DlgMvpDepositeUpdatedSingle OnMvpCreditDepositeSingleUpdated;
        public event EventHandler<DepositeUpdateEvtArgs> OnLastOptionDepositeUpdated;
        public event DlgMvpDepositeUpdated OnMvpCtpBankInfoUpdated;
        public event DlgMvpDepositeUpdated OnMvpCtpBankBalanceUpdated;
        public event DlgMvpDepositeUpdatedSingle OnMvpToraBankBalanceUpdated;
        public event DlgMvpDepositeUpdatedSingle OnMvpCreditBankBalanceUpdated;
        public event DlgMvpDepositeUpdated OnMvpOptionBankBalanceUpdated;
        public event DlgMvpDepositeUpdated OnJZFundBalanceUpdated;
        public event DlgMvpDepositeUpdated OnOptionJZFundBalanceUpdated;

        /// <summary>
        /// In each of these lists, a record with a usable FundSerial replaces the first earlier
        /// entry with the same serial at its position; any other record is appended, so insertion
        /// order is kept.
        /// </summary>
        public readonly List<AppDepositeData> mvpCtpDepositeList = new List<AppDepositeData>();		//CTP入出金资金流水反馈列表
        public readonly List<AppDepositeData> mvpToraDepositeList = new List<AppDepositeData>();    //Tora入出金列表
        public readonly List<AppDepositeData> mvpToraCQCDepositeList = new List<AppDepositeData>();    //TOra入出金列表(CQC轧差账户)
        public readonly List<AppDepositeData> mvpCreditDepositeList = new List<AppDepositeData>();    //信托入出金列表
        public readonly List<AppDepositeData> mvpCreditCQCDepositeList = new List<AppDepositeData>();    //信托入出金列表(CQC轧差账户)
        /// <summary>
        /// Keyed by FundSerial, so a later record with the same serial overwrites the earlier one
        /// and the map holds at most one record per serial; Dictionary does not guarantee the
        /// enumeration order of Values.
        /// </summary>
        public readonly Dictionary<int, AppOptionDepositeData> optionDepositeMap = new Dictionary<int, AppOptionDepositeData>();    //期权出入金资金流水反馈
        public readonly Dictionary<int, AppOptionDepositeData> optionCQCDepositeMap = new Dictionary<int, AppOptionDepositeData>();    //期权入出金资金流水(CQC轧差账户)

        /// <summary>
        /// Balance snapshots are only ever appended and never merged; readers take the last
        /// matching entry for a server, so the newest snapshot wins.
        /// </summary>
        public readonly List<AppZJDepositeData> stockZJDepositeDatas = new List<AppZJDepositeData>(); //stock入出金更新后的银行余额
        public readonly List<AppZJDepositeData> creditZJDepositeDatas = new List<AppZJDepositeData>(); //credit入出金更新后的银行余额
        public readonly List<AppZJDepositeData> optionZJDepositeDatas = new List<AppZJDepositeData>(); //option入出金更新后的银行余额

        public MvpDepositeCache()
        {
            // The "as" cast gives null if the registered instance is not an MvpAssetCache; every
            // method below that reaches assetCache depends on this lookup.
            assetCache = AppCacheFactory.GetCacheInstance("MvpAssetCache")as MvpAssetCache;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Each asset type clears only its own stores: 期货 has no CQC list or balance-snapshot
            // list, and an asset type not listed here clears nothing.
            if (e.LogoutedAccountType == AppAssetType.普通)
            {
                mvpToraDepositeList.Clear();
                mvpToraCQCDepositeList.Clear();
                
                stockZJDepositeDatas.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.信托)
            {
                mvpCreditDepositeList.Clear();
                mvpCreditCQCDepositeList.Clear();
                creditZJDepositeDatas.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.期货)
            {
                mvpCtpDepositeList.Clear();
            }
            else if (e.LogoutedAccountType==AppAssetType.期权)
            {
                optionDepositeMap.Clear();
                optionCQCDepositeMap.Clear();
                optionZJDepositeDatas.Clear();
            }
        }

        /// <summary>
        /// Unlike the logout handler, this empties all ten stores whatever account is involved.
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

        /// <summary>
        /// Merges one futures record. The check only reads FundSerial, so the other fields of a
        /// replaced entry are taken entirely from the new record.
        /// </summary>
        public void WriteCtpDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type)
        {
            if (data != null)
            {
                bool isExit = false;
                //check duplicate
                for (int i = 0; i < mvpCtpDepositeList.Count; i++)
                {
                    // A serial of "0" never counts as a duplicate. For example, if the list holds
                    // serial "A1", a new "A1" record replaces it and Count stays the same, while
                    // two records with serial "0" are both appended.
                    if (!"0".Equals(data.FundSerial) && mvpCtpDepositeList[i].FundSerial == data.FundSerial)
                    {
                        mvpCtpDepositeList[i] = data;
                        isExit = true;
                        break;
                    }
                }

                if (!isExit)
                {
                    mvpCtpDepositeList.Add(data);
                }
            }

            // Fires even when data is null, so a caller can close a batch by passing a null record
            // with islast set.
            if (islast)
            {
                OnMvpCtpDepositeUpdated?.Invoke();
            }

            var types = new List<AppWorkingFlowType> {
                AppWorkingFlowType.出入金查询 ,
                AppWorkingFlowType.期货银行账户出入金请求回报,
                AppWorkingFlowType.请求期货银行签约 ,
                AppWorkingFlowType.期货银行查询余额回报,
            };
            // The single-record event fires only for the four flow types listed above, and only
            // for the last, non-null record of a batch.
            if (types.Contains(type))
            {
                if (islast && data != null)
                {
                    OnMvpCtpDepositeSingleUpdated?.Invoke(data);
                }
            }



        }

        public void ClearToraDeposite()
        {
            mvpToraDepositeList.Clear();
        }

        public void WriteToraDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.证券银行出入金请求回报)
        {
            if (data != null)
            {
                bool isExit = false;
                // Only binding replies and failed transfer-request replies are merged. A
                // successful 证券银行出入金请求回报 is not stored, but it still reaches the single-record
                // event and NotifyFund below.
                if (type == AppWorkingFlowType.证券银行绑定回报 || type == AppWorkingFlowType.账户绑定 ||
                    (type == AppWorkingFlowType.证券银行出入金请求回报 && !data.TransSuccess))//多次出入金间隔;


                {
                    //check duplicate

                    for (int i = 0; i < mvpToraDepositeList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(data.FundSerial) && mvpToraDepositeList[i].FundSerial == data.FundSerial)
                        {
                            mvpToraDepositeList[i] = data;
                            isExit = true;
                            break;
                        }
                    }

                    if (!isExit)
                    {
                        // In multi-node mode every new record is kept. In single-node mode a
                        // record is kept only if its ServerId equals the current stock node's id,
                        // and it is dropped when no current stock node is set.
                        if (Global.IsSTKMultiNode)
                            mvpToraDepositeList.Add(data);
                        //单服资金交互时绑定多个节点
                        else if (MtpNodeManger.Dft.CurSTKNode != null && data.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                            mvpToraDepositeList.Add(data);
                    }
                }
            }

            if (islast)
            {
                OnMvpToraDepositeUpdated?.Invoke();
            }

            if (type == AppWorkingFlowType.证券银行出入金请求回报)
            {
                if (islast && data != null)
                {
                    OnMvpToraDepositeSingleUpdated?.Invoke(data);
                }
            }
            // Forwarding happens for every non-null record of these three types, regardless of
            // islast and of whether the record was stored above.
            if
                (
                    (data != null && (type == AppWorkingFlowType.证券银行绑定回报 || type == AppWorkingFlowType.证券银行出入金请求回报 || type == AppWorkingFlowType.证券银行查询余额回报))
                )
            {
                DeepOrderTransferBridge.NotifyFund(data, type);
            }
        }

        /// <summary>
        /// Unlike WriteToraDeposite, this store takes every non-null record without a flow-type or
        /// node filter; a record with a null or empty FundSerial never matches and is always
        /// appended.
        /// </summary>
        public void WriteToraCQCDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.证券银行出入金请求回报)
        {
            if (data != null)
            {
                bool isExit = false;
                //check duplicate
                for (int i = 0; i < mvpToraCQCDepositeList.Count; i++)
                {
                    if (!string.IsNullOrEmpty(data.FundSerial) && mvpToraCQCDepositeList[i].FundSerial == data.FundSerial)
                    {
                        mvpToraCQCDepositeList[i] = data;
                        isExit = true;
                        break;
                    }
                }

                if (!isExit)
                {
                    mvpToraCQCDepositeList.Add(data);
                }
            }

            if (islast)
            {
                OnMvpToraCQCDepositeUpdated?.Invoke();
            }

        }

        public void WriteCreditDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.信托银行出入金请求回报)
        {
            if (data != null)
            {
                bool isExit = false;
                // The flow type is stamped on the record before filtering, so even records that
                // are not stored carry it when they are passed to the single-record event.
                data.responseType = type;
                // Same rule as the stock path: binding and query replies are merged, and
                // transfer-request replies are merged only when TransSuccess is false.
                if (type == AppWorkingFlowType.信托出入金查询 || type == AppWorkingFlowType.信托账户绑定 ||
                    (type == AppWorkingFlowType.信托银行出入金请求回报 && !data.TransSuccess))//多次出入金间隔;
                {
                    //check duplicate
                    for (int i = 0; i < mvpCreditDepositeList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(data.FundSerial) && mvpCreditDepositeList[i].FundSerial == data.FundSerial)
                        {
                            mvpCreditDepositeList[i] = data;
                            isExit = true;
                            break;
                        }
                    }

                    if (!isExit)
                    {
                        //单服资金交互时绑定多个节点
                        if (Global.IsCRTMultiNode || data.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                            mvpCreditDepositeList.Add(data);
                    }
                }
            }

            if (islast)
            {
                OnMvpCreditDepositeUpdated?.Invoke();
            }

            if (type == AppWorkingFlowType.信托银行出入金请求回报)
            {
                if (islast && data != null)
                {
                    OnMvpCreditDepositeSingleUpdated?.Invoke(data);
                }
            }
        }

        public void WriteCreditCQCDeposite(AppDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.信托银行出入金请求回报)
        {
            if (data != null)
            {
                bool isExit = false;
                //check duplicate
                for (int i = 0; i < mvpCreditCQCDepositeList.Count; i++)
                {
                    if (!string.IsNullOrEmpty(data.FundSerial) && mvpCreditCQCDepositeList[i].FundSerial == data.FundSerial)
                    {
                        mvpCreditCQCDepositeList[i] = data;
                        isExit = true;
                        break;
                    }
                }

                if (!isExit)
                {
                    mvpCreditCQCDepositeList.Add(data);
                }
            }

            if (islast)
            {
                OnMvpCreditCQCDepositeUpdated?.Invoke();
            }
        }

        /// <summary>
        /// Records of type 期权出入金请求 are not stored. On the last record they are handed to
        /// OnLastOptionDepositeUpdated in a DepositeUpdateEvtArgs; every other type upserts by
        /// FundSerial.
        /// </summary>
        public void WriteOptionDeposite(AppOptionDepositeData data, bool islast, AppWorkingFlowType type = AppWorkingFlowType.期权查询未成交委托返回)
        {
            if (data != null && type != AppWorkingFlowType.期权出入金请求)
            {
                optionDepositeMap[data.FundSerial] = data;
            }

            if (islast)
            {
                OnOptionDepositeUpdated?.Invoke();
                if (type == AppWorkingFlowType.期权出入金请求 && data != null)
                {
                    DepositeUpdateEvtArgs arg = new DepositeUpdateEvtArgs();
                    arg.lastDepositeData = data;
                    OnLastOptionDepositeUpdated?.Invoke(this, arg);
                }
            }
        }

        /// <summary>
        /// Upserts by FundSerial with no type or node filter; the list-level event fires only when
        /// islast is true.
        /// </summary>
        public void WriteOptionCQCDeposite(AppOptionDepositeData data, bool islast)
        {
            if (data != null)
            {
                optionCQCDepositeMap[data.FundSerial] = data;
            }

            if (islast)
            {
                OnOptionCQCDepositeUpdated?.Invoke();
            }
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so changes made by the caller change the
        /// cache; the CQC getters below do the same.
        /// </summary>
        public List<AppDepositeData> GetCtpDeposite()
        {
            return mvpCtpDepositeList;
        }

        /// <summary>
        /// Returns a new list. In single-node mode it keeps only the current stock node's entries
        /// and needs CurSTKNode to be set.
        /// </summary>
        public List<AppDepositeData> GetToraDeposite()
        {
            if (Global.IsSTKMultiNode)
                return mvpToraDepositeList.ToList();
            else
                return mvpToraDepositeList.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
        }

        public List<AppDepositeData> GetToraCQCDeposite()
        {
            return mvpToraCQCDepositeList;
        }

        /// <summary>
        /// Filtering here depends on whether a current credit node is set, not on IsCRTMultiNode,
        /// so when a node is set only that node's entries are returned, even in multi-node mode.
        /// </summary>
        public List<AppDepositeData> GetCreditDeposite()
        {
            if (MtpNodeManger.Dft.CurCRTNode != null)
            {
                return mvpCreditDepositeList.Where(x =>
                    x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
            }
            else
            {
                return mvpCreditDepositeList.ToList();
            }
        }

        public List<AppDepositeData> GetCreditCQCDeposite()
        {
            return mvpCreditCQCDepositeList;
        }

        /// <summary>
        /// Needs CurOPTNode to be set; the result is a new list whose order follows the
        /// dictionary's Values.
        /// </summary>
        public List<AppOptionDepositeData> GetOptionDeposite()
        {
            //此处过滤出服务器id等于当前期权交易服务器的数据
            return optionDepositeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        public List<AppOptionDepositeData> GetOptionCQCDeposite()
        {
            return optionCQCDepositeMap.Values.ToList();
        }

        public AppAssetData GetCtpAsset()
        {
            return assetCache.GetCtpAsset();
        }

        /// <summary>
        /// Adds the bank item only when the futures asset exists, but still fires the update event
        /// on islast either way.
        /// </summary>
        public void AddCtpBankInfo(string bnkId, string bnkAcct, string currencyId, bool islast)
        {
            AppAssetData assetData = GetCtpAsset();
            if (assetData != null)
            {
                assetData.AddCtpBankItem(bnkId, bnkAcct, currencyId);
            }

            if (islast)
            {
                OnMvpCtpBankInfoUpdated?.Invoke();
            }
        }

        /// <summary>
        /// Sets the balance on the first account whose id matches exactly (ordinal compare); the
        /// event fires on islast only if the asset exists, even when no account matched.
        /// </summary>
        public void UpdateCtpBankBalance(string bankAccountId, double balance, bool islast)
        {
            AppAssetData assetData = GetCtpAsset();
            if (assetData != null)
            {
                foreach (BankAccount item in assetData.BankAccountList)
                {
                    if (string.Compare(item.BankAccountId, bankAccountId) == 0)
                    {
                        item.Balance = balance;
                        break;
                    }
                }

                if (islast)
                {
                    OnMvpCtpBankBalanceUpdated?.Invoke();
                }
            }
        }

        /// <summary>
        /// data must be non-null because its ServerId is read immediately. The event fires on
        /// islast once the asset is found, whether or not a bank account matched.
        /// </summary>
        public void UpdateToraBankBalance(AppDepositeData data, bool islast)
        {
            AppAssetData assetData = assetCache.GetToraAssetByServerID(data.ServerId);
            if (assetData != null && data.ServerId == assetData.ServerId)
            {
                BankAccount bankAccount = assetData.BankAccountList.FirstOrDefault(x => x.BankAccountId == data.BankAccountId);
                if (bankAccount != null)
                    bankAccount.Balance = data.BankBalance;
                if(islast)
                    OnMvpToraBankBalanceUpdated?.Invoke(data);
            }
        }

        public void UpdateCreditBankBalance(AppDepositeData data, bool islast)
        {
            // The null-conditional passes a null server id when data is null; the guard below then
            // makes the call do nothing.
            AppCreditTradingAccountData CreditData = assetCache.GetCreditAssetByServerID(data?.ServerId);
            if (data != null && CreditData != null)
            {
                if (data.ServerId == CreditData.ServerId)
                {
                    BankAccount bankAccount = CreditData.BankAccountList.FirstOrDefault(x => x.BankAccountId == data.BankAccountId);
                    if (bankAccount != null)
                        bankAccount.Balance = data.BankBalance;
                    if (islast)
                        OnMvpCreditBankBalanceUpdated?.Invoke(data);
                }
            }
        }

        /// <summary>
        /// isTora picks the stock or credit snapshot store. The snapshot is always appended, but
        /// the event fires only in multi-node mode or when the snapshot belongs to the current node
        /// of that kind.
        /// </summary>
        public void UpdateJZFundBalance(AppZJDepositeData appZJDepositeData, bool isTora = true)
        {
            if (isTora)
            {
                stockZJDepositeDatas.Add(appZJDepositeData);
                if (Global.IsSTKMultiNode || appZJDepositeData.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                    OnJZFundBalanceUpdated?.Invoke();
            }
            else
            {
                creditZJDepositeDatas.Add(appZJDepositeData);
                if (Global.IsCRTMultiNode || appZJDepositeData.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                    OnJZFundBalanceUpdated?.Invoke();
            }
        }

        /// <summary>
        /// Each option asset with the same ServerId gets its matching account balance set from
        /// data.Amount. On islast, the event fires once per matching asset, so it does not fire at
        /// all when no asset matches.
        /// </summary>
        public void UpdateOptionBankBalance(AppOptionDepositeData data, bool islast)
        {
            if (data != null)
            {
                List<AppOptionTradingAccountData> assetData = assetCache.GetOptionAsset();
                assetData.ForEach(x =>
                {
                    if (x.ServerId == data.ServerId)
                    {
                        BankAccount bankAccount = x.BankAccountList.FirstOrDefault(y =>
                            y.BankAccountId == data.BankAccountID);
                        if (bankAccount != null)
                            bankAccount.Balance = data.Amount;
                        if (islast)
                            OnMvpOptionBankBalanceUpdated?.Invoke();
                    }
                });
            }
        }

        /// <summary>
        /// Always appends, and fires the event only for the current option node, with no multi-node
        /// branch; CurOPTNode has to be set.
        /// </summary>
        public void UpdateOptionJZFundBalance(AppZJDepositeData appZJDepositeData)
        {
            optionZJDepositeDatas.Add(appZJDepositeData);
            if (appZJDepositeData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                OnOptionJZFundBalanceUpdated?.Invoke();
        }

        /// <summary>
        /// isAll returns a copy of every stock snapshot. Otherwise it returns a one-element list
        /// holding the newest snapshot for the current stock node, or a null element if there is
        /// none. For example, with [n1:100, n2:50, n1:80] and current node n1, the result is
        /// [n1:80].
        /// </summary>
        public List<AppZJDepositeData> GetAppZJDepositeData(bool isAll)
        {
            if (isAll)
            {
                return stockZJDepositeDatas.ToList();
            }
            else
            {
                return new List<AppZJDepositeData>
                {
                    stockZJDepositeDatas.LastOrDefault(x=>x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId),
                };
            }
        }

        /// <summary>
        /// Same rule as GetAppZJDepositeData, applied to credit snapshots and the current credit
        /// node.
        /// </summary>
        public List<AppZJDepositeData> GetAppCreditZJDepositeData(bool isAll)
        {
            if (isAll)
            {
                return creditZJDepositeDatas.ToList();
            }
            else
            {
                return new List<AppZJDepositeData>
                {
                    creditZJDepositeDatas.LastOrDefault(x=>x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId),
                };
            }
        }

        /// <summary>
        /// Returns the newest option snapshot for the current option node, or null when there is
        /// none.
        /// </summary>
        public AppZJDepositeData GetOptionJZDeposite()
        {
            return optionZJDepositeDatas.LastOrDefault(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId);
        }
    }
}
