/*
 * Holds in-memory position, debt, quota, fund-detail, transfer, repo and IPO data for futures,
 * stock, credit and option accounts. Write methods fill the caches and Get and Find methods read
 * them back. Query rows arrive one at a time with an is-last flag: most writers upsert into a
 * concurrent dictionary under the row's own key and raise the matching update event once the last
 * row is stored. Refreshed rows take price-driven fields such as market value, profit and daily
 * buy/sell totals from the entry they replace, and fill writers add trade money to those daily
 * totals. Futures and stock rows share one map and are told apart by AssetClassName. A logout
 * clears only the caches of that asset type, and ClearCache empties most of the maps at once.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Cache.Mvp
{
    /** 该接口直接面向的是MVP GUI. */
    public class MvpPositionCache : IWritePositionModel, IMvpPositionModel, ICacheClearer
    {
        /// <summary>
        /// Most events are raised by the write method for their data kind once the last-flagged row
        /// is stored, and some by UpdateToGui on demand; the bool passed differs between writers
        /// and is handed to subscribers as it is.
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCtpPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpToraPositionUpdated;
        public event DlgMvpCQCPositionUpdated OnMvpToraCQCPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditCQCPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditDebtUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditCQCDebtUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditPositionQuotaUpdated;
        //待偿券
        public event DlgMvpPositionUpdated OnMvpCreditBrokerSecurityUpdated;
        public event DlgMvpPositionUpdated OnOptionPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCQCPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpToraOrderFundDetailUpdated;//Mvp资金
        public event DlgMvpPositionUpdated OnMvpCreditOrderFundDetailUpdated;//Mvp资金
        public event DlgMvpPositionUpdated OnMvpOptionOrderFundDetailUpdated;//Mvp资金
        public event DlgMvpPositionUpdated OnMvpToraPositionTransferDetailUpdated;//Mvp转仓
        public event DlgMvpPositionUpdated OnMvpCreditPositionTransferDetailUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditRepaymentDataUpdated;//MVP信用归还数据推送
        public event DlgMvpPositionUpdated OnOptionLockPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCombPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCombPositionDetailUpdated;
        /// <summary>
        /// Creates every cache empty and builds its own instrument model for name and tick lookups.
        /// It subscribes to that model's security-list updates and to the global logout notifier,
        /// so futures names get refreshed and per-account caches get dropped without any call from
        /// outside.
        /// </summary>
        public MvpPositionCache()
        {
            mvpPositionColl = new ConcurrentDictionary<string, AppCommonPositionData>();
            mCreditPositionMap = new ConcurrentDictionary<string, AppCreditPositionData>();
            mCreditDebtMap = new ConcurrentDictionary<string, AppCreditCreditDebtData>();
            mCreditPositionQuotaMap = new ConcurrentDictionary<string, AppCreditPositionQuotaData>();
            mCreditBrokerCreditSecurityMap = new ConcurrentDictionary<string, AppCreditBrokerCreditSecurity>();
            optionPositionMap = new ConcurrentDictionary<string, AppOptionPositionData>();
            optionCQCPositionMap = new ConcurrentDictionary<string, AppOptionPositionData>();
            optionLockPositionMap = new ConcurrentDictionary<string, AppOptionLockPositionData>();
            optionCombPositionMap = new ConcurrentDictionary<string, AppOptionCombPositionData>();
            optionCombPositionDetailMap = new ConcurrentDictionary<string, AppOptionCombPositionDetailData>();
            toraOrderFundDetailMap = new ConcurrentDictionary<string, AppToraOrderFundDetailData>();
            creditOrderFundDetailMap = new ConcurrentDictionary<string, AppCreditOrderFundDetailData>();
            optionOrderFundDetailMap = new ConcurrentDictionary<string, AppOptionOrderFundDetailData>();
            toraPositionTransferDetailList = new List<AppPositionTransferDetail>();
            creditPositionTransferDetailList = new List<AppPositionTransferDetail>();
            creditRepaymentDataMap = new ConcurrentDictionary<string, AppCreditRepaymentData>();
            mvpCQCPositionColl = new ConcurrentDictionary<string, AppCommonPositionData>();
            mCreditCQCPositionMap = new ConcurrentDictionary<string, AppCreditPositionData>();
            mvpCQCPrematiOrder = new ConcurrentDictionary<string, AppPrematuiityRepoOrderData>();
            mvpToraPrematiOrder = new ConcurrentDictionary<string, AppPrematuiityRepoOrderData>();
            mCreditCQCDebtMap = new ConcurrentDictionary<string, AppCreditCreditDebtData>();
            PostionTradeProfitSrc = new ConcurrentDictionary<string, double>();
            ipoInfoDatas_stock = new List<IPOInfoData>();
            instModel = new MvpInstrumentModel();
            instModel.OnSecurityListUpdated += InstModel_OnSecurityListUpdated;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

        }

        /// <summary>
        /// Re-resolves futures names after a futures security list arrives, so rows written before
        /// the list loaded no longer show only their code. It walks every entry in mvpPositionColl
        /// whatever its AssetClassName; list updates for other asset types are ignored.
        /// </summary>
        private void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            if (e.AssetType == AppAssetType.A_Futures)
            {
                foreach (var item in this.mvpPositionColl.Values)
                {
                    this.assignFutureSecurityName(item);
                }
            }
        }

        /// <summary>
        /// Drops only the caches of the asset type that logged out. Futures and stock rows share
        /// mvpPositionColl, so those two cases remove entries by AssetClassName instead of clearing
        /// the map; ToList takes a snapshot first so entries can be removed while looping.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            
            if (e.LogoutedAccountType == AppAssetType.A_Futures)
            {
                foreach (var item in this.mvpPositionColl.ToList())
                {
                    if (item.Value.AssetClassName == "期货")
                    {
                        AppCommonPositionData aa;
                        this.mvpPositionColl.TryRemove(item.Key, out aa);
                    }
                }
            }
            else if (e.LogoutedAccountType == AppAssetType.A_TwoGears)
            {
                foreach (var item in this.mvpPositionColl.ToList())
                {
                    if (item.Value.AssetClassName == "股票")
                    {
                        AppCommonPositionData aa;
                        this.mvpPositionColl.TryRemove(item.Key, out aa);
                        AppCommonPositionData ul;
                        this.mvpCQCPositionColl.TryRemove(item.Key, out ul);
                    }
                }
                this.toraOrderFundDetailMap.Clear();
                this.mvpCQCPrematiOrder.Clear();
                this.mvpToraPrematiOrder.Clear();
                this.mvpCQCPositionColl.Clear();
                // Resetting the flag makes GetCQCToraPositions return an empty list until a new
                // CQC query ends with its closing null row.
                this.qryCqcPostionDone = false;
                this.toraPositionTransferDetailList.Clear();
                this.ipoInfoDatas_stock.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.A_TwoGears_OnCredit)
            {
                // A credit logout clears every credit cache, including the CQC debt and CQC
                // position maps; the stock maps and the shared mvpPositionColl are left as they
                // are.
                this.mCreditPositionMap.Clear();
                this.mCreditDebtMap.Clear();
                this.mCreditPositionQuotaMap.Clear();
                this.mCreditBrokerCreditSecurityMap.Clear();
                this.creditOrderFundDetailMap.Clear();
                this.mCreditCQCDebtMap.Clear();
                this.mCreditCQCPositionMap.Clear();
                this.creditPositionTransferDetailList.Clear();
                this.creditRepaymentDataMap.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.A_Option)
            {
                this.optionPositionMap.Clear();
                this.optionCQCPositionMap.Clear();
                this.optionLockPositionMap.Clear();
                this.optionCombPositionMap.Clear();
                this.optionCombPositionDetailMap.Clear();
                this.optionOrderFundDetailMap.Clear();
            }
        }

        /// <summary>
        /// Empties the position, debt, quota, fund-detail, transfer, repayment and repo caches for
        /// all asset types in one call. The IPO list, PostionTradeProfitSrc and the
        /// qryCqcPostionDone flag are left as they are, so if a CQC query had finished,
        /// GetCQCToraPositions goes on returning the now empty CQC map.
        /// </summary>
        public void ClearCache()
        {
            this.mvpPositionColl.Clear();
            this.mCreditPositionMap.Clear();
            this.mCreditDebtMap.Clear();
            this.mCreditPositionQuotaMap.Clear();
            this.mCreditBrokerCreditSecurityMap.Clear();
            this.mvpCQCPositionColl.Clear();

            this.optionPositionMap.Clear();
            this.optionCQCPositionMap.Clear(); 
            this.optionLockPositionMap.Clear();
            this.optionCombPositionMap.Clear();
            this.optionCombPositionDetailMap.Clear();
            this.toraOrderFundDetailMap.Clear();
            this.creditOrderFundDetailMap.Clear();
            this.optionOrderFundDetailMap.Clear();
            this.toraPositionTransferDetailList.Clear();
            this.creditPositionTransferDetailList.Clear();
            this.creditRepaymentDataMap.Clear();
            this.mCreditCQCPositionMap.Clear();
            this.mvpCQCPrematiOrder.Clear();
            this.mvpToraPrematiOrder.Clear();
            this.mCreditCQCDebtMap.Clear();

        }

        /// <summary>
        /// Looks up an option row by code plus English exchange id. On a hit the row gets the
        /// option's name, its type and the security object itself. UnderlyingMultiple is filled
        /// only when the row reports zero, so a nonzero value from the feed is kept. On a miss only
        /// the name is set, to the code.
        /// </summary>
        private void assignSecurityName(AppOptionPositionData data)
        {
            AppOptionSecurityData security = this.instModel.FindOptionSecurity(data.SecurityID + "." + data.EngExchangeID);
            if (security != null)
            {
                data.undSecurity = security; //期权对应的标的证券需要缓存
                data.SecurityName = security.SecurityName;
                data.OptionsType = security.OptionsType;
                if (data.UnderlyingMultiple == 0)
                    data.UnderlyingMultiple = security.UnderlyingMultiple;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
        }

        /// <summary>
        /// Lock positions use the general instrument lookup, keyed by code and English exchange id;
        /// a miss leaves the code as the displayed name.
        /// </summary>
        private void assignSecurityName(AppOptionLockPositionData data)
        {
            AppInstrumentData security = this.instModel.FindSecurity(data.SecurityID + "." + data.EngExchangeID);
            if (security != null)
            {
                data.SecurityName = security.SecurityName;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
        }

        /** private method: 为Position数据分配证券名称 */
        private void assignSecurityName(AppCommonPositionData data)
        {
            // Looks up only when the row has no name or its name equals the code, so a name that
            // is already resolved is kept. For example, SecurityID "600000" with SecurityName
            // "600000" triggers a lookup under "600000." plus ExchangeIdStr, and a miss writes the
            // code back.
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                AppInstrumentData security = this.instModel.FindSecurity(data.SecurityID + "." + data.ExchangeIdStr);
                if (security != null)
                {
                    data.SecurityName = security.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /** private method: 为Position数据分配证券名称 */
        private void assignSecurityName(AppCreditPositionData creditPositionData)
        {
            // Same rule as the stock variant, but it looks in the credit security list and trims
            // surrounding whitespace from the found name.
            if (string.IsNullOrEmpty(creditPositionData.SecurityName) || creditPositionData.SecurityName == creditPositionData.SecurityID)
            {
                AppCreditSecurityData security = this.instModel.FindCreditSecurity(creditPositionData.SecurityID + "." + creditPositionData.ExchangeIDStr);
                if (security != null)
                    creditPositionData.SecurityName = security.SecurityName.Trim();
                else
                    creditPositionData.SecurityName = creditPositionData.SecurityID;
            }
        }

        /// <summary>
        /// Unlike the stock variants, this always looks up and overwrites the name, which lets it
        /// rerun on every futures list update. A miss sets the name to the code and CtpProductID to
        /// the character '1'.
        /// </summary>
        private void assignFutureSecurityName(AppCommonPositionData data)
        {
            AppInstrumentData security = this.instModel.FindFutureSecurity(data.SecurityID + "." + data.ExchangeIdStr);
            if (security != null)
            {
                data.SecurityName = security.SecurityName;
                data.CtpProductID = security.ProductId;
            }
            else
            {
                data.SecurityName = data.SecurityID;
                data.CtpProductID = '1';
            }
        }

        /// <summary>
        /// Buffers the futures rows of one query response until the last-flagged call, so the cache
        /// is replaced as a batch rather than row by row; the buffer is emptied after each flush.
        /// </summary>
        private readonly List<AppCommonPositionData> mTempCtpPositions = new List<AppCommonPositionData>();

        #region IWritePositionModel 实现
        /// <summary>
        /// A null row with islast true still flushes the buffer, so a response can end with an
        /// empty marker. On flush every futures entry is removed first and the buffered rows are
        /// then written, which makes positions closed since the previous query disappear.
        /// </summary>
        public void WriteCtpPosition(AppCommonPositionData pPosition, bool islast)
        {
            if (pPosition != null)
            {
                this.assignFutureSecurityName(pPosition);
                this.mTempCtpPositions.Add(pPosition);
            }
            if (islast)
            {
                foreach (var item in this.mvpPositionColl.ToList())
                {
                    if (item.Value.AssetClassName == "期货")
                    {
                        AppCommonPositionData aa;
                        this.mvpPositionColl.TryRemove(item.Key, out aa);
                    }
                }

                // Because futures entries were just removed, a hit below comes either from an
                // earlier row of this same batch with the same PrmKey or from an entry of another
                // class under that key. An old row is merged only when it holds a positive
                // position.
                foreach (var pos in mTempCtpPositions)
                {
                    AppCommonPositionData oldPos;
                    if (this.mvpPositionColl.TryGetValue(pos.PrmKey, out oldPos))
                    {
                        if (oldPos.Position > 0)
                        {
                            double newMarketValue = pos.MarketValue;
                            pos.CurPrice = oldPos.CurPrice;
                            pos.MarketValue = oldPos.MarketValue;
                            pos.PositionCostPrice = oldPos.PositionCostPrice;
                            pos.PositionHoldingCostPrice = oldPos.PositionHoldingCostPrice;
                            pos.FloatingProfit = oldPos.FloatingProfit;
                            if(pos.IsSHFE())
                            {
                                pos.TdPosition += oldPos.TdPosition;
                                pos.Position += oldPos.Position;
                                pos.YdPosition = pos.Position - pos.TdPosition;
                                pos.AvailablePosition += oldPos.AvailablePosition;
                                // MarketValue is the sum of the new row's own value and the old
                                // row's value.
                                pos.MarketValue = newMarketValue + oldPos.MarketValue;
                                pos.PositionCost =pos.PositionCost + oldPos.PositionCost;
                                pos.PositionHoldingCost = pos.PositionHoldingCost + oldPos.PositionHoldingCost;
                                pos.UseMargin += oldPos.UseMargin;
                            }
                        }
                    }
                    // Every IsSHFE row gets its yesterday quantity as total minus today, including
                    // rows with no earlier match; the row then replaces any map entry under its
                    // key.
                    if (pos.IsSHFE()) pos.YdPosition = pos.Position - pos.TdPosition;
                    mvpPositionColl[pos.PrmKey] = pos;
                }
                this.mTempCtpPositions.Clear();

                // Raised once per batch after the buffer is cleared, so subscribers read the
                // complete new futures set.
                OnMvpCtpPositionUpdated?.Invoke(false);
            }
        }

        /// <summary>
        /// Upserts a stock position from a query. If an entry with the same PrmKey exists, its
        /// price-driven and daily fields are copied onto the new row, so a query refresh does not
        /// blank live market value, profit and buy/sell totals. Market value is rounded to cents:
        /// 1234.5678 becomes 1234.57.
        /// </summary>
        public void WriteToraPosition(AppCommonPositionData data, bool islast)
        {
            if (data != null)
            {
                this.assignSecurityName(data);
                AppCommonPositionData poss;
                if (mvpPositionColl.TryGetValue(data.PrmKey, out poss))
                {
                    data.CurPrice = poss.CurPrice;
                    data.MarketValue = Math.Round(poss.MarketValue * 100) / 100;
                    data.FloatingProfit = poss.FloatingProfit;
                    data.DailyBuyAmount = poss.DailyBuyAmount;
                    data.DailySellAmount = poss.DailySellAmount;
                    data.DailyProfit = poss.DailyProfit;
                    data.ProfitRatio = poss.ProfitRatio;
                    data.DayPriceChangePercent = poss.DayPriceChangePercent;
                }
                string securityKey = data.SecurityID + "." + data.ExchangeIdStr;
                // Cost prices are rounded to one more decimal than the tick lookup returns; a
                // result of 2 rounds 10.12345 to 10.123. The guard skips rounding when the lookup
                // returns -2, because tick then becomes -1.
                int tick = this.instModel.GetPriceTick(securityKey);
                tick = tick + 1;
                if (tick != -1)
                {
                    double costprice = Math.Round(data.PositionCostPrice, tick);
                    data.PositionCostPrice = costprice;
                    data.PositionHoldingCostPrice = Math.Round(data.PositionHoldingCostPrice, tick);
                }
                mvpPositionColl[data.PrmKey] = data;
            }
            // The update event fires only for the last row of the current stock node's response;
            // rows from other nodes are stored without an event. With a null last row the
            // comparison is against null, so the event fires only if the current node id is null
            // too.
            if (islast && data?.ServerId == MtpNodeManger.Dft.CurSTKNodeId)
            {
                OnMvpToraPositionUpdated?.Invoke(false);
            }
        }

        /// <summary>
        /// Adds one stock fill's trade money to the day's buy or sell total for its holding. If the
        /// holding is not cached yet, a placeholder carrying only identity fields is added to hold
        /// the total; a later query row for that holding takes the totals over through the copy in
        /// WriteToraPosition.
        /// </summary>
        public void WriteToraPosition(AppCommonFillData data)
        {
            if(data != null)
            {
                // The key has the layout server_investor_shareholder_code_exchange_ with a
                // trailing underscore. The placeholder is stored under its PrmKey but read back
                // under this Key, so the two strings must match or the indexer below throws
                // KeyNotFoundException.
                String Key = data.ServerId + "_" + data.InvestorId + "_" + data.ShareHolderId+ "_" + data.SecurityId + "_" + data.ExchangeIdStr + "_";
                if(!mvpPositionColl.ContainsKey(Key))
                {
                    AppCommonPositionData pos = new AppCommonPositionData()
                    {
                        ExchangeId = data.ExchangeId,
                        ExchangeIdStr = data.ExchangeIdStr,
                        SecurityID = data.SecurityId,
                        InvestorID = data.InvestorId,
                        ShareHolderID = data.ShareHolderId,
                        ServerId=data.ServerId
                    };
                    mvpPositionColl[pos.PrmKey] = pos;
                }
                // Direction '0' counts as a buy and '1' as a sell; any other direction value
                // leaves both totals unchanged.
                if(data.Direction == '0')
                {
                    mvpPositionColl[Key].DailyBuyAmount += data.TradeMoney;
                }
                else if(data.Direction == '1')
                {
                    mvpPositionColl[Key].DailySellAmount += data.TradeMoney;
                }
            }
        }

        /// <summary>
        /// Upserts a repo maturity row by PrmKey. The isLast flag is not used and no event is
        /// raised, so readers pull the data through GetCQCPrematiRepoOrder.
        /// </summary>
        public void WritePrematurityRepoOrder(AppPrematuiityRepoOrderData data, bool isLast)
        {
            if (data != null)
            {
                mvpCQCPrematiOrder[data.PrmKey] = data;
            }
        }

        /// <summary>
        /// Same as the CQC repo writer, but it fills the separate stock-side map that
        /// GetToraPrematiRepoOrder reads.
        /// </summary>
        public void WriteToraPrematurityRepoOrder(AppPrematuiityRepoOrderData data, bool isLast)
        {
            if (data != null)
            {
                mvpToraPrematiOrder[data.PrmKey] = data;
            }
        }

        /// <summary>
        /// A CQC row is written twice. A clone goes through WriteToraPosition into the shared
        /// position map, which can raise the stock update event. The original is then renamed,
        /// merged with the previous CQC entry and stored under PrmCQCKey.
        /// </summary>
        public void WriteCQCToraPosition(AppCommonPositionData data, bool islast)
        {
            if(data != null)
            {
                this.WriteToraPosition(data.Clone(), islast);

                // Here the name is always looked up and overwritten, whereas assignSecurityName
                // keeps a name that is already resolved.
                AppInstrumentData security = this.instModel.FindSecurity(data.SecurityID + "." + data.ExchangeIdStr);
                if (security != null)
                {
                    data.SecurityName = security.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }

                AppCommonPositionData poss;
                // Carries live fields over from the previous CQC entry under PrmCQCKey; unlike the
                // stock writer, daily profit, profit ratio and change percent are not copied.
                if (mvpCQCPositionColl.TryGetValue(data.PrmCQCKey, out poss))
                {
                    data.MarketValue = Math.Round(poss.MarketValue * 100) / 100;
                    data.FloatingProfit = poss.FloatingProfit;
                    data.CurPrice = poss.CurPrice;
                    data.DailyBuyAmount = poss.DailyBuyAmount;
                    data.DailySellAmount = poss.DailySellAmount;
                }
                string securityKey = data.SecurityID + "." + data.ExchangeIdStr;
                int tick = this.instModel.GetPriceTick(securityKey);
                tick = tick + 1;
                if (tick != -1)
                {
                    double costprice = Math.Round(data.PositionCostPrice, tick);
                    data.PositionCostPrice = costprice;
                    data.PositionHoldingCostPrice = Math.Round(data.PositionHoldingCostPrice, tick);
                }

                // A failure while storing the row is logged with its key and swallowed, so later
                // rows of the response are still processed.
                try
                {
                    mvpCQCPositionColl[data.PrmCQCKey] = data;
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Info("CQC持仓刷新异常:" + ex.Message.ToString() + ",key" + data.PrmCQCKey);
                }
            }
            else
            {
                // Only a call with null data and islast true marks the CQC query complete; until
                // then GetCQCToraPositions returns an empty list. No event is raised here.
                if(islast)
                {
                    this.qryCqcPostionDone = true;
                }
            }
        }

        /// <summary>
        /// Unlike the stock fill writer, this adds trade money only to a CQC holding already cached
        /// under the same underscore key; fills for holdings with no CQC row are ignored.
        /// </summary>
        public void WriteCQCToraPosition(AppCommonFillData data)
        {
            if (data != null)
            {
                String Key = data.ServerId + "_" + data.InvestorId + "_" + data.ShareHolderId + "_" + data.SecurityId + "_" + data.ExchangeIdStr + "_";
                if (mvpCQCPositionColl.ContainsKey(Key))
                {
                    if (data.Direction == '0')
                    {
                        mvpCQCPositionColl[Key].DailyBuyAmount += data.TradeMoney;
                    }
                    else if (data.Direction == '1')
                    {
                        mvpCQCPositionColl[Key].DailySellAmount += data.TradeMoney;
                    }
                }

            }
        }

        /// <summary>
        /// Credit counterpart of WriteToraPosition. It names the row, carries live fields over from
        /// the entry under the same PrmKey, rounds market value to cents and the cost price by the
        /// credit tick, then upserts. The event fires only for the last row of the current credit
        /// node.
        /// </summary>
        public void WriteCreditPosition(AppCreditPositionData data, bool islast)
        {
            
            if (data != null)
            {
                this.assignSecurityName(data);
                AppCreditPositionData creditPos;
                if (mCreditPositionMap.TryGetValue(data.PrmKey, out creditPos))
                {
                    data.LastPrice = creditPos.LastPrice;
                    data.MarketValue = Math.Round(creditPos.MarketValue * 100) / 100;
                    data.FloatingProfit = creditPos.FloatingProfit;
                    data.DayPriceChangePercent = creditPos.DayPriceChangePercent;
                    data.SinglePositionRate = creditPos.SinglePositionRate;
                    data.DailyBuyAmount = creditPos.DailyBuyAmount;
                    data.DailySellAmount = creditPos.DailySellAmount;
                    data.DailyProfit = creditPos.DailyProfit;
                    data.ProfitRatio = creditPos.ProfitRatio;
                }
                // Only PositionCostPrice is rounded here; the holding cost price is kept as
                // received. A tick result of 1 gives 2 decimals, so 8.456 becomes 8.46.
                string securityKey = data.SecurityID + "." + data.ExchangeIDStr;
                int tick = this.instModel.GetCreditPriceTick(securityKey);
                
                tick = tick + 1;
                if (tick != -1)
                {
                    double costprice = Math.Round(data.PositionCostPrice, tick);
                    data.PositionCostPrice = costprice;
                }
                mCreditPositionMap[data.PrmKey] = data;
            }
            if (islast && data?.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
            {
                OnMvpCreditPositionUpdated?.Invoke(false);
            }
        }

        /// <summary>
        /// 收到信用成交时，刷新累计买入卖出金额
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditPosition(AppCreditTradeData data)
        {
            if (data != null)
            {
                // Credit fills use a dot-joined key of server, code and exchange id: server "A1",
                // code "000001" and exchange "EX" give "A1.000001.EX". If that key is missing, a
                // placeholder holding only exchange, code and server is inserted under it, and its
                // daily buy or sell total is then raised by the trade money.
                string Key = data.ServerId + "." +  data.SecurityID + "." + data.ExchangeIDStr;
                if (!mCreditPositionMap.ContainsKey(Key))
                {
                    AppCreditPositionData pos = new AppCreditPositionData()
                    {
                        ExchangeID = data.ExchangeID,
                        SecurityID = data.SecurityID,
                        ServerId = data.ServerId
                    };
                    mCreditPositionMap[Key] = pos;
                }

                AppCreditPositionData creditPos;
                if (mCreditPositionMap.TryGetValue(Key, out creditPos))
                {
                    if (data.Direction == '0')
                    {
                        creditPos.DailyBuyAmount += data.TradeMoney;
                    }
                    else if (data.Direction == '1')
                    {
                        creditPos.DailySellAmount += data.TradeMoney;
                    }
                }

            }
        }

        /// <summary>
        /// Credit version of WriteCQCToraPosition. A clone goes through WriteCreditPosition, then
        /// the original is renamed from the credit list, merged with the previous entry under
        /// PrmCQCKey and stored there. The CQC event fires on any last row, without the node check
        /// the plain credit writer uses.
        /// </summary>
        public void WriteCreditCQCPosition(AppCreditPositionData data, bool islast)
        {
            if (data != null)
            {
                this.WriteCreditPosition(data.Clone(), islast);
                AppCreditSecurityData security = this.instModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (security != null)
                    data.SecurityName = security.SecurityName.Trim();
                else
                    data.SecurityName = data.SecurityID;

                AppCreditPositionData creditPos;
                if (mCreditCQCPositionMap.TryGetValue(data.PrmCQCKey, out creditPos))
                {
                    data.MarketValue = Math.Round(creditPos.MarketValue * 100) / 100;
                    data.FloatingProfit = creditPos.FloatingProfit;
                    data.LastPrice = creditPos.LastPrice;
                    data.DailyBuyAmount = creditPos.DailyBuyAmount;
                    data.DailySellAmount = creditPos.DailySellAmount;
                    data.DailyProfit = creditPos.DailyProfit;
                    data.ProfitRatio = creditPos.ProfitRatio;
                }
                string securityKey = data.SecurityID + "." + data.ExchangeIDStr;
                int tick = this.instModel.GetCreditPriceTick(securityKey);
                tick = tick + 1;
                if (tick != -1)
                {
                    double costprice = Math.Round(data.PositionCostPrice, tick);
                    data.PositionCostPrice = costprice;
                }
                mCreditCQCPositionMap[data.PrmCQCKey] = data;
            }
            if (islast)
            {
                OnMvpCreditCQCPositionUpdated?.Invoke(false);
            }
        }

        /// <summary>
        /// Adds credit fill money only to an existing CQC credit entry under the dot-joined key; no
        /// placeholder is created.
        /// </summary>
        public void WriteCreditCQCPosition(AppCreditTradeData data)
        {
            if (data != null)
            {
                string Key = data.ServerId + "." + data.SecurityID + "." + data.ExchangeIDStr;
                AppCreditPositionData creditPos;
                if (mCreditCQCPositionMap.TryGetValue(Key, out creditPos))
                {
                    if (data.Direction == '0')
                    {
                        creditPos.DailyBuyAmount += data.TradeMoney;
                    }
                    else if (data.Direction == '1')
                    {
                        creditPos.DailySellAmount += data.TradeMoney;
                    }
                }
            }
        }

        /// <summary>
        /// Upserts by PrimaryKey after resolving option details and raises the event on the last
        /// row. Rows from all option nodes are kept, and GetOptionPositions applies the node
        /// filter.
        /// </summary>
        public void WriteOptionPosition(AppOptionPositionData data, bool isLast)
        {
            if (data != null)
            {
                this.assignSecurityName(data);
                optionPositionMap[data.PrimaryKey] = data;
            }

            if (isLast)
                OnOptionPositionUpdated?.Invoke(false);
        }

        /// <summary>
        /// Same flow as WriteOptionPosition, but into the separate CQC option map, which
        /// GetOptionCQCPositions returns with no node filter.
        /// </summary>
        public void WriteOptionCQCPosition(AppOptionPositionData data, bool isLast)
        {
            if (data != null)
            {
                this.assignSecurityName(data);
                optionCQCPositionMap[data.PrimaryKey] = data;
            }

            if (isLast)
                OnOptionCQCPositionUpdated?.Invoke(false);
        }

        /// <summary>
        /// Lock rows are named through the general instrument lookup; the event is raised with
        /// true, while the option position writers pass false.
        /// </summary>
        public void WriteOptionLockPosition(AppOptionLockPositionData data, bool isLast)
        {
            if (data != null)
            {
                this.assignSecurityName(data);
                optionLockPositionMap[data.PrimaryKey] = data;
            }

            if (isLast)
                OnOptionLockPositionUpdated?.Invoke(true);
        }
        //CSingleOptCombHoldingField
        public void WriteOptionCombPosition(AppOptionCombPositionData data, bool isLast)
        {
            // Combination rows are stored as received under PrimaryKey with no name lookup; a
            // later row with the same key replaces the earlier one.
            if (data != null)
            {
                optionCombPositionMap[data.PrimaryKey] = data;
            }

            if (isLast)
                OnOptionCombPositionUpdated?.Invoke(true);
        }
        //CCombHoldingDetailField
        public void WriteOptionCombPositionDetail(AppOptionCombPositionDetailData data, bool isLast)
        {
            if (data != null)
            {
                optionCombPositionDetailMap[data.PrimaryKey] = data;
            }

            if (isLast)
                OnOptionCombPositionDetailUpdated?.Invoke(true);
        }

        /// <summary>
        /// Appends every non-null row, so repeated responses add duplicates until a stock logout
        /// clears the list. isLast is ignored and no event fires. The cast throws
        /// InvalidCastException for any object that is not IPOInfoData.
        /// </summary>
        public void WriteIPOInfo(object data, bool isLast)
        {
            if (data != null)
            {
                this.ipoInfoDatas_stock.Add((IPOInfoData)data);
            }
        }

        /// <summary>
        /// Returns a new list built from the cached rows; adding items to it or removing them
        /// leaves the cache unchanged.
        /// </summary>
        public List<IPOInfoData> GetIPOInfoDatas_Stock()
        {
            return new List<IPOInfoData>(this.ipoInfoDatas_stock);
        }

        /// <summary>
        /// Upserts by PrmKey and keeps rows for every server; GetCreditDebts applies the node
        /// filter when asked.
        /// </summary>
        public void WriteCreditDebt(AppCreditCreditDebtData data, bool islast)
        {
            
            if (data != null)
            {
                mCreditDebtMap[data.PrmKey] = data;
            }
            if (islast)
                OnMvpCreditDebtUpdated?.Invoke(true);
        }

        /// <summary>
        /// Same as WriteCreditDebt, but into the CQC debt map, which GetCreditCQCDebts reads back
        /// unfiltered.
        /// </summary>
        public void WriteCQCCreditDebt(AppCreditCreditDebtData data, bool islast)
        {
            
            if (data != null)
            {
                mCreditCQCDebtMap[data.PrmKey] = data;
            }
            if (islast)
                OnMvpCreditCQCDebtUpdated?.Invoke(true);

        }
        //目前信用额度已经推送全部额度不需要再记录
        //根据交易通知，目前确认一次信用资金更新会推送担保品额度，融资融券额度和每日每券额度
        public void WriteCreditPositionQuota(AppCreditPositionQuotaData data, bool islast)
        {
            // Keeps the first row seen for each key and drops any later row with the same PrmKey.
            // New quota values for a key therefore land only after ClearCreditPositionQuota, a
            // credit logout or ClearCache has emptied the map.
            if (data != null)
            {
                AppCreditPositionQuotaData chache;
                if (!mCreditPositionQuotaMap.TryGetValue(data.PrmKey, out chache))
                    mCreditPositionQuotaMap[data.PrmKey] = data;
            }
            if(islast) OnMvpCreditPositionQuotaUpdated?.Invoke(true);
        }
        //待偿还券
        public void WriteCreditBrokerSecurity(AppCreditBrokerCreditSecurity data, bool islast)
        {
            // Same first-wins rule as the quota map; an entry changes only after a credit logout
            // or ClearCache.
            if (data != null)
            {
                AppCreditBrokerCreditSecurity chache;
                if (!mCreditBrokerCreditSecurityMap.TryGetValue(data.PrmKey,out chache))
                    mCreditBrokerCreditSecurityMap[data.PrmKey] = data;
            }
            if(islast) OnMvpCreditBrokerSecurityUpdated?.Invoke(true);
        }


        /// <summary>
        /// Upserts by PrmKey and raises the event on the last row; rows leave only through
        /// ClearToraOrderFundDetail, a stock logout or ClearCache.
        /// </summary>
        public void WriteToraOrderFundDetail(AppToraOrderFundDetailData data, bool islast)
        {
            if (data != null)
            {
                this.toraOrderFundDetailMap[data.PrmKey] = data;

            }
            if (islast)
                OnMvpToraOrderFundDetailUpdated?.Invoke(true);
        }

        public void WriteCreditOrderFundDetail(AppCreditOrderFundDetailData data, bool islast)
        {
            if (data != null)
            {
                this.creditOrderFundDetailMap[data.PrmKey] = data;

            }
            if (islast)
                OnMvpCreditOrderFundDetailUpdated?.Invoke(true);
        }

        /// <summary>
        /// Update-or-append. A row with a nonzero PositionSerial replaces the first entry that has
        /// the same PrmKey; a row with PositionSerial 0, or with no match, is appended. Zero-serial
        /// rows can therefore pile up under one key until the list is cleared.
        /// </summary>
        public void WriteToraPositionTransferDetail(AppPositionTransferDetail data, bool isLast)
        {
            if (data != null)
            {
                if(data.PositionSerial != 0 && this.toraPositionTransferDetailList.Any(x=>x.PrmKey == data.PrmKey))
                {
                    for (int ii = 0;ii<this.toraPositionTransferDetailList.Count;ii++)
                    {
                        if(this.toraPositionTransferDetailList[ii].PrmKey == data.PrmKey)
                        {
                            this.toraPositionTransferDetailList[ii] = data;
                            break;
                        }
                    }
                }
                else
                {
                    this.toraPositionTransferDetailList.Add(data);
                }
            }
            if (isLast)
                OnMvpToraPositionTransferDetailUpdated?.Invoke(true);
        }

        /// <summary>
        /// Same update-or-append rule as the stock transfer list, applied to the credit list.
        /// </summary>
        public void WriteCreditPositionTransferDetail(AppPositionTransferDetail data, bool isLast)
        {
            if (data != null)
            {
                if (data.PositionSerial != 0 && this.creditPositionTransferDetailList.Any(x => x.PrmKey == data.PrmKey))
                {
                    for (int ii = 0; ii < this.creditPositionTransferDetailList.Count; ii++)
                    {
                        if (this.creditPositionTransferDetailList[ii].PrmKey == data.PrmKey)
                        {
                            this.creditPositionTransferDetailList[ii] = data;
                            break;
                        }
                    }
                }
                else
                {
                    this.creditPositionTransferDetailList.Add(data);
                }
            }
            if (isLast)
                OnMvpCreditPositionTransferDetailUpdated?.Invoke(true);
        }

        /// <summary>
        /// Upserts repayment rows by PrmKey and raises the event on the last row; entries leave
        /// only on a credit logout or ClearCache.
        /// </summary>
        public void WriteCreditRepaymentData(AppCreditRepaymentData data, bool isLast)
        {
            if (data != null)
            {
                this.creditRepaymentDataMap[data.PrmKey] = data;

            }
            if (isLast)
                OnMvpCreditRepaymentDataUpdated?.Invoke(true);
        }

        /// <summary>
        /// Option fund details are keyed by PrimaryKey rather than PrmKey and upserted; the event
        /// fires on the last row.
        /// </summary>
        public void WriteOptionOrderFundDetail(AppOptionOrderFundDetailData data, bool isLast)
        {
            if (data != null)
            {
                this.optionOrderFundDetailMap[data.PrimaryKey] = data;

            }
            if (isLast)
                OnMvpOptionOrderFundDetailUpdated?.Invoke(true);
        }


        #endregion

        #region IMvpPositionModel 实现
        /// <summary>
        /// Shared by futures and stock rows; readers and the logout handler tell them apart by
        /// AssetClassName "期货" or "股票". Query rows are keyed by PrmKey, and stock fill placeholders
        /// are looked up by the underscore key.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCommonPositionData> mvpPositionColl;

        /// <summary>
        /// CQC持仓比较特殊的：
        ///  1. 查询返回的是正向回购券的持仓
        ///  2. 解析回购券冻结持仓为证券持仓类型并返回
        ///  3. 其他同普通证券持仓无区别
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCommonPositionData> mvpCQCPositionColl;


        /// <summary>
        /// 正回购到期上交所返回的是pos
        ///  1. 上证返回的是回购到期
        ///  2. 解析回购到期为到期正回购类型并返回
        /// </summary>
        private readonly ConcurrentDictionary<string, AppPrematuiityRepoOrderData> mvpCQCPrematiOrder;
        /// <summary>
        /// 正回购到期上交所返回的是pos
        ///  1. 上证返回的是回购到期
        ///  2. 解析回购到期为到期正回购类型并返回
        /// </summary>
        private readonly ConcurrentDictionary<string, AppPrematuiityRepoOrderData> mvpToraPrematiOrder;

        /// <summary>
        /// 到期的正回购查询不同交给单独的缓存保存
        /// </summary>
        public List<AppPrematuiityRepoOrderData> GetCQCPrematiRepoOrder()
        {
            // Returns a snapshot taken with ToList; later writes do not change the returned list.
            return this.mvpCQCPrematiOrder.Values.ToList();
        }

        public List<AppPrematuiityRepoOrderData> GetToraPrematiRepoOrder()
        {
            return this.mvpToraPrematiOrder.Values.ToList();
        }

        private readonly ConcurrentDictionary<string, AppCreditPositionData> mCreditPositionMap;
        //信用融资融券分开保存，方便进行分类统计展示
        //如果前端想查融资融券一起的合计就需要另外保存一份
        //融资负债记录融资，融券负债记录负债
        private readonly ConcurrentDictionary<string, AppCreditCreditDebtData> mCreditDebtMap;
        private readonly ConcurrentDictionary<string, AppCreditCreditDebtData> mCreditCQCDebtMap;
        //额度信息是统一额度界面查询而来，本地做一次缓存方便查询，理论只有一份
        private readonly ConcurrentDictionary<string, AppCreditPositionQuotaData> mCreditPositionQuotaMap;
        // 待偿券
        private readonly ConcurrentDictionary<string, AppCreditBrokerCreditSecurity> mCreditBrokerCreditSecurityMap;
        /**key为系统内股东账户，也就是对应 ServerId + "." + SecurityId + "." + ExchangeId 
        * 查询返回的全是负回购持仓转换而来，做个本地保存 
        * 字段信息基本和mCreditPositionMap#AppCreditPositionData相同，就不修改结构了保存到mCreditPositionMap就行 
        * 不过这里的负回购持仓超出了融资融券的界限不能保存进去，还是需要创建单独的map来保存 
        */
        private readonly ConcurrentDictionary<string, AppCreditPositionData> mCreditCQCPositionMap;
        /** 信用融入融出需要新增一个统计缓存 */
        private readonly ConcurrentDictionary<string, double> PostionTradeProfitSrc;
        /// <summary>
        /// Holds option positions from every node; the readers filter by CurOPTNode.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionPositionData> optionPositionMap;
        /**解析申报类型交易委托，解析申报类型查询委托 */
        private readonly ConcurrentDictionary<string, AppOptionPositionData> optionCQCPositionMap;
        private readonly ConcurrentDictionary<string, AppOptionLockPositionData> optionLockPositionMap;
        private readonly ConcurrentDictionary<string, AppOptionCombPositionData> optionCombPositionMap;
        private readonly ConcurrentDictionary<string, AppOptionCombPositionDetailData> optionCombPositionDetailMap;
        private readonly ConcurrentDictionary<string, AppToraOrderFundDetailData> toraOrderFundDetailMap; //Mvp资金
        private readonly ConcurrentDictionary<string, AppCreditOrderFundDetailData> creditOrderFundDetailMap; //Mvp资金
        private readonly ConcurrentDictionary<string, AppOptionOrderFundDetailData> optionOrderFundDetailMap; //Mvp资金
        /// <summary>
        /// These are plain lists in arrival order, and the getters hand out these same list
        /// objects, not copies.
        /// </summary>
        private readonly List<AppPositionTransferDetail> toraPositionTransferDetailList; //Mvp转仓
        private readonly List<AppPositionTransferDetail> creditPositionTransferDetailList;//Mvp信用转仓 
        private readonly ConcurrentDictionary<string, AppCreditRepaymentData> creditRepaymentDataMap;   //Mvp信用归还数据推送
        /// <summary>
        /// Filled by WriteIPOInfo in arrival order and emptied only on a stock logout.
        /// </summary>
        private readonly List<IPOInfoData> ipoInfoDatas_stock;


        /**  MvpInstrumentModel, MvpPositionCache都使用该持有模型. */
        private readonly MvpInstrumentModel instModel;

        /// <summary>
        /// Set by the closing null row of a CQC stock query and reset on a stock logout;
        /// GetCQCToraPositions checks it.
        /// </summary>
        private bool qryCqcPostionDone = false;

        public List<AppCommonPositionData> GetCtpPositions()
        {
            // Filters the shared map by AssetClassName "期货"; futures rows are not filtered by
            // node.
            return this.mvpPositionColl.Values.ToList().FindAll(x => string.Compare(x.AssetClassName, "期货") == 0);
        }

        /// <summary>
        /// With isCurNode true and a current stock node set, only that node's stock rows are
        /// returned. With no current node set, it falls back to the stock rows of all nodes.
        /// </summary>
        public List<AppCommonPositionData> GetToraPositions(bool isCurNode=true)
        {
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null)
            {
                return this.mvpPositionColl.Values.ToList().FindAll(x => string.Compare(x.AssetClassName, "股票") == 0
                && string.Compare(x.ServerId, MtpNodeManger.Dft.CurSTKNode.nodeId) == 0
                );
            }
            else
            {
                return this.mvpPositionColl.Values.ToList().FindAll(x => string.Compare(x.AssetClassName, "股票") == 0
                );
            }
        }

        /// <summary>
        /// Until the first CQC query has completed, this returns an empty list rather than a partly
        /// loaded set.
        /// </summary>
        public List<AppCommonPositionData> GetCQCToraPositions()
        {
            if (this.qryCqcPostionDone)
            {
                return this.mvpCQCPositionColl.Values.ToList();
            }
            else return new List<AppCommonPositionData>();
        }

        public List<AppCreditPositionData> GetCQCCreditPositions()
        {
            return this.mCreditCQCPositionMap.Values.ToList();
        }

        /**  融资融券 */
        public List<AppCreditPositionData> GetCreditPositions(bool isCurNode = true)
        {
            // With isCurNode true, only rows whose ServerId equals the current credit node id are
            // kept.
            if (isCurNode)
            {
                return this.mCreditPositionMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId).ToList();
            }
            else
            {
                return this.mCreditPositionMap.Values.ToList();
            }
        }

        public List<AppCreditCreditDebtData> GetCreditDebts(bool isCurNode=true)
        {
            if(isCurNode)
            {
                return this.mCreditDebtMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId).ToList();
            }
            else
            {
                return this.mCreditDebtMap.Values.ToList();
            }
        }

        //融资数据，融券数据分开存数方便分类展示，额度类型数组
        public List<AppCreditCreditDebtData> GetCreditCQCDebts()
        {
            return this.mCreditCQCDebtMap.Values.ToList();
        }
        //信用归还数据统一资金显示
        public List<AppCreditRepaymentData> GetCreditRepaymentData()
        {
            return this.creditRepaymentDataMap.Values.ToList();
        }

        public List<AppToraOrderFundDetailData> GetToraOrderFundDetail()
        {
            return this.toraOrderFundDetailMap.Values.ToList();
        }

        public List<AppOptionOrderFundDetailData> GetOptionOrderFundDtls()
        {
            return this.optionOrderFundDetailMap.Values.ToList();
        }

        /// <summary>
        /// Empties the stock fund details. WriteToraOrderFundDetail only adds or replaces, so rows
        /// drop out only here, on a stock logout or in ClearCache.
        /// </summary>
        public void ClearToraOrderFundDetail()
        {
            this.toraOrderFundDetailMap.Clear();
        }

        public List<AppCreditOrderFundDetailData> GetCreditOrderFundDetail()
        {
            return this.creditOrderFundDetailMap.Values.ToList();
        }

        /// <summary>
        /// Returns the live list itself, so rows the writer adds afterwards show up in it.
        /// </summary>
        public List<AppPositionTransferDetail> GetToraPositionTransferDetail()
        {
            return this.toraPositionTransferDetailList;
        }

        public List<AppPositionTransferDetail> GetCreditPositionTransferDetail()
        {
            return this.creditPositionTransferDetailList;
        }

        /**  根据资产类型推送给GUI. */
        public void UpdateToGui(int pAssetType)
        {
            // Asset enum values select the plain position events, and the literal codes 4, 5 and 6
            // select the stock CQC, credit CQC and option CQC events. The stock CQC event uses a
            // different delegate and is invoked with null; any other code does nothing.
            switch (pAssetType)
            {
                case (int)AppAssetType.A_Futures:
                    OnMvpCtpPositionUpdated?.Invoke(true);
                    break;
                case (int)AppAssetType.A_TwoGears:
                    OnMvpToraPositionUpdated?.Invoke(true);
                    break;
                case (int)AppAssetType.A_TwoGears_OnCredit:
                    OnMvpCreditPositionUpdated?.Invoke(true);
                    break;
                case (int)AppAssetType.A_Option:
                    OnOptionPositionUpdated?.Invoke(true);
                    break;
                case 4: //上交所持仓参考
                    OnMvpToraCQCPositionUpdated?.Invoke(null);
                    break;
                case 5: //信用负回购
                    OnMvpCreditCQCPositionUpdated?.Invoke(true);
                    break;
                case 6: //期权解析报单
                    OnOptionCQCPositionUpdated?.Invoke(true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Matches code and exchange within the current stock node. CurSTKNode is read inside the
        /// filter for each row, so it must be set whenever the map has rows.
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return this.mvpPositionColl.Values.ToList().FindAll(x => string.Compare(x.SecurityID, pSecurityId) == 0
               && string.Compare(x.ExchangeIdStr, pExchangeId) == 0
               && string.Compare(x.ServerId, MtpNodeManger.Dft.CurSTKNode.nodeId) == 0);
        }

        /// <summary>
        /// Adds an investor filter to the previous overload, with the same requirement that
        /// CurSTKNode is set.
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string investorID, string pSecurityId, string pExchangeId)
        {
            return this.mvpPositionColl.Values.ToList().FindAll(x => string.Compare(x.SecurityID, pSecurityId) == 0
               && string.Compare(x.ExchangeIdStr, pExchangeId) == 0
               && string.Compare(x.InvestorID, investorID) == 0
               && string.Compare(x.ServerId, MtpNodeManger.Dft.CurSTKNode.nodeId) == 0
               );
        }

        /// <summary>
        /// Credit counterpart filtered by investor, code, exchange and current credit node;
        /// CurCRTNode must be set whenever the map has rows.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositions(string investorID, string pSecurityId, string pExchangeId)
        {
            return this.mCreditPositionMap.Values.ToList().FindAll(x => string.Compare(x.SecurityID, pSecurityId) == 0
               && string.Compare(x.ExchangeIDStr, pExchangeId) == 0
               && string.Compare(x.InvestorID, investorID) == 0
               && string.Compare(x.ServerId, MtpNodeManger.Dft.CurCRTNode.nodeId)==0
               );
        }

        public List<AppCreditPositionData> FindCreditPositions(string pSecurityId, string pExchangeId)
        {
            return this.mCreditPositionMap.Values.ToList().FindAll(x => string.Compare(x.SecurityID, pSecurityId) == 0
               && string.Compare(x.ExchangeIDStr, pExchangeId) == 0
               && string.Compare(x.ServerId, MtpNodeManger.Dft.CurCRTNode.nodeId) == 0
               );
        }

        /// <summary>
        /// Returns only the quotas of the current credit node, with the same requirement that
        /// CurCRTNode is set.
        /// </summary>
        public List<AppCreditPositionQuotaData> GetCreditPositionQuotas()
        {
            return this.mCreditPositionQuotaMap.Values.Where(x=>x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
        }

        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity()
        {
            return this.mCreditBrokerCreditSecurityMap.Values.ToList();
        }

        public List<AppOptionPositionData> GetOptionPositions()
        {
            return this.optionPositionMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        public List<AppOptionPositionData> GetOptionCQCPositions()
        {
            return this.optionCQCPositionMap.Values.ToList();
        }

        public List<AppOptionLockPositionData> GetOptionLockPositions()
        {
            return this.optionLockPositionMap.Values.Where(x=>x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }
        //CSingleOptCombHoldingField
        public List<AppOptionCombPositionData> GetOptionCombPositions()
        {
            return this.optionCombPositionMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }
        //CCombHoldingDetailField
        public List<AppOptionCombPositionDetailData> GetOptionCombPositionDetails()
        {
            return this.optionCombPositionDetailMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        /// <summary>
        /// A null or empty investor id defaults to the logged-in option investor, and results are
        /// limited to the current option node.
        /// </summary>
        public List<AppOptionPositionData> FindOptionPositions(string investorID, string securityID, string exchangeID)
        {
            if (string.IsNullOrEmpty(investorID))
                investorID = Global.LoginedOptionInvestorID;
            return this.optionPositionMap.Values.Where(x => x.InvestorID == investorID
               && x.SecurityID == securityID
               && x.EngExchangeID == exchangeID
               && x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        /// <summary>
        /// Apart from a credit logout or ClearCache, this is the only way for
        /// WriteCreditPositionQuota to accept new values for a key it already holds.
        /// </summary>
        public void ClearCreditPositionQuota()
        {
            mCreditPositionQuotaMap.Clear();
        }

        public void ClearCreditDebt()
        {
            mCreditDebtMap.Clear();
        }

        public void ClearCreditOrderFundDetail()
        {
            this.creditOrderFundDetailMap.Clear();
        }

        #endregion
    }
}
