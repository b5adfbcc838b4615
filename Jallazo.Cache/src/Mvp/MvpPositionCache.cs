/*
 * Keeps in-memory caches for futures (ctp), stock (tora), credit and option accounts, plus
 * separate CQC copies of several of them. The cached data covers positions, debts, quotas, order
 * fund details, transfer progress and related records. Feeds call a Write method once per record
 * and mark the end of a batch with an islast or isLast flag; most Write methods then raise a
 * matching update event so listeners can reread the cache through the Get and Find methods. Fill
 * and trade records are folded into position entries as daily buy and sell totals, and a rewritten
 * position takes over the price, market value and daily totals of the entry it replaces. An
 * instrument model owned by the cache supplies security names and price ticks, and an account
 * logout clears only the collections of the asset type that logged out.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using Jallazo.Common;

using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// Serves both as the sink for incoming Write calls and as the source for the Get and Find
    /// queries, so every collection below is shared by those two paths.
    /// </summary>
    public class MvpPositionCache : IWritePositionModel, IMvpPositionModel, ICacheClearer
    {
        /// <summary>
        /// Shared by ctp and tora writes. Entries are told apart by AssetClassName: logout, the ctp
        /// refresh and the getters match the futures label "期货" or the stock label "股票".
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCommonPositionData> mvpPositionColl; //共通的持仓信息，包括期货证券: key = ServerId_InvestorID_ShareHolderId_SecurityId_ExchId_
        /// <summary>
        /// Filled by WriteCQCToraPosition under PrmCQCKey rather than PrmKey. It is cleared whole
        /// on stock logout and only handed out by GetStockAllCQCPositions after qryCqcPostionDone
        /// is set.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCommonPositionData> mvpCQCPositionColl; //cqcterminal的持仓信息
        private readonly ConcurrentDictionary<string, AppPrematuiityRepoOrderData> mvpCQCPrematiOrder; //cqc提前购回数据信息
        private readonly ConcurrentDictionary<string, AppPrematuiityRepoOrderData> mvpToraPrematiOrder; //tora提前购回数据信息信息
        /// <summary>
        /// Position snapshots are stored under PrmKey, but WriteCreditPosition(AppCreditTradeData)
        /// inserts under a dotted ServerId.SecurityID.ExchangeIDStr key, so both key shapes are
        /// written into this map.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditPositionData> mCreditPositionMap; //融资融券末日轧差后持仓信息

        private readonly ConcurrentDictionary<string, AppCreditPositionData> mCreditCQCPositionMap; //cqc融资融券持仓信息 
        private readonly ConcurrentDictionary<string, AppCreditCreditDebtData> mCreditDebtMap; //融资融券负债信息
        private readonly ConcurrentDictionary<string, AppCreditCreditDebtData> mCreditCQCDebtMap; //cqc融资融券负债信息
        /// <summary>
        /// WriteCreditPositionQuota keeps the first record per PrmKey; later records with the same
        /// key are ignored until this map is cleared.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditPositionQuotaData> mCreditPositionQuotaMap; //融资融券持仓限额
        private readonly ConcurrentDictionary<string, AppCreditBrokerCreditSecurity> mCreditBrokerCreditSecurityMap; //信用券源
        private readonly ConcurrentDictionary<string, AppOptionPositionData> optionPositionMap; //期权持仓（ctp与cqc暂时共用的）
        private readonly ConcurrentDictionary<string, AppOptionPositionData> optionCQCPositionMap; //cqc期权持仓
        private readonly ConcurrentDictionary<string, AppOptionLockPositionData> optionLockPositionMap; //期权锁仓
        private readonly ConcurrentDictionary<string, AppOptionCombPositionData> optionCombPositionMap; //期权组合持仓
        private readonly ConcurrentDictionary<string, AppOptionCombPositionDetailData> optionCombPositionDetailMap; //期权组合持仓详情

        private readonly ConcurrentDictionary<string, AppToraOrderFundDetailData> toraOrderFundDetailMap; //Tora委托成交资金明细（包括期权，股票质押府）
        private readonly ConcurrentDictionary<string, AppCreditOrderFundDetailData> creditOrderFundDetailMap; //Credit委托成交资金明细（包括期权，股票质押府）
        private readonly ConcurrentDictionary<string, AppOptionOrderFundDetailData> optionOrderFundDetailMap; //Option委托成交资金明细（包括期权，股票质押府）


        /// <summary>
        /// Plain lists that keep arrival order. A record replaces an earlier one only when it has a
        /// nonzero PositionSerial and a matching PrmKey; otherwise it is appended.
        /// </summary>
        private readonly List<AppPositionTransferDetail> toraPositionTransferDetailList; //Tora持仓划拨进度明细
        private readonly List<AppPositionTransferDetail> creditPositionTransferDetailList; //credit持仓划拨进度明细
        private readonly ConcurrentDictionary<string, AppCreditRepaymentData> creditRepaymentDataMap; //信用还款流水

        /// <summary>
        /// Appended by WriteIPOInfo without a key check, and emptied only when a stock account logs
        /// out.
        /// </summary>
        private readonly List<IPOInfoData> ipoInfoDatas_stock;

        /// <summary>
        /// Created and owned by this cache. It answers every name, underlying, and price-tick
        /// lookup, and its security list update event triggers a renaming pass over the shared
        /// positions.
        /// </summary>
        private readonly MvpInstrumentModel instModel;

        /// <summary>
        /// Each of these delegates takes one argument. Batch ends of position writes pass false,
        /// most other Write methods pass true, and UpdateToGui passes true.
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCtpPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpToraPositionUpdated;
        /// <summary>
        /// Uses its own delegate type. In this class it is raised only from UpdateToGui, with a
        /// null argument.
        /// </summary>
        public event DlgMvpCQCPositionUpdated OnMvpToraCQCPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditCQCPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditDebtUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditCQCDebtUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditPositionQuotaUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditBrokerSecurityUpdated;
        public event DlgMvpPositionUpdated OnOptionPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCQCPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpToraOrderFundDetailUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditOrderFundDetailUpdated;
        public event DlgMvpPositionUpdated OnMvpOptionOrderFundDetailUpdated;
        public event DlgMvpPositionUpdated OnMvpToraPositionTransferDetailUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditPositionTransferDetailUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditRepaymentDataUpdated;
        public event DlgMvpPositionUpdated OnOptionLockPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCombPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCombPositionDetailUpdated;

        /// <summary>
        /// 股票行情login之后的刷新
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpToraPositionUpdated2;

        /// <summary>
        /// Every collection is created before the two handlers are attached, because both handlers
        /// read or clear them.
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

            // The logout source is the shared default handler, so this cache reacts to every
            // account logout it reports, whichever account type it is.
            instModel.OnSecurityListUpdated += new EventHandler<SecurityUpdateEventArgs>(InstModel_OnSecurityListUpdated);
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
        }

        /// <summary>
        /// Runs only when the futures security list changes. It passes every entry of
        /// mvpPositionColl through assignFutureSecurityName, whatever its AssetClassName, so any
        /// entry not found in the futures list gets its SecurityID as name and CtpProductID '1'.
        /// </summary>
        private void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            if (e.AssetType == AppAssetType.Future)
            {
                foreach (var item in mvpPositionColl.Values)
                {
                    assignFutureSecurityName((AppCommonPositionData)item);
                }
            }
        }

        /// <summary>
        /// Clears by asset type. Futures and stock prune the shared mvpPositionColl by
        /// AssetClassName because it holds both kinds, while credit and option own separate maps
        /// that are cleared whole. Any other type leaves everything untouched.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Future)
            {
                // ToList takes a snapshot, so entries can be removed from the concurrent
                // dictionary while the loop walks the copy.
                foreach (var item in mvpPositionColl.ToList())
                {
                    var data = (AppCommonPositionData)item.Value;
                    if (data.AssetClassName == "期货")
                    {
                        AppCommonPositionData val;
                        mvpPositionColl.TryRemove(item.Key, out val);
                    }
                }
            }
            else if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                foreach (var item in mvpPositionColl.ToList())
                {
                    var data = (AppCommonPositionData)item.Value;
                    if (data.AssetClassName == "股票")
                    {
                        AppCommonPositionData val;
                        mvpPositionColl.TryRemove(item.Key, out val);
                        // The same key is also tried in the CQC collection, which is then cleared
                        // fully a few lines below.
                        mvpCQCPositionColl.TryRemove(item.Key, out val);
                    }
                }

                // Stock-only side data goes too: tora fund details, both repo order maps, the tora
                // transfer list and the IPO list.
                toraOrderFundDetailMap.Clear();
                mvpCQCPrematiOrder.Clear();
                mvpToraPrematiOrder.Clear();
                mvpCQCPositionColl.Clear();
                // Reset so GetStockAllCQCPositions returns an empty list until a new CQC query
                // ends with a null record flagged islast.
                qryCqcPostionDone = false;
                toraPositionTransferDetailList.Clear();
                ipoInfoDatas_stock.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                // Credit owns its maps outright, so they are emptied without filtering, including
                // the CQC credit position and debt maps.
                mCreditPositionMap.Clear();
                mCreditDebtMap.Clear();
                mCreditPositionQuotaMap.Clear();
                mCreditBrokerCreditSecurityMap.Clear();
                creditOrderFundDetailMap.Clear();
                mCreditCQCDebtMap.Clear();
                mCreditCQCPositionMap.Clear();
                creditPositionTransferDetailList.Clear();
                creditRepaymentDataMap.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Option)
            {
                optionPositionMap.Clear();
                optionCQCPositionMap.Clear();
                optionLockPositionMap.Clear();
                optionCombPositionMap.Clear();
                optionCombPositionDetailMap.Clear();
                optionOrderFundDetailMap.Clear();
            }
        }

        /// <summary>
        /// Empties every dictionary and both transfer lists without raising any event. It leaves
        /// ipoInfoDatas_stock, PostionTradeProfitSrc, the ctp staging list mTempCtpPositions and
        /// the qryCqcPostionDone flag as they are.
        /// </summary>
        public void ClearCache()
        {
            mvpPositionColl.Clear();
            mCreditPositionMap.Clear();
            mCreditDebtMap.Clear();
            mCreditPositionQuotaMap.Clear();
            mCreditBrokerCreditSecurityMap.Clear();
            mvpCQCPositionColl.Clear();
            optionPositionMap.Clear();
            optionCQCPositionMap.Clear();
            optionLockPositionMap.Clear();
            optionCombPositionMap.Clear();
            optionCombPositionDetailMap.Clear();
            toraOrderFundDetailMap.Clear();
            creditOrderFundDetailMap.Clear();
            optionOrderFundDetailMap.Clear();
            toraPositionTransferDetailList.Clear();
            creditPositionTransferDetailList.Clear();
            creditRepaymentDataMap.Clear();
            mCreditCQCPositionMap.Clear();
            mvpCQCPrematiOrder.Clear();
            mvpToraPrematiOrder.Clear();
            mCreditCQCDebtMap.Clear();
        }

        /// <summary>
        /// Looks the option up by SecurityID + "." + EngExchangeID, so SecurityID "X" and exchange
        /// "Y" give key "X.Y". A match supplies the security object, name and OptionsType.
        /// UnderlyingMultiple is copied only when the record carries 0, so a nonzero multiple from
        /// the feed is kept. With no match, SecurityID becomes the name.
        /// </summary>
        private void assignSecurityName(AppOptionPositionData data)
        {
            var undSecurity = instModel.FindOptionSecurity(data.SecurityID + "." + data.EngExchangeID);
            if (undSecurity != null)
            {
                data.undSecurity = undSecurity;
                data.SecurityName = undSecurity.SecurityName;
                data.OptionsType = undSecurity.OptionsType;
                if (data.UnderlyingMultiple == 0)
                    data.UnderlyingMultiple = undSecurity.UnderlyingMultiple;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
        }

        /// <summary>
        /// Lock positions are looked up with FindSecurity instead of FindOptionSecurity, and the
        /// name is always overwritten, falling back to SecurityID.
        /// </summary>
        private void assignSecurityName(AppOptionLockPositionData data)
        {
            var instrument = instModel.FindSecurity(data.SecurityID + "." + data.EngExchangeID);
            if (instrument != null)
            {
                data.SecurityName = instrument.SecurityName;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
        }

        /// <summary>
        /// Only fills a name that is empty or still equal to SecurityID, so a real name already on
        /// the record is never replaced; the lookup key is SecurityID + "." + ExchangeIdStr.
        /// </summary>
        private void assignSecurityName(AppCommonPositionData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                var instrument = instModel.FindSecurity(data.SecurityID + "." + data.ExchangeIdStr);
                if (instrument != null)
                {
                    data.SecurityName = instrument.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /// <summary>
        /// Uses the same rule as the common variant, but searches the credit security list with
        /// ExchangeIDStr and trims surrounding whitespace from the name it finds.
        /// </summary>
        private void assignSecurityName(AppCreditPositionData creditPositionData)
        {
            if (string.IsNullOrEmpty(creditPositionData.SecurityName) || creditPositionData.SecurityName == creditPositionData.SecurityID)
            {
                var security = instModel.FindCreditSecurity(creditPositionData.SecurityID + "." + creditPositionData.ExchangeIDStr);

                if (security != null)
                    creditPositionData.SecurityName = security.SecurityName.Trim();
                else
                    creditPositionData.SecurityName = creditPositionData.SecurityID;
            }
        }

        /// <summary>
        /// Always overwrites the name and also sets CtpProductID from the futures instrument. With
        /// no match, the name falls back to SecurityID and CtpProductID to the character '1'.
        /// </summary>
        private void assignFutureSecurityName(AppCommonPositionData data)
        {
            var instrument = instModel.FindFutureSecurity(data.SecurityID + "." + data.ExchangeIdStr);
            if (instrument != null)
            {
                data.SecurityName = instrument.SecurityName;
                data.CtpProductID = instrument.ProductId;
            }
            else
            {
                data.SecurityName = data.SecurityID;
                data.CtpProductID = '1';
            }
        }

        #region  ==== ctp,tora, 统一CommonPositionData类型ctp持仓 key = ServerId_InvestorID_ShareHolderId_SecurityId_ExchId_  =======
        /// <summary>
        /// Staging buffer for one ctp batch. Records accumulate across calls and reach
        /// mvpPositionColl only when a call arrives with islast.
        /// </summary>
        private readonly List<AppCommonPositionData> mTempCtpPositions = new List<AppCommonPositionData>();

        /// <summary>
        /// Collects ctp positions until islast, then swaps all futures entries at once, so readers
        /// never see half a batch. A null pPosition with islast only flushes what was collected,
        /// and a batch-end event with false follows the flush.
        /// </summary>
        public void WriteCtpPosition(AppCommonPositionData pPosition, bool islast)
        {
            if (pPosition != null)
            {
                assignFutureSecurityName(pPosition);
                mTempCtpPositions.Add(pPosition);
            }

            if (islast)
            {
                // Every existing futures entry is dropped first, so a contract missing from this
                // batch disappears instead of lingering from the previous refresh.
                foreach (var item in mvpPositionColl.ToList())
                {
                    var data = (AppCommonPositionData)item.Value;
                    if (data.AssetClassName == "期货")
                    {
                        AppCommonPositionData val;
                        mvpPositionColl.TryRemove(item.Key, out val);
                    }
                }

                foreach (AppCommonPositionData position in mTempCtpPositions)
                {
                    //新的行情数据时，需要处理lastprice，这里要会写到map里
                    AppCommonPositionData cachePos;
                    // Futures entries were just removed, so a hit normally comes from a record
                    // written earlier in this same loop under the same PrmKey. The exception is an
                    // entry without the futures label that shares the key.
                    if (mvpPositionColl.TryGetValue(position.PrmKey, out cachePos))
                    {
                        // Only a cached entry with a positive Position passes on its price, market
                        // value, cost prices and floating profit. A cached Position of zero or
                        // below leaves the new record as received.
                        if (cachePos.Position > 0)
                        {
                            // The incoming MarketValue is saved first, because the next lines
                            // overwrite it with the cached value and the SHFE branch needs both to
                            // add them.
                            double newMarketValue = position.MarketValue;
                            position.CurPrice = cachePos.CurPrice;
                            position.MarketValue = cachePos.MarketValue;
                            position.PositionCostPrice = cachePos.PositionCostPrice;
                            position.PositionHoldingCostPrice = cachePos.PositionHoldingCostPrice;
                            position.FloatingProfit = cachePos.FloatingProfit;

                            // For SHFE, two records with the same key are summed into one: today,
                            // total and available quantity, market value, position and holding
                            // cost, and margin. Example: cached TdPosition 3 and Position 3 plus
                            // new TdPosition 0 and Position 5 give TdPosition 3, Position 8,
                            // YdPosition 5.
                            if (position.IsSHFE())
                            {
                                position.TdPosition += cachePos.TdPosition;
                                position.Position += cachePos.Position;
                                position.YdPosition = position.Position - position.TdPosition;
                                position.AvailablePosition += cachePos.AvailablePosition;

                                position.MarketValue = newMarketValue + cachePos.MarketValue;
                                position.PositionCost = position.PositionCost + cachePos.PositionCost;
                                position.PositionHoldingCost = position.PositionHoldingCost + cachePos.PositionHoldingCost;
                                position.UseMargin += cachePos.UseMargin;
                            }
                        }
                    }

                    // Runs for every SHFE record, merged or not, so a stored SHFE entry always has
                    // YdPosition equal to Position minus TdPosition.
                    if (position.IsSHFE()) 
                        position.YdPosition = position.Position - position.TdPosition;    //yd position 必须重新计算

                    mvpPositionColl[position.PrmKey] = position;

                }//end of for loop
                // Emptied after the flush so the next batch starts from nothing.
                mTempCtpPositions.Clear();   
                if (OnMvpCtpPositionUpdated != null) OnMvpCtpPositionUpdated(false);
            }
        }
        #endregion

        #region ========Tora持仓

        /// <summary>
        /// Stores one tora position under PrmKey after naming it. It takes over the market-driven
        /// fields and daily totals from the entry it replaces, so a position refresh keeps price
        /// updates and fills already folded in. No old entries are removed here, unlike the ctp
        /// path.
        /// </summary>
        public void WriteToraPosition(AppCommonPositionData data, bool islast)
        {
            if (data != null)
            {
                this.assignSecurityName(data);
                AppCommonPositionData cachePos;
                if (mvpPositionColl.TryGetValue(data.PrmKey, out cachePos))
                {
                    data.CurPrice = cachePos.CurPrice;
                    // Rounds the carried market value to two decimals: 1234.5678 becomes
                    // 123456.78, then 123457 after Math.Round, then 1234.57. Math.Round's default
                    // sends an exact midpoint to the even neighbour.
                    data.MarketValue = Math.Round(cachePos.MarketValue * 100) / 100;
                    data.FloatingProfit = cachePos.FloatingProfit;
                    data.DailyBuyAmount = cachePos.DailyBuyAmount;
                    data.DailySellAmount = cachePos.DailySellAmount;
                    data.DailyProfit = cachePos.DailyProfit;
                    data.ProfitRatio = cachePos.ProfitRatio;
                    data.DayPriceChangePercent = cachePos.DayPriceChangePercent;
                    data.DailyBuyVolume = cachePos.DailyBuyVolume;
                    data.DailySellVolume = cachePos.DailySellVolume;
                }

                #region  计算加仓成本和持仓成本，要考虑price tick对数据的影响，不然ui展示时可能会被四舍五入为0

                var securityID = data.SecurityID + "." + data.ExchangeIdStr;
                // The digit count passed to Math.Round is GetPriceTick's result plus one, and
                // rounding is skipped only when that sum is -1. For example, a result of 2 rounds
                // a cost price of 10.12345 to 10.123.
                var pricetick = instModel.GetPriceTick(securityID) + 1;   //小数位数
                if (pricetick != -1)
                { 
                    var posCost = Math.Round(data.PositionCostPrice, pricetick);
                    data.PositionCostPrice = posCost;
                    data.PositionHoldingCostPrice = Math.Round(data.PositionHoldingCostPrice, pricetick);
                }
                #endregion

                mvpPositionColl[data.PrmKey] = data;
            }

            // The batch-end events fire only when islast is set and the record's ServerId (read as
            // null when data is null) equals the current stock node id. Batches from other nodes
            // therefore update the cache without notifying listeners.
            if (islast && data?.ServerId == MtpNodeManger.Dft.CurSTKNodeId)
            {
                if (OnMvpToraPositionUpdated != null) OnMvpToraPositionUpdated(false);
                if (OnMvpToraPositionUpdated2 != null) OnMvpToraPositionUpdated2(false);
            }
        }

        /// <summary>
        /// Folds a tora fill into its position as daily buy or sell money and volume. Direction '0'
        /// counts as a buy and '1' as a sell; any other direction still creates the placeholder but
        /// adds nothing.
        /// </summary>
        public void WriteToraPosition(AppCommonFillData data)
        {
            if (data != null)
            {
                
                // Built in the PrmKey layout from the fill's fields. The placeholder below is
                // stored under its own PrmKey and then read back under this key, so the two
                // strings must match.
                var key = data.ServerId + "_" + data.InvestorId + "_" + data.ShareHolderId + "_" + data.SecurityId + "_" + data.ExchangeIdStr + "_";
                // When no position exists yet, a bare placeholder with only identity fields is
                // created so today's totals have a place to accumulate. A later WriteToraPosition
                // for the key takes these totals over.
                if (!mvpPositionColl.ContainsKey(key))
                {
                    //info: 此处需要考虑创建一个，此项持仓的context。即post没有这项净持仓，但是有这项持仓时的fill
                    var data2 = new AppCommonPositionData()
                    {
                        ExchangeId = data.ExchangeId,
                        ExchangeIdStr = data.ExchangeIdStr,
                        SecurityID = data.SecurityId,
                        InvestorID = data.InvestorId,
                        ShareHolderID = data.ShareHolderId,
                        ServerId = data.ServerId,
                    };
                    mvpPositionColl[data2.PrmKey] = data2; 
                }

                if (data.Direction == '0')
                {
                    // Example: two buys with TradeMoney 1000 and 500 and FillAmount 100 and 50
                    // leave DailyBuyAmount 1500 and DailyBuyVolume 150.
                    mvpPositionColl[key].DailyBuyAmount = mvpPositionColl[key].DailyBuyAmount + data.TradeMoney;
                    mvpPositionColl[key].DailyBuyVolume += data.FillAmount;
                }
                else if (data.Direction == '1')
                {
                    mvpPositionColl[key].DailySellAmount = mvpPositionColl[key].DailySellAmount + data.TradeMoney;
                    mvpPositionColl[key].DailySellVolume += data.FillAmount;
                }
            }
        }
        #endregion

        #region =========== CQC Terminal 提前购回数据 ===============
        /// <summary>
        /// Cqc提前购回数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WritePrematurityRepoOrder(AppPrematuiityRepoOrderData data, bool isLast)
        {
            // Upserts by PrmKey. isLast is not read and no event is raised, so readers pick the
            // data up through GetCQCPrematiRepoOrder.
            if (data != null)
            {
                mvpCQCPrematiOrder[data.PrmKey] = data;
            }
        }
        /// <summary>
        /// Tora提前购回数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteToraPrematurityRepoOrder(AppPrematuiityRepoOrderData data, bool isLast)
        {
            // Same upsert into the tora map, read back by GetToraPrematiRepoOrder and emptied on
            // stock logout.
            if (data != null)
            {
                mvpToraPrematiOrder[data.PrmKey] = data;
            }
        }
        #endregion

        #region =========== CQC Terminal 持仓信息 ===============
        /// <summary>
        /// Sends a clone to WriteToraPosition, so the shared collection and the CQC collection hold
        /// separate objects. The original is then named, given carried-over fields, rounded and
        /// stored under PrmCQCKey. A null record with islast marks the CQC query finished; no CQC
        /// event is raised here.
        /// </summary>
        public void WriteCQCToraPosition(AppCommonPositionData data, bool islast)
        {
            if (data != null)
            {


				WriteToraPosition(data.Clone(), islast);
                // Here the name is always reset from the security list, not only when empty as in
                // assignSecurityName.
                AppInstrumentData undSecurity = instModel.FindSecurity(data.SecurityID + "." + data.ExchangeIdStr); //这个算是一个容错处理，登录行情时也会刷新一遍。目前ctp在登录交易时持仓的合约名会为空
                if (undSecurity != null)
                {
                    data.SecurityName = undSecurity.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
                AppCommonPositionData cachePos;
                // The previous entry is found by PrmCQCKey. The same fields are carried over as on
                // the tora path except DailyProfit, ProfitRatio and DayPriceChangePercent, which
                // keep the incoming values.
                if (mvpCQCPositionColl.TryGetValue(data.PrmCQCKey, out cachePos))
                {
                    data.MarketValue = Math.Round(cachePos.MarketValue * 100) / 100;
                    data.FloatingProfit = cachePos.FloatingProfit;
                    data.CurPrice = cachePos.CurPrice;
                    data.DailyBuyAmount = cachePos.DailyBuyAmount;
                    data.DailySellAmount = cachePos.DailySellAmount;
                    data.DailyBuyVolume = cachePos.DailyBuyVolume;
                    data.DailySellVolume = cachePos.DailySellVolume;
                }

                #region  计算加仓成本和持仓成本，要考虑price tick对数据的影响，不然ui展示时可能会被四舍五入为0

                var securityID = data.SecurityID + "." + data.ExchangeIdStr;
                var pricetick = instModel.GetPriceTick(securityID) + 1; //小数位数
                if (pricetick != -1)
                {
                    var posCost = Math.Round(data.PositionCostPrice, pricetick);
                    data.PositionCostPrice = posCost;
                    data.PositionHoldingCostPrice = Math.Round(data.PositionHoldingCostPrice, pricetick);
                }
                #endregion

                // A failure to store is logged with the message and key and then swallowed, so the
                // caller's batch continues.
                try
                {
                    mvpCQCPositionColl[data.PrmCQCKey] = data;
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Info("CQC持仓刷新异常:" + ex.Message + ",key" + data.PrmCQCKey);
                }
            }
            else
            {
                if (islast)
                {
                    // Only this null, islast call lets GetStockAllCQCPositions return data; before
                    // it, that method hands back an empty list.
                    qryCqcPostionDone = true; 
                }
            }
        }

        /// <summary>
        /// Unlike the tora fill path, a fill for a key with no CQC entry is dropped instead of
        /// creating a placeholder.
        /// </summary>
        public void WriteCQCToraPosition(AppCommonFillData data)
        {
            if (data != null)
            {
                var key = data.ServerId + "_" + data.InvestorId + "_" + data.ShareHolderId + "_" + data.SecurityId + "_" + data.ExchangeIdStr + "_";
                if (mvpCQCPositionColl.ContainsKey(key))
                {
                    if (data.Direction == '0')
                    {
                        mvpCQCPositionColl[key].DailyBuyAmount = mvpCQCPositionColl[key].DailyBuyAmount + data.TradeMoney;
                        mvpCQCPositionColl[key].DailyBuyVolume += data.FillAmount;
                    }
                    else if (data.Direction == '1')
                    {
                        mvpCQCPositionColl[key].DailySellAmount = mvpCQCPositionColl[key].DailySellAmount + data.TradeMoney;
                        mvpCQCPositionColl[key].DailySellVolume += data.FillAmount;
                    }
                }
            }
        }
        #endregion

        #region ======= 融资融券持仓,省略了WriteCreditFill ================

        /// <summary>
        /// Applies the tora carry-over and rounding to credit positions. SinglePositionRate is
        /// added to the carried fields, and only PositionCostPrice is rounded, using the credit
        /// price tick.
        /// </summary>
        public void WriteCreditPosition(AppCreditPositionData data, bool islast)
        {

            if (data != null)
            {
                this.assignSecurityName(data);
                AppCreditPositionData cachePos;
                if (mCreditPositionMap.TryGetValue(data.PrmKey, out cachePos))
                {
                    data.LastPrice = cachePos.LastPrice;
                    data.MarketValue = Math.Round(cachePos.MarketValue * 100) / 100;
                    data.FloatingProfit = cachePos.FloatingProfit;
                    data.DayPriceChangePercent = cachePos.DayPriceChangePercent;
                    data.SinglePositionRate = cachePos.SinglePositionRate;
                    data.DailyBuyAmount = cachePos.DailyBuyAmount;
                    data.DailySellAmount = cachePos.DailySellAmount;
                    data.DailyProfit = cachePos.DailyProfit;
                    data.ProfitRatio = cachePos.ProfitRatio;
                    data.DailyBuyVolume = cachePos.DailyBuyVolume;
                    data.DailySellVolume = cachePos.DailySellVolume;
                }

                #region  计算持仓成本，要考虑price tick对数据的影响，不然ui展示时可能会被四舍五入为0

                var securityID = data.SecurityID + "." + data.ExchangeIDStr;
                var pricetick = instModel.GetCreditPriceTick(securityID) + 1;   //小数位数
                if (pricetick != -1)
                {
                    var posCost = Math.Round(data.PositionCostPrice, pricetick);
                    data.PositionCostPrice = posCost;
                }
                #endregion

                mCreditPositionMap[data.PrmKey] = data;
            }
            // The batch-end event needs islast and a ServerId equal to the current credit node id,
            // following the same null rule as the tora path.
            if (islast && data?.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
            {
                if (OnMvpCreditPositionUpdated != null) OnMvpCreditPositionUpdated(false);
            }
        }

        /// <summary>
        /// Folds a credit trade into daily totals as the tora fill path does, using Volume where
        /// fills use FillAmount.
        /// </summary>
        public void WriteCreditPosition(AppCreditTradeData data)
        {
            if (data != null)
            {
                // The placeholder insert and the lookup below both use this dotted key.
                string key = data.ServerId + "." + data.SecurityID + "." + data.ExchangeIDStr;
                if (!mCreditPositionMap.ContainsKey(key))
                {
                    AppCreditPositionData data2 = new AppCreditPositionData()
                    {
                        ExchangeID = data.ExchangeID,
                        SecurityID = data.SecurityID,
                        ServerId = data.ServerId,
                    };
                    mCreditPositionMap[key] = data2;
                }
                AppCreditPositionData position;
                // Read back with TryGetValue so the totals are added to whatever instance is now
                // stored under the key.
                if (mCreditPositionMap.TryGetValue(key, out position))
                {
                    if (data.Direction == '0')
                    {
                        position.DailyBuyAmount = position.DailyBuyAmount + data.TradeMoney;
                        position.DailyBuyVolume += data.Volume;
                    }
                    else if(data.Direction == '1')
                    {
                        position.DailySellAmount = position.DailySellAmount + data.TradeMoney;
                        position.DailySellVolume += data.Volume;
                    }  
                }
            }
        }
        #endregion

        #region =========== Credit CQC Terminal 持仓信息 ===============
        /// <summary>
        /// Credit counterpart of WriteCQCToraPosition. A clone goes through WriteCreditPosition,
        /// and the original is named, given carried-over fields by PrmCQCKey, rounded and stored.
        /// The end event fires on islast alone, even for a null record, and no completion flag is
        /// kept.
        /// </summary>
        public void WriteCreditCQCPosition(AppCreditPositionData data, bool islast)
        {
            if (data != null)
            {
                WriteCreditPosition(data.Clone(), islast);
                AppCreditSecurityData undSecurity = instModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr); //这个算是一个容错处理，登录行情时也会刷新一遍。目前ctp在登录交易时持仓的合约名会为空
                if (undSecurity != null)
                    data.SecurityName = undSecurity.SecurityName.Trim();
                else
                    data.SecurityName = data.SecurityID;

                AppCreditPositionData cachePos;
                if (mCreditCQCPositionMap.TryGetValue(data.PrmCQCKey, out cachePos))
                {
                    data.MarketValue = Math.Round(cachePos.MarketValue * 100) / 100;
                    data.FloatingProfit = cachePos.FloatingProfit;
                    data.LastPrice = cachePos.LastPrice;
                    data.DailyBuyAmount = cachePos.DailyBuyAmount;
                    data.DailySellAmount = cachePos.DailySellAmount;
                    data.DailyProfit = cachePos.DailyProfit;
                    data.ProfitRatio = cachePos.ProfitRatio;
                    data.DailyBuyVolume = cachePos.DailyBuyVolume;
                    data.DailySellVolume = cachePos.DailySellVolume;
                }

                #region  计算加仓成本和持仓成本，要考虑price tick对数据的影响，不然ui展示时可能会被四舍五入为0

                var securityID = data.SecurityID + "." + data.ExchangeIDStr;
                var pricetick = instModel.GetCreditPriceTick(securityID) + 1;   //小数位数
                if (pricetick != -1)
                {
                    var posCost = Math.Round(data.PositionCostPrice, pricetick);
                    data.PositionCostPrice = posCost;
                }
                #endregion

                mCreditCQCPositionMap[data.PrmCQCKey] = data;
            }
            if (islast)
            {
                if (OnMvpCreditCQCPositionUpdated != null) OnMvpCreditCQCPositionUpdated(false);
            }
        }

        /// <summary>
        /// Only updates an existing CQC credit entry under the dotted key; trades for unknown keys
        /// are dropped.
        /// </summary>
        public void WriteCreditCQCPosition(AppCreditTradeData data)
        {
            if (data != null)
            {
                string key = data.ServerId + "." + data.SecurityID + "." + data.ExchangeIDStr;
                if (mCreditCQCPositionMap.ContainsKey(key))
                {
                    if (data.Direction == '0')
                    {
                        mCreditCQCPositionMap[key].DailyBuyAmount = mCreditCQCPositionMap[key].DailyBuyAmount + data.TradeMoney;
                        mCreditCQCPositionMap[key].DailyBuyVolume += data.Volume;
                    }
                    else if(data.Direction == '1')
                    {
                        mCreditCQCPositionMap[key].DailySellAmount = mCreditCQCPositionMap[key].DailySellAmount + data.TradeMoney;
                        mCreditCQCPositionMap[key].DailySellVolume += data.Volume;
                    }                   
                }
            }
        }
        #endregion

        #region ==============option============================

        /// <summary>
        /// Names the record, then upserts it under its AbsMetaData PrimaryKey. The batch-end event
        /// passes false on isLast, with no node check.
        /// </summary>
        public void WriteOptionPosition(AppOptionPositionData data, bool isLast)
        {
            if (data != null)
            {
                assignSecurityName(data);
                optionPositionMap[((AbsMetaData)data).PrimaryKey] = data;
            }
            if (isLast)
                if (OnOptionPositionUpdated != null) OnOptionPositionUpdated(false);
        }

        /// <summary>
        /// Same steps as WriteOptionPosition, but into the CQC option map with its own event.
        /// </summary>
        public void WriteOptionCQCPosition(AppOptionPositionData data, bool isLast)
        {
            if (data != null)
            {
                assignSecurityName(data);
                optionCQCPositionMap[((AbsMetaData)data).PrimaryKey] = data;
            }
            if (isLast)
                if (OnOptionCQCPositionUpdated != null) OnOptionCQCPositionUpdated(false);
        }

        /// <summary>
        /// Lock positions are named through FindSecurity, and the batch-end event passes true.
        /// </summary>
        public void WriteOptionLockPosition(AppOptionLockPositionData data, bool isLast)
        {
            if (data != null)
            {
                assignSecurityName(data);
                optionLockPositionMap[((AbsMetaData)data).PrimaryKey] = data;
            }
            if (isLast)
                if (OnOptionLockPositionUpdated != null) OnOptionLockPositionUpdated(true);
        }

        /// <summary>
        /// Combination records are stored as received, without any naming.
        /// </summary>
        public void WriteOptionCombPosition(AppOptionCombPositionData data, bool isLast)
        {
            if (data != null)
            {
                optionCombPositionMap[((AbsMetaData)data).PrimaryKey] = data;
            }
            if (isLast)
                if (OnOptionCombPositionUpdated != null) OnOptionCombPositionUpdated(true);
        }

        public void WriteOptionCombPositionDetail(AppOptionCombPositionDetailData data, bool isLast)
        {
            if (data != null)
            {
                optionCombPositionDetailMap[((AbsMetaData)data).PrimaryKey] = data;
            }
            if (isLast)
                if (OnOptionCombPositionDetailUpdated != null) OnOptionCombPositionDetailUpdated(true);
        }

        /// <summary>
        /// Appends each non-null record after casting it to IPOInfoData, which throws
        /// InvalidCastException for any other type. isLast is ignored and no event fires; records
        /// are added without a key check until stock logout empties the list.
        /// </summary>
        public void WriteIPOInfo(object data, bool isLast)
        {
            if (data != null)
            {
                ipoInfoDatas_stock.Add((IPOInfoData)data);
            }

        }
        /// <summary>
        /// Returns a copy, so the caller's list is unaffected by later appends.
        /// </summary>
        public List<IPOInfoData> GetIPOInfoDatas_Stock()
        {
            return new List<IPOInfoData>(ipoInfoDatas_stock);
        }
        #endregion

        #region ======  融资融券 负债查询应答i  ====



        /// <summary>
        /// Upserts debts by PrmKey and signals true on islast with no node check; node filtering
        /// happens in GetCreditDebts.
        /// </summary>
        public void WriteCreditDebt(AppCreditCreditDebtData data, bool islast)
        {
            if (data != null)
            {
                mCreditDebtMap[data.PrmKey] = data;
            }
            if (islast)
            {
                if (OnMvpCreditDebtUpdated != null) OnMvpCreditDebtUpdated(true);
            }
        }

        /// <summary>
        /// Upserts CQC debts by PrmKey into their own map, read back unfiltered by
        /// GetCreditCQCDebts.
        /// </summary>
        public void WriteCQCCreditDebt(AppCreditCreditDebtData data, bool islast)
        {
            if (data != null)
            {
                mCreditCQCDebtMap[data.PrmKey] = data;
            }
            if (islast)
            {
                if (OnMvpCreditCQCDebtUpdated != null) OnMvpCreditCQCDebtUpdated(true);
            }
        }


        /// <summary>
        /// Keeps the first quota seen for each PrmKey, so a newer quota with that key is ignored.
        /// For a refresh to replace values, ClearCreditPositionQuota or a credit logout must empty
        /// the map first.
        /// </summary>
        public void WriteCreditPositionQuota(AppCreditPositionQuotaData data, bool islast)
        {
            if (data != null)
            {
                AppCreditPositionQuotaData temp;
                if (!mCreditPositionQuotaMap.TryGetValue(data.PrmKey, out temp))
                    mCreditPositionQuotaMap[data.PrmKey] = data;
            }
            if (islast)
            {
                if (OnMvpCreditPositionQuotaUpdated != null) OnMvpCreditPositionQuotaUpdated(true);
            }
        }

        /// <summary>
        /// Same first-wins rule for broker securities. This map is emptied only by credit logout or
        /// ClearCache.
        /// </summary>
        public void WriteCreditBrokerSecurity(AppCreditBrokerCreditSecurity data, bool islast)
        {
            if (data != null)
            {
                AppCreditBrokerCreditSecurity temp;
                if (!mCreditBrokerCreditSecurityMap.TryGetValue(data.PrmKey, out temp))
                    mCreditBrokerCreditSecurityMap[data.PrmKey] = data;
            }
            if (islast)
            {
                if (OnMvpCreditBrokerSecurityUpdated != null) OnMvpCreditBrokerSecurityUpdated(true);
            }
        }
        #endregion

        #region =======TORA委托单位资金明细，包括期权/质押行权变化==============
        /// <summary>
        /// Upserts tora fund details by PrmKey; ClearToraOrderFundDetail or stock logout removes
        /// stale ones.
        /// </summary>
        public void WriteToraOrderFundDetail(AppToraOrderFundDetailData data, bool islast)
        {
            if (data != null)
            {
                toraOrderFundDetailMap[data.PrmKey] = data;
            }
            if (islast) if (OnMvpToraOrderFundDetailUpdated != null) OnMvpToraOrderFundDetailUpdated(true);
        }

        /// <summary>
        /// Upserts credit fund details by PrmKey; ClearCreditOrderFundDetail or credit logout
        /// removes stale ones.
        /// </summary>
        public void WriteCreditOrderFundDetail(AppCreditOrderFundDetailData data, bool islast)
        {
            if (data != null)
            {
                creditOrderFundDetailMap[data.PrmKey] = data;
            }
            if (islast) if (OnMvpCreditOrderFundDetailUpdated != null) OnMvpCreditOrderFundDetailUpdated(true);
        }
        #endregion

        #region =============== Tora持仓划拨 =============================
        /// <summary>
        /// Replaces the first record with the same PrmKey only when the incoming PositionSerial is
        /// nonzero. A zero serial or an unseen key appends, so records with serial 0 sit side by
        /// side.
        /// </summary>
        public void WriteToraPositionTransferDetail(AppPositionTransferDetail data, bool isLast)
        {
            if (data != null)
            {
                // Any checks for a match first, so the loop below finds and replaces one record.
                if (data.PositionSerial != 0 && toraPositionTransferDetailList.Any(x => x.PrmKey == data.PrmKey))
                {
                    for (int i = 0; i < toraPositionTransferDetailList.Count; i++)
                    {
                        if (toraPositionTransferDetailList[i].PrmKey == data.PrmKey)
                        {
                            toraPositionTransferDetailList[i] = data;
                            break;
                        }
                    }
                }
                else
                {
                    toraPositionTransferDetailList.Add(data);
                }
            }
            if (isLast) if (OnMvpToraPositionTransferDetailUpdated != null) OnMvpToraPositionTransferDetailUpdated(true);
        }

        /// <summary>
        /// Credit copy of the tora transfer logic, writing creditPositionTransferDetailList.
        /// </summary>
        public void WriteCreditPositionTransferDetail(AppPositionTransferDetail data, bool isLast)
        {
            if (data != null)
            {
                if (data.PositionSerial != 0 && creditPositionTransferDetailList.Any(x => x.PrmKey == data.PrmKey))
                {
                    for (int i = 0; i < creditPositionTransferDetailList.Count; i++)
                    {
                        if (creditPositionTransferDetailList[i].PrmKey == data.PrmKey)
                        {
                            creditPositionTransferDetailList[i] = data;
                            break;
                        }
                    }
                }
                else
                {
                    creditPositionTransferDetailList.Add(data);
                }
            }
            if (isLast) if (OnMvpCreditPositionTransferDetailUpdated != null) OnMvpCreditPositionTransferDetailUpdated(true);
        }
        #endregion


        /// <summary>
        /// Upserts repayment records by PrmKey; only credit logout or ClearCache removes them.
        /// </summary>
        public void WriteCreditRepaymentData(AppCreditRepaymentData data, bool isLast)
        {
            if (data != null)
            {
                creditRepaymentDataMap[data.PrmKey] = data;
            }
            if (isLast)
                if (OnMvpCreditRepaymentDataUpdated != null) OnMvpCreditRepaymentDataUpdated(true);
        }

        /// <summary>
        /// Upserts option fund details under the AbsMetaData PrimaryKey; option logout or
        /// ClearCache removes them.
        /// </summary>
        public void WriteOptionOrderFundDetail(AppOptionOrderFundDetailData data, bool isLast)
        {
            if (data != null)
            {
                optionOrderFundDetailMap[((AbsMetaData)data).PrimaryKey] = data;
            }
            if (isLast)
                if (OnMvpOptionOrderFundDetailUpdated != null) OnMvpOptionOrderFundDetailUpdated(true);

        }

        /// <summary>
        /// Filters the shared collection by the futures label. ToList takes a snapshot, so later
        /// writes do not change the returned list.
        /// </summary>
        public List<AppCommonPositionData> GetCtpPositions()
        {
            return mvpPositionColl.Values.ToList().FindAll(x => string.Compare(x.AssetClassName, "期货") == 0);
        }

        /// <summary>
        /// With isCurNode and a current stock node, returns only stock entries from that node;
        /// otherwise returns stock entries from every node.
        /// </summary>
        public List<AppCommonPositionData> GetToraPositions(bool isCurNode = true)
        {
            // 必须在登录成功后才有效
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null)
            {
                return mvpPositionColl.Values.ToList().FindAll(x =>
                {
                    return string.Compare(x.AssetClassName, "股票") == 0 && string.Compare(x.ServerId, MtpNodeManger.Dft.CurSTKNode.nodeId) == 0;
                });
            }
            else
            {
                return mvpPositionColl.Values.ToList().FindAll(x =>
                {
                    return string.Compare(x.AssetClassName, "股票") == 0;
                });
            }
        }

        /// <summary>
        /// Stock entries of one given server, with no dependency on the current node.
        /// </summary>
        public List<AppCommonPositionData> GetToraPositionsByServerID(string serverID)
        {
            return mvpPositionColl.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.AssetClassName, "股票") == 0 && string.Compare(x.ServerId, serverID) == 0;
            });
        }

        /// <summary>
        /// Returns an empty list until a CQC query has ended, then a snapshot of all CQC stock
        /// entries with no node filtering.
        /// </summary>
        public List<AppCommonPositionData> GetStockAllCQCPositions()
        {
            if (qryCqcPostionDone)
            {
                return mvpCQCPositionColl.Values.ToList();
            }
            else
                return new List<AppCommonPositionData>();
        }

        public List<AppPrematuiityRepoOrderData> GetCQCPrematiRepoOrder()
        {
            return mvpCQCPrematiOrder.Values.ToList();
        }

        public List<AppPrematuiityRepoOrderData> GetToraPrematiRepoOrder()
        {
            return mvpToraPrematiOrder.Values.ToList();
        }

        /// <summary>
        /// Returns all CQC credit positions. Unlike GetStockAllCQCPositions, there is no completion
        /// flag to wait for.
        /// </summary>
        public List<AppCreditPositionData> GetCQCCreditPositions()
        {
            return mCreditCQCPositionMap.Values.ToList();
        }

        /// <summary>
        /// With isCurNode and a current credit node, only that node's positions; otherwise all. The
        /// map can hold both PrmKey entries and dotted trade placeholders.
        /// </summary>
        public List<AppCreditPositionData> GetCreditPositions(bool isCurNode = true)
        {
            if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null)
            {
                return mCreditPositionMap.Values.Where(x => (x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)).ToList();
            }
            else
            {
                return mCreditPositionMap.Values.ToList();
            }
        }

        /// <summary>
        /// Credit positions of one given server, independent of the current node.
        /// </summary>
        public List<AppCreditPositionData> GetCreditPositionsByServerID(string serverId)
        {
            return mCreditPositionMap.Values.Where(x => (x.ServerId == serverId)).ToList();
        }

        /// <summary>
        /// Same node rule as GetCreditPositions, applied to debts.
        /// </summary>
        public List<AppCreditCreditDebtData> GetCreditDebts(bool isCurNode = true)
        {
            if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null)
            {
                return mCreditDebtMap.Values.Where(x => (x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)).ToList();
            }
            else
            {
                return mCreditDebtMap.Values.ToList();
            }
        }

        public List<AppCreditCreditDebtData> GetCreditCQCDebts()
        {
            return mCreditCQCDebtMap.Values.ToList();
        }

        public List<AppCreditRepaymentData> GetCreditRepaymentData()
        {
            return creditRepaymentDataMap.Values.ToList();
        }


        public List<AppToraOrderFundDetailData> GetToraOrderFundDetail()
        {
            return toraOrderFundDetailMap.Values.ToList();
        }

        public List<AppOptionOrderFundDetailData> GetOptionOrderFundDtls()
        {
            return optionOrderFundDetailMap.Values.ToList();
        }

        /// <summary>
        /// Lets callers empty tora fund details before a new query, because the write path only
        /// adds or replaces.
        /// </summary>
        public void ClearToraOrderFundDetail()
        {
            toraOrderFundDetailMap.Clear();
        }

        public List<AppCreditOrderFundDetailData> GetCreditOrderFundDetail()
        {
            return creditOrderFundDetailMap.Values.ToList();
        }

        /// <summary>
        /// Returns the live list rather than a copy, so the caller sees later writes, and anything
        /// the caller changes lands in the cache.
        /// </summary>
        public List<AppPositionTransferDetail> GetToraPositionTransferDetail()
        {
            return toraPositionTransferDetailList;
        }


        /// <summary>
        /// Also returns the live list, with the same sharing as the tora getter.
        /// </summary>
        public List<AppPositionTransferDetail> GetCreditPositionTransferDetail()
        {
            return creditPositionTransferDetailList;
        }
        #region extra functions

        /// <summary>
        /// 刷新gui数据，主要用于gui页面间切换，使其显示正常。若数据为空，不刷新
        /// </summary>
        /// <param name="pAssetType"></param>
        public void UpdateToGui(int pAssetType)
        {
            // Raises the update event for the chosen code with true, except code 4, whose CQC
            // delegate gets null. Codes outside 0 to 6 do nothing.
            switch (pAssetType)
            {
                case 0:  //ctp
                    if (OnMvpCtpPositionUpdated != null) OnMvpCtpPositionUpdated(true);
                    break;
                case 1:  //tora
                    if (OnMvpToraPositionUpdated != null) OnMvpToraPositionUpdated(true);
                    break;
                case 2:  //credit
                    if (OnMvpCreditPositionUpdated != null) OnMvpCreditPositionUpdated(true);
                    break;
                case 3:  //option
                    if (OnOptionPositionUpdated != null) OnOptionPositionUpdated(true);
                    break;
                case 4:  //cqc tora
                    if (OnMvpToraCQCPositionUpdated != null) OnMvpToraCQCPositionUpdated(null);
                    break;
                case 5:  //cqc. credit
                    if (OnMvpCreditCQCPositionUpdated != null) OnMvpCreditCQCPositionUpdated(true);
                    break;
                case 6:   //cqc option
                    if (OnOptionCQCPositionUpdated != null) OnOptionCQCPositionUpdated(true);
                    break;
            }
        }
        /// <summary>
        /// Matches security and exchange on the current stock node. CurSTKNode.nodeId is read
        /// whenever both match, so call this only after a current stock node is set.
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return mvpPositionColl.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.SecurityID, pSecurityId) == 0 && string.Compare(x.ExchangeIdStr, pExchangeId) == 0 && string.Compare(x.ServerId, MtpNodeManger.Dft.CurSTKNode.nodeId) == 0;
            });
        }

        /// <summary>
        /// Same match against an explicit server id, with no dependency on the current node.
        /// </summary>
        public List<AppCommonPositionData> FindPositionsByServerID(string pSecurityId, string pExchangeId, string serverID)
        {
            return mvpPositionColl.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.SecurityID, pSecurityId) == 0 && string.Compare(x.ExchangeIdStr, pExchangeId) == 0 && string.Compare(x.ServerId, serverID) == 0;
            });
        }

        /// <summary>
        /// Adds an investor match to the current-node search, which has the same need for a current
        /// stock node.
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string investorID, string pSecurityId, string pExchangeId)
        {
            return mvpPositionColl.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.SecurityID, pSecurityId) == 0 && string.Compare(x.ExchangeIdStr, pExchangeId) == 0 && string.Compare(x.InvestorID, investorID) == 0 && string.Compare(x.ServerId, MtpNodeManger.Dft.CurSTKNode.nodeId) == 0;
            });
        }

        /// <summary>
        /// Investor, security and exchange match against an explicit server id.
        /// </summary>
        public List<AppCommonPositionData> FindPositionsByServerID(string investorID, string pSecurityId, string pExchangeId, string serverID)
        {
            return mvpPositionColl.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.SecurityID, pSecurityId) == 0 && string.Compare(x.ExchangeIdStr, pExchangeId) == 0 && string.Compare(x.InvestorID, investorID) == 0 && string.Compare(x.ServerId, serverID) == 0;
            });
        }

        /// <summary>
        /// Credit search on the current credit node. CurCRTNode.nodeId is read once the other
        /// fields match, so a current credit node must exist.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositions(string investorID, string pSecurityId, string pExchangeId)
        {
            return mCreditPositionMap.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.SecurityID, pSecurityId) == 0 && string.Compare(x.ExchangeIDStr, pExchangeId) == 0 && string.Compare(x.InvestorID, investorID) == 0 && string.Compare(x.ServerId, MtpNodeManger.Dft.CurCRTNode.nodeId) == 0;
            });
        }

        /// <summary>
        /// Credit search without the investor match, still tied to the current credit node.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositions(string pSecurityId, string pExchangeId)
        {
            return mCreditPositionMap.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.SecurityID, pSecurityId) == 0 && string.Compare(x.ExchangeIDStr, pExchangeId) == 0  && string.Compare(x.ServerId, MtpNodeManger.Dft.CurCRTNode.nodeId) == 0;
            });
        }


        /// <summary>
        /// Credit search against an explicit server id, with investor match.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositionsByServerID(string investorID, string pSecurityId, string pExchangeId, string serverId)
        {
            return mCreditPositionMap.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.SecurityID, pSecurityId) == 0 && string.Compare(x.ExchangeIDStr, pExchangeId) == 0 && string.Compare(x.InvestorID, investorID) == 0 && string.Compare(x.ServerId, serverId) == 0;
            });
        }

        /// <summary>
        /// Credit search against an explicit server id, without investor match.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositionsByServerID(string pSecurityId, string pExchangeId, string serverId)
        {
            return mCreditPositionMap.Values.ToList().FindAll(x =>
            {
                return string.Compare(x.SecurityID, pSecurityId) == 0 && string.Compare(x.ExchangeIDStr, pExchangeId) == 0 && string.Compare(x.ServerId, serverId) == 0;
            });
        }

        /// <summary>
        /// When Global.IsCRTMultiNode is set, returns all quotas. Otherwise returns only those of
        /// the current credit node, which must then be set, since the filter reads its nodeId.
        /// </summary>
        public List<AppCreditPositionQuotaData> GetCreditPositionQuotas()
        {
            if (Global.IsCRTMultiNode)
            {
                return mCreditPositionQuotaMap.Values.ToList();
            }
            else
                return mCreditPositionQuotaMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
        }

        /// <summary>
        /// Returns every broker credit security, with no node filtering.
        /// </summary>
        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity()
        {
            return mCreditBrokerCreditSecurityMap.Values.ToList();
        }

        /// <summary>
        /// The option getters filter by the current option node, so they need CurOPTNode set
        /// whenever the map holds entries.
        /// </summary>
        public List<AppOptionPositionData> GetOptionPositions()
        {
            return optionPositionMap.Values.Where(x => (x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)).ToList();
        }

        /// <summary>
        /// Returns all CQC option positions, unfiltered by node.
        /// </summary>
        public List<AppOptionPositionData> GetOptionCQCPositions()
        {
            return optionCQCPositionMap.Values.ToList();
        }

        public List<AppOptionLockPositionData> GetOptionLockPositions()
        {
            return optionLockPositionMap.Values.Where(x => (x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)).ToList();
        }

        public List<AppOptionCombPositionData> GetOptionCombPositions()
        {
            return optionCombPositionMap.Values.Where(x => (x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)).ToList();
        }


        public List<AppOptionCombPositionDetailData> GetOptionCombPositionDetails()
        {
            return optionCombPositionDetailMap.Values.Where(x => (x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)).ToList();
        }

        /// <summary>
        /// A null or empty investorID falls back to Global.LoginedOptionInvestorID. Matching uses
        /// EngExchangeID and the current option node.
        /// </summary>
        public List<AppOptionPositionData> FindOptionPositions(string investorID, string securityID, string exchangeID)
        {
            if (string.IsNullOrEmpty(investorID))
                investorID = Global.LoginedOptionInvestorID;
            return optionPositionMap.Values.Where(x => (x.InvestorID == investorID && x.SecurityID == securityID && x.EngExchangeID == exchangeID && x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)).ToList();
        }

        /// <summary>
        /// Needed before requerying quotas, because WriteCreditPositionQuota keeps the first record
        /// per key.
        /// </summary>
        public void ClearCreditPositionQuota()
        {
            mCreditPositionQuotaMap.Clear();
        }

        /// <summary>
        /// Clears debts without raising an event; the next islast debt write signals listeners
        /// again.
        /// </summary>
        public void ClearCreditDebt()
        {
            mCreditDebtMap.Clear();
        }

        /// <summary>
        /// Clears credit fund details without raising an event.
        /// </summary>
        public void ClearCreditOrderFundDetail()
        {
            creditOrderFundDetailMap.Clear();
        }

        private readonly ConcurrentDictionary<string, double> PostionTradeProfitSrc;

        /// <summary>
        /// Set by the final null CQC stock record and cleared on stock logout.
        /// GetStockAllCQCPositions checks it before handing out data.
        /// </summary>
        private bool qryCqcPostionDone = false;
        #endregion
    }
}
