/*
 * Caches instrument and reference data for several trading accounts: futures contracts, stocks,
 * credit securities, options, ETFs with their member baskets, bond conversion and putback orders,
 * standard-bond conversion rates, Hong Kong price tiers and futures margin rates. Feed code calls
 * the Write methods, which upsert into keyed dictionaries or rebuild lists. For instrument lists,
 * they then raise OnSecurityListUpdated, tagged with the asset type. Readers use the Get and Find
 * methods, which return snapshot lists or single lookups. The two InitDone flags let
 * GetCtpInstrumentsDone and GetToraInstrumentsDone return null until a complete list has arrived.
 * A logout event clears the per-account bond, conversion-rate and margin data for that account
 * type.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.Cache.Mvp
{
    public class MvpInstrumentCache : IWriteInstrumentModel, IMvpInstrumentModel, ICacheClearer
    {
        /// <summary>
        /// 当前账户全部交易合约
        /// </summary>
        private readonly ConcurrentDictionary<string, AppInstrumentData> ctpInstrumentSrc;

        /// <summary>
        /// Stock instruments, keyed by PrmKey; it is filled by WriteToraInstrument and
        /// WriteStockSecuritySrc.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppInstrumentData> toraInstrumentSrc;

        /// <summary>
        /// Hong Kong price-tick tiers; each entry covers a price range for one market. Writes
        /// replace it whole, and GetHKPriceTick searches it linearly.
        /// </summary>
        private readonly List<APPHKPriceTickInfo> toraHKInstrumentSrc;

        /// <summary>
        /// Credit-account securities, keyed by PrmKey. GetCreditSecurityName looks entries up with
        /// keys of the form "SecurityID.ExchangeID".
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditSecurityData> mCreditSecuritySrc;

        /// <summary>
        /// Broker credit securities have no key; WriteCreditBrokerSecuritySrc drains the bag and
        /// refills it on each call.
        /// </summary>
        private readonly ConcurrentBag<AppCreditBrokerCreditSecurity> mCreditBrokerSecuritySrc;

        /// <summary>
        /// ETF, stockId -- ETF stock info
        /// </summary>
        private readonly ConcurrentDictionary<string, AppEtfInstrumentData> toraEtfInstrumentSrc;
        
        /// <summary>
        /// ETF, stockId -- ETF basket
        /// </summary>
        private readonly ConcurrentDictionary<string, AppEtfBasketData> toraEtfBasketInstrumentSrc;

        /// <summary>
        /// This field is not readonly because WriteToraEtfBasketDiff swaps in a new bag on each
        /// call instead of clearing the old one.
        /// </summary>
        private ConcurrentBag<AppETFBasketDiffData> toraEtfBasketDiffSrc;

        /// <summary>
        /// Stock-account conversion-rate entries. WriteToraRationalInfo keeps at most one entry per
        /// PrmKey.
        /// </summary>
        private readonly List<AppToraRationalInfoData> toraRationalInfoSrc;

        /// <summary>
        /// Credit-account conversion-rate entries, appended in arrival order with no key check.
        /// </summary>
        private readonly List<AppToraRationalInfoData> creditRationalInfoSrc;

        /// <summary>
        /// Stock-account convertible-bond orders, keyed by ConvertOrderID; a later write with the
        /// same ID replaces the earlier one.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppConversionBondInfoField> conbersionBondSrc;

        /// <summary>
        /// Stock-account bond putback orders, keyed by PutbackOrderID.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppBondPutbackInfo> toraBondPutbackInfoSrc;

        /// <summary>
        /// Credit-account counterpart of conbersionBondSrc, also keyed by ConvertOrderID.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppConversionBondInfoField> creditConbersionBondSrc;

        /// <summary>
        /// Credit-account counterpart of toraBondPutbackInfoSrc, keyed by PutbackOrderID.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppBondPutbackInfo> creditBondPutbackInfoSrc;

        /// <summary>
        /// Option contracts, keyed by PrimaryKey.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionSecurityData> optionSecuritySrc;

        /// <summary>
        /// Option combination contracts, keyed by PrimaryKey; writing them raises no event.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionCombSecurityData> optionCombSecuritySrc;

        /// <summary>
        /// Futures margin rates, keyed by InstrumentID. Only a futures logout clears them.
        /// </summary>
        private readonly ConcurrentDictionary<string, CtpInstrumentMarginRate> ctpInstrumentMarginRateSrc;

        /// <summary>
        /// 逆回购列表
        /// </summary>
        public List<AppRepurchaseBondData> RepurchaseBonds { get; set; }

        /// <summary>
        /// Raised synchronously on the writer's thread for Option, Tora and Credit writes. For
        /// Future it is raised from the thread-pool task started by WriteCtpInstrument.
        /// </summary>
        public event EventHandler<SecurityUpdateEventArgs> OnSecurityListUpdated; // 收到合约列表事件
        /// <summary>
        /// Raised with null event args, so handlers must not read the args.
        /// </summary>
        public event EventHandler onStockETFBasketsUpdated; // 收到全市场ETF成分股篮子更新事件
        /// <summary>
        /// Also raised with null event args.
        /// </summary>
        public event EventHandler onStockETFInstrumentsUpdated; // 收到全市场ETF信息更新事件
        /// <summary>
        /// Raised with null args, and only when WriteToraRationalInfo gets isLast. Credit-account
        /// rate writes never raise it.
        /// </summary>
        public event EventHandler onToraRationalInfoDataUpdated; // 收到标准券折算率查询结果事件

        /// <summary>
        /// Set by the stock writes and read by GetToraInstrumentsDone. It is true only after the
        /// last stock write was a complete batch.
        /// </summary>
        bool ToraInstrumentInitDone;
        /// <summary>
        /// Set only from the background naming task. Until that task runs, GetCtpInstrumentsDone
        /// returns null even though the instruments are already stored.
        /// </summary>
        bool CTPInstrumentInitDone;

        public MvpInstrumentCache()
        {
            ctpInstrumentSrc = new ConcurrentDictionary<string, AppInstrumentData>();
            toraInstrumentSrc = new ConcurrentDictionary<string, AppInstrumentData>();
            mCreditSecuritySrc = new ConcurrentDictionary<string, AppCreditSecurityData>();
            mCreditBrokerSecuritySrc = new ConcurrentBag<AppCreditBrokerCreditSecurity>();
            toraEtfInstrumentSrc = new ConcurrentDictionary<string, AppEtfInstrumentData>();
            toraEtfBasketInstrumentSrc = new ConcurrentDictionary<string, AppEtfBasketData>();
            toraRationalInfoSrc = new List<AppToraRationalInfoData>();
            conbersionBondSrc = new ConcurrentDictionary<string, AppConversionBondInfoField>();
            toraBondPutbackInfoSrc = new ConcurrentDictionary<string, AppBondPutbackInfo>();
            optionSecuritySrc = new ConcurrentDictionary<string, AppOptionSecurityData>();
            optionCombSecuritySrc = new ConcurrentDictionary<string, AppOptionCombSecurityData>();
            creditConbersionBondSrc = new ConcurrentDictionary<string, AppConversionBondInfoField>();
            creditBondPutbackInfoSrc = new ConcurrentDictionary<string, AppBondPutbackInfo>();
            creditRationalInfoSrc = new List<AppToraRationalInfoData>();
            toraHKInstrumentSrc = new List<APPHKPriceTickInfo>();

            // Subscribes to the shared logout notifier so that this instance clears per-account
            // data whenever any account logs out.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            toraEtfBasketDiffSrc = new ConcurrentBag<AppETFBasketDiffData>();
            ctpInstrumentMarginRateSrc = new ConcurrentDictionary<string, CtpInstrumentMarginRate>();

            ToraInstrumentInitDone = false;
            CTPInstrumentInitDone = false;
        }

        public void ClearCache()
        {

        }

        /// <summary>
        /// Clears only order and rate data for the logged-out account type. Instrument
        /// dictionaries, option data, ETF data and the broker credit bag stay in place.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Tora)
            {
                toraRationalInfoSrc.Clear();
                conbersionBondSrc.Clear();
                toraBondPutbackInfoSrc.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                creditRationalInfoSrc.Clear();
                creditConbersionBondSrc.Clear();
                creditBondPutbackInfoSrc.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Future)
            {
                ctpInstrumentMarginRateSrc.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Option)
            {
            }
        }

        /// <summary>
        /// Streaming write for one option record: a null record only acts as an end marker. The
        /// event fires only when isLast is true, so it fires once per batch however many records
        /// came before.
        /// </summary>
        public void WriteOptionSecurity(AppOptionSecurityData data, bool isLast)
        {
            if (data != null)
            {
                optionSecuritySrc[data.PrimaryKey] = data;
            }

            if (isLast)
            {
                var arg = new SecurityUpdateEventArgs { AssetType = AppAssetType.Option };

                this.OnSecurityListUpdated?.Invoke(this, arg);
            }
        }

        /// <summary>
        /// Batch write for options. A null or empty list neither stores anything nor raises the
        /// event.
        /// </summary>
        public void WriteOptionSecurity(List<AppOptionSecurityData> data)
        {
            if (data != null && data.Count > 0)
            {
                data.ForEach(x => { optionSecuritySrc[x.PrimaryKey] = x; });

                var arg = new SecurityUpdateEventArgs { AssetType = AppAssetType.Option };
                this.OnSecurityListUpdated?.Invoke(this, arg);
            }
        }

        /// <summary>
        /// Stores the contracts synchronously, so readers of ctpInstrumentSrc see them at once.
        /// Name assignment, setting CTPInstrumentInitDone and the Future event all happen later on
        /// a thread-pool thread.
        /// </summary>
        public void WriteCtpInstrument(List<AppInstrumentData> data)
        {
            foreach (var d in data)
            {
                ctpInstrumentSrc[d.PrmKey] = d;
            }
            // 注：截止当前任务完成的时候，先同步写完命名，再发通知。
            _ = Task.Run(() => { AssignFutureSecurityName(data); });

        }

        /// <summary>
        /// Edits SecurityName on the same objects already stored in ctpInstrumentSrc, so the
        /// dictionary needs no second write. The flag and event come after the loop, which ensures
        /// listeners see the final names.
        /// </summary>
        private void AssignFutureSecurityName(List<AppInstrumentData> data)
        {
            // When the external collector has no instruments yet, naming is skipped, but the flag
            // is still set and the event still raised.
            if (SwBaseDataCollector.Instance.GetSwInstruments().Count > 0)
            {
                foreach (var d in data)
                {
                    var securityName = SwBaseDataCollector.Instance.GetFutureSecurityName(d.SecurityId);
                    // A name is replaced only when the lookup gives a non-empty value that differs
                    // from the contract ID; otherwise the existing name is kept.
                    if (!string.IsNullOrEmpty(securityName) && securityName != d.SecurityId)
                    {
                        d.SecurityName = securityName;
                    }
                }

            }

            var arg = new SecurityUpdateEventArgs { AssetType = AppAssetType.Future };
            CTPInstrumentInitDone = true;
            this.OnSecurityListUpdated?.Invoke(this, arg);
        }

        /// <summary>
        /// Streaming write for stocks. The flag is set to isLast on each call, so a later non-last
        /// record resets GetToraInstrumentsDone to return null until the next last record arrives.
        /// </summary>
        public void WriteToraInstrument(AppInstrumentData data, bool isLast)
        {
            if (data != null)
            {
                toraInstrumentSrc[data.PrmKey] = data;
            }

            ToraInstrumentInitDone = isLast;
            if (isLast)
            {
                var arg = new SecurityUpdateEventArgs { AssetType = AppAssetType.Tora };
                this.OnSecurityListUpdated?.Invoke(this, arg);
            }
        }

        /// <summary>
        /// Streaming write for credit securities; the event fires only on isLast, and no init flag
        /// is tracked for this account type.
        /// </summary>
        public void WriteCreditSecurity(AppCreditSecurityData data, bool isLast)
        {
            if (data != null)
            {
                mCreditSecuritySrc[data.PrmKey] = data;
            }

            if (isLast)
            {
                var arg = new SecurityUpdateEventArgs { AssetType = AppAssetType.Credit };
                this.OnSecurityListUpdated?.Invoke(this, arg);
            }
        }

        /// <summary>
        /// Batch stock write. It upserts without removing older keys, then sets the flag and raises
        /// the event even for an empty list.
        /// </summary>
        public void WriteStockSecuritySrc(List<AppInstrumentData> data)
        {
            foreach (var d in data)
                toraInstrumentSrc[d.PrmKey] = d;
            ToraInstrumentInitDone = true;

            var arg = new SecurityUpdateEventArgs { AssetType = AppAssetType.Tora };
            this.OnSecurityListUpdated?.Invoke(this, arg);
        }

        /// <summary>
        /// Replaces the whole tier list, so tiers from an earlier call do not survive.
        /// </summary>
        public void WriteStcokHKPriceSrc(List<APPHKPriceTickInfo> data)
        {
            toraHKInstrumentSrc.Clear();
            foreach (var d in data)
                toraHKInstrumentSrc.Add(d);
        }

        /// <summary>
        /// Batch credit write. The event is raised even when the list is empty.
        /// </summary>
        public void WriteCreditSecuritySrc(List<AppCreditSecurityData> data)
        {
            foreach (var d in data)
                mCreditSecuritySrc[d.PrmKey] = d;

            var arg = new SecurityUpdateEventArgs { AssetType = AppAssetType.Credit };
            this.OnSecurityListUpdated?.Invoke(this, arg);
        }

        /// <summary>
        /// Rebuilds the broker list, naming each entry from mCreditSecuritySrc. Credit securities
        /// must therefore be written first, or the names come back empty.
        /// </summary>
        public void WriteCreditBrokerSecuritySrc(List<AppCreditBrokerCreditSecurity> data)
        {
            if (mCreditBrokerSecuritySrc.Count > 0)
            {
                // ConcurrentBag has no Clear in older frameworks, so the bag is drained item by
                // item until empty.
                while (!mCreditBrokerSecuritySrc.IsEmpty)
                {
                    mCreditBrokerSecuritySrc.TryTake(out _);
                }
            }
            foreach (var newData in data)
            {
                newData.SecurityName = GetCreditSecurityName(newData.SecurityID, newData.ExchangeIDStr);
                mCreditBrokerSecuritySrc.Add(newData);
            }
        }

        /// <summary>
        /// Builds the key "SecurityID.ExchangeID" for the lookup. It returns the stored name, falls
        /// back to the security ID when that name is empty, and returns "" when no entry matches.
        /// </summary>
        private string GetCreditSecurityName(string securityID, string exchangeID)
        {
            var pInstrument = FindCreditSecurity(securityID + "." + exchangeID);
            if (pInstrument != null)
            {
                if (string.IsNullOrEmpty(pInstrument.SecurityName))
                    return pInstrument.SecurityID;
                else
                    return pInstrument.SecurityName;
            }
            return "";
        }

        /// <summary>
        /// A null record is ignored. This and the next three writers raise no event.
        /// </summary>
        public void WriteConversionBondSrc(AppConversionBondInfoField data)
        {
            if (data != null)
            {
                conbersionBondSrc[data.ConvertOrderID] = data;
            }
        }

        public void WriteToraBondPutbackInfo(AppBondPutbackInfo data)
        {
            if (data != null)
            {
                toraBondPutbackInfoSrc[data.PutbackOrderID] = data;
            }
        }

        public void WriteCreditConversionBondSrc(AppConversionBondInfoField data)
        {
            if (data != null)
            {
                creditConbersionBondSrc[data.ConvertOrderID] = data;
            }
        }

        public void WriteCreditBondPutbackInfo(AppBondPutbackInfo data)
        {
            if (data != null)
            {
                creditBondPutbackInfoSrc[data.PutbackOrderID] = data;
            }
        }
        /// <summary>
        /// Returns a snapshot copy; later writes do not change the returned list.
        /// </summary>
        public List<AppInstrumentData> GetCtpInstruments()
        {
            return ctpInstrumentSrc.Values.ToList();
        }

        /// <summary>
        /// Returns null rather than an empty list until the background naming task has completed
        /// once.
        /// </summary>
        public List<AppInstrumentData> GetCtpInstrumentsDone()
        {
            if (CTPInstrumentInitDone)
            {
                return ctpInstrumentSrc.Values.ToList();
            }
            else
                return null;
        }

        public List<AppInstrumentData> GetToraInstruments()
        {
            return toraInstrumentSrc.Values.ToList();
        }

        /// <summary>
        /// Returns null unless the last stock write completed a batch, so callers must tell null
        /// (not ready) apart from empty (no stocks).
        /// </summary>
        public List<AppInstrumentData> GetToraInstrumentsDone()
        {
            if (ToraInstrumentInitDone)
            {
                var stockInstList = toraInstrumentSrc.Values.ToList();

                return stockInstList;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Exchange '1' searches SHHK tiers and '2' searches SZHK tiers. Any other exchange, or a
        /// price outside every tier, returns 0.
        /// </summary>
        public double GetHKPriceTick(double price, char exchangeId)
        {
            APPHKPriceTickInfo priceTickData = null;
            if (exchangeId == '1')
            {
                // Ranges are half-open: a price equal to EndPrice belongs to the next tier. For
                // example, with tiers 0–10 and 10–20, a price of 10 matches the second. Tiers with
                // PriceTickType '0' are skipped, and the first match in list order wins.
                priceTickData = toraHKInstrumentSrc.FirstOrDefault(m => m.MarketID == TTORATstpMarketIDType.SHHK && m.PriceTickType != '0' && price >= m.BeginPrice && price < m.EndPrice);
            }
            else if (exchangeId == '2')
            {
                priceTickData = toraHKInstrumentSrc.FirstOrDefault(m => m.MarketID == TTORATstpMarketIDType.SZHK && m.PriceTickType != '0' && price >= m.BeginPrice && price < m.EndPrice);
            }
            if (priceTickData != null)
            {
                return priceTickData.PriceTick;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 获得目标证券的最小变动价位小数点位数
        /// </summary>
        public int GetToraInstrumentPriceTickByPreKey(string preKey)
        {
            // Counts digits after the decimal point in the tick's string form. For example, 0.001
            // gives "0.001", split at the dot gives "001", so the result is 3.
            if (toraInstrumentSrc.ContainsKey(preKey))
            {
                var priceTickStr = toraInstrumentSrc[preKey].PriceTick.ToString();
                if (priceTickStr.Contains("."))
                {
                    return priceTickStr.Split(new char[] { '.' })[1].Length;
                }
            }

            // Used when the key is unknown or the tick has no decimal point. For example, a tick
            // of 1 prints as "1" and the result is 2.
            return 2;
        }

        /// <summary>
        /// 获得目标证券的最小变动价位小数点位数
        /// </summary>
        public int GetCreditInstrumentPriceTickByPreKey(string preKey)
        {
            // Same digit counting as the stock version, applied to credit securities.
            if (mCreditSecuritySrc.ContainsKey(preKey))
            {
                var priceTickStr = mCreditSecuritySrc[preKey].PriceTick.ToString();
                if (priceTickStr.Contains("."))
                {
                    return priceTickStr.Split(new char[] { '.' })[1].Length;
                }
            }

            return 2;
        }

        public List<AppCreditSecurityData> GetCreditSecurities()
        {
            return mCreditSecuritySrc.Values.ToList();
        }

        /// <summary>
        /// Snapshot of the bag; its order is not guaranteed to match insertion order.
        /// </summary>
        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurities()
        {
            return mCreditBrokerSecuritySrc.ToList();
        }

        public List<AppConversionBondInfoField> GetConverBonds()
        {
            return conbersionBondSrc.Values.ToList();
        }

        public List<AppBondPutbackInfo> GetToraBondPutbackInfoList()
        {
            return toraBondPutbackInfoSrc.Values.ToList();
        }

        public List<AppConversionBondInfoField> GetCreditConverBonds()
        {
            return creditConbersionBondSrc.Values.ToList();
        }

        public List<AppBondPutbackInfo> GetCreditBondPutbackInfoList()
        {
            return creditBondPutbackInfoSrc.Values.ToList();
        }

        /// <summary>
        /// Futures come first, then stocks, with no removal of duplicates. An instrument present in
        /// both dictionaries appears twice.
        /// </summary>
        public List<AppInstrumentData> GetWholeInstruments()
        {
            List<AppInstrumentData> appInstrumentData = new List<AppInstrumentData>();

            appInstrumentData.AddRange(ctpInstrumentSrc.Values.ToList());
            appInstrumentData.AddRange(toraInstrumentSrc.Values.ToList());

            return appInstrumentData;
        }

        /// <summary>
        /// 接收ETF合并数据
        /// </summary>
        public void WriteToraEtf(List<AppEtfInstrumentData> data)
        {
            foreach (AppEtfInstrumentData d in data)
            {
                toraEtfInstrumentSrc[d.PmKey] = d;
            }

            this.onStockETFInstrumentsUpdated?.Invoke(this, null);
        }

        /// <summary>
        /// 接收ETF成分股
        /// </summary>
        public void WriteToraEtfBasket(List<AppEtfBasketData> data)
        {
            var foreignTargetPMKeys = new HashSet<string>();

            foreach (AppEtfBasketData d in data)
            {
                toraEtfBasketInstrumentSrc[d.PrimaryKey] = d;
                if (d.IsForeignMarket())
                {
                    var key = d.EtfPmKey;
                    // The set keeps each ETF key once, so the flag is set once per ETF even when
                    // it has many foreign members.
                    if (!foreignTargetPMKeys.Contains(key)) { foreignTargetPMKeys.Add(key); }
                }
            }

            // Uses the indexer, which throws KeyNotFoundException if the ETF is not in
            // toraEtfInstrumentSrc. ETF info must therefore be written before its baskets.
            foreignTargetPMKeys.ToList().ForEach(x => { toraEtfInstrumentSrc[x].CalcEstHedgeProfit = false; });

            this.onStockETFBasketsUpdated?.Invoke(this, null);
        }

        /// <summary>
        /// 接收ETF成分股差异
        /// </summary>
        public void WriteToraEtfBasketDiff(List<AppETFBasketDiffData> data)
        {
            toraEtfBasketDiffSrc = new ConcurrentBag<AppETFBasketDiffData>();
            foreach (AppETFBasketDiffData d in data)
            {
                toraEtfBasketDiffSrc.Add(d);
            }
        }

        /// <summary>
        /// Filters members by matching both ETFSecurityID and ExchangeID of the target. A null
        /// target returns null, not an empty list.
        /// </summary>
        public List<AppEtfBasketData> GetTargetETFBaskets(AppEtfInstrumentData target)
        {
            if (target == null) return null;

            return toraEtfBasketInstrumentSrc.Values.Where(x => x.ETFSecurityID == target.ETFSecurityID && x.ExchangeID == target.ExchangeID).ToList();
        }

        /// <summary>
        /// Groups items by key. The first item for a key creates a new basket, and each later item
        /// with that key is merged into it.
        /// </summary>
        private void FillUpEtfBasketSrc(List<Tuple<string, S01SpotBasketItemData>> data, bool etf, ref Dictionary<string, S01SpotBasketData> etfBasketSrc)
        {
            foreach (var k in data)
            {
                var key = k.Item1;
                var item = k.Item2;

                if (etfBasketSrc.TryGetValue(key, out S01SpotBasketData previousData))
                {
                    previousData.Merge(item);
                }
                else
                {
                    var newData = new S01SpotBasketData(key, item, true);
                    etfBasketSrc[key] = newData;
                }
            }
        }

        /// <summary>
        /// 接收标准券折算率查询信息
        /// </summary>
        public void WriteToraRationalInfo(AppToraRationalInfoData data, bool isLast)
        {
            if (data != null)
            {
                if (!toraRationalInfoSrc.Any(x => x.PrmKey == data.PrmKey)) toraRationalInfoSrc.Add(data);
            }

            if (isLast)
            {
                onToraRationalInfoDataUpdated?.Invoke(this, null);
            }
        }

        public void WriteCreditRationalInfo(AppToraRationalInfoData data, bool isLast)
        {
            if (data != null) creditRationalInfoSrc.Add(data);
        }

        /// <summary>
        /// 获得标准券折算率信息
        /// </summary>
        public AppToraRationalInfoData[] GetToraRationalInfo()
        {
            return toraRationalInfoSrc.ToArray();
        }

        public AppToraRationalInfoData[] GetCreditRationalInfo()
        {
            return creditRationalInfoSrc.ToArray();
        }

        /// <summary>
        /// Builds one basket per ETF, keyed "ID(Name)", holding the ETF itself with a volume of
        /// 1000. Two ETFs with the same ID and name merge into one basket.
        /// </summary>
        public List<S01SpotBasketData> GetEtfBaskets()
        {
            Dictionary<string, S01SpotBasketData> etfBasketSrc = new Dictionary<string, S01SpotBasketData>();

            var data = new List<Tuple<string, S01SpotBasketItemData>>();
            foreach (var pInst in toraEtfInstrumentSrc.Values)
            {
                var key = pInst.ETFSecurityID + "(" + pInst.ETFSecurityName + ")";
                S01SpotBasketItemData item = new S01SpotBasketItemData
                {
                    SecurityId = pInst.ETFSecurityID,
                    ExchangeId = pInst.ExchangeStr,
                    Volume = 1000
                };

                data.Add(new Tuple<string, S01SpotBasketItemData>(key, item));
            }

            FillUpEtfBasketSrc(data, true, ref etfBasketSrc);
            return etfBasketSrc.Values.ToList();
        }

        /// <summary>
        /// Builds baskets of member stocks. Each member goes under the key
        /// "CreationRedemptionID(ETFName)" of its ETF, and members whose ETF is not cached are
        /// dropped.
        /// </summary>
        public List<S01SpotBasketData> GetEtfMemberBaskets()
        {
            Dictionary<string, S01SpotBasketData> etfBasketSrc = new Dictionary<string, S01SpotBasketData>();

            var data = new List<Tuple<string, S01SpotBasketItemData>>();
            foreach (var pInst in toraEtfBasketInstrumentSrc.Values)
            {
                // Matches on ETFSecurityID plus ExchangeID, and copies the ETF values to a list
                // for each member, so the cost grows with members times ETFs.
                var etfInst = toraEtfInstrumentSrc.Values.ToList().Find(x => x.ETFSecurityID == pInst.ETFSecurityID && x.ExchangeID == pInst.ExchangeID);

                if (etfInst != null)
                {
                    var key = etfInst.ETFCreRedSecurityID + "(" + etfInst.ETFSecurityName + ")";
                    S01SpotBasketItemData item = new S01SpotBasketItemData
                    {
                        SecurityId = pInst.SecurityID,
                        ExchangeId = ((TTORATstpExchangeIDType)pInst.memberExchangeID).GetEnumFieldDescription(),
                        Volume = pInst.Volume
                    };
                    data.Add(new Tuple<string, S01SpotBasketItemData>(key, item));
                }
            }

            FillUpEtfBasketSrc(data, false, ref etfBasketSrc);
            return etfBasketSrc.Values.ToList();
        }

        /// <summary>
        /// Runs both the ETF pass and the member pass into a single dictionary. The ETF pass keys
        /// on ETFSecurityID and the member pass on ETFCreRedSecurityID. Where the two IDs are
        /// equal, members merge into the ETF's basket; where they differ, the ETF and its members
        /// end up in separate baskets.
        /// </summary>
        public List<S01SpotBasketData> GetWholeEtfBaskets()
        {
            Dictionary<string, S01SpotBasketData> etfBasketSrc = new Dictionary<string, S01SpotBasketData>();
            var data = new List<Tuple<string, S01SpotBasketItemData>>();
            foreach (var pInst in toraEtfInstrumentSrc.Values)
            {
                var key = pInst.ETFSecurityID + "(" + pInst.ETFSecurityName + ")";
                S01SpotBasketItemData item = new S01SpotBasketItemData
                {
                    SecurityId = pInst.ETFSecurityID,
                    ExchangeId = pInst.ExchangeStr,
                    Volume = 1000,
                    SecurityName = pInst.ETFSecurityName
                };

                data.Add(new Tuple<string, S01SpotBasketItemData>(key, item));
            }
            FillUpEtfBasketSrc(data, true, ref etfBasketSrc);

            // The tuple list is reused for the second pass. Items from the first pass were already
            // merged into etfBasketSrc, so clearing it loses nothing.
            data.Clear();
            foreach (var pInst in toraEtfBasketInstrumentSrc.Values)
            {
                var etfInst = toraEtfInstrumentSrc.Values.ToList().Find(x => x.ETFSecurityID == pInst.ETFSecurityID && x.ExchangeID == pInst.ExchangeID);

                if (etfInst != null)
                {
                    var key = etfInst.ETFCreRedSecurityID + "(" + etfInst.ETFSecurityName + ")";
                    S01SpotBasketItemData item = new S01SpotBasketItemData
                    {
                        SecurityId = pInst.SecurityID,
                        ExchangeId = ((TTORATstpExchangeIDType)pInst.memberExchangeID).GetEnumFieldDescription(),
                        Volume = pInst.Volume
                    };
                    data.Add(new Tuple<string, S01SpotBasketItemData>(key, item));
                }
            }
            FillUpEtfBasketSrc(data, false, ref etfBasketSrc);
            return etfBasketSrc.Values.ToList();
        }

        public List<AppEtfBasketData> GetEtfMembers()
        {
            return toraEtfBasketInstrumentSrc.Values.ToList();
        }

        public List<AppEtfInstrumentData> GetEtfInstruments()
        {
            return toraEtfInstrumentSrc.Values.ToList();
        }

        /// <summary>
        /// 获得目标期货证券的合约乘数
        /// </summary>
        public int GetCtpInstrumentVolumeMult(string pSecurityId)
        {
            if (ctpInstrumentSrc.TryGetValue(pSecurityId, out AppInstrumentData pInstrument))
            {
                return pInstrument.VolumeMultiple;
            }
            else
                return -1;
        }

        /// <summary>
        /// Returns "" rather than null when the key is unknown.
        /// </summary>
        public string GetToraInstrumentName(string pWebSecurityId)
        {
            if (toraInstrumentSrc.TryGetValue(pWebSecurityId, out AppInstrumentData pInstrument))
            {
                return pInstrument.SecurityName;
            }
            else
                return "";
        }

        public string GetCreditInstrumentName(string pWebSecurityId)
        {
            if (mCreditSecuritySrc.TryGetValue(pWebSecurityId, out AppCreditSecurityData pInstrument))
            {
                return pInstrument.SecurityName;
            }
            else
                return "";
        }

        public string GetCTPInstrumentName(string pWebSecurityId)
        {
            if (ctpInstrumentSrc.TryGetValue(pWebSecurityId, out AppInstrumentData pInstrument))
            {
                return pInstrument.SecurityName;
            }
            else
                return "";
        }

        public AppInstrumentData FindSecurity(string pKey)
        {
            if (toraInstrumentSrc.TryGetValue(pKey, out AppInstrumentData pInstrument))
            {
                return pInstrument;
            }
            else
                return null;
        }

        public AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            if (mCreditSecuritySrc.TryGetValue(pKey, out AppCreditSecurityData pInstrument))
            {
                return pInstrument;
            }
            else
                return null;
        }

        public AppInstrumentData FindFutureSecurity(string pKey)
        {
            if (ctpInstrumentSrc.TryGetValue(pKey, out AppInstrumentData pInstrument))
            {
                return pInstrument;
            }
            else
                return null;
        }

        /// <summary>
        /// Scans every futures contract by SecurityId rather than by key. If several contracts
        /// match, which one is returned depends on dictionary enumeration order.
        /// </summary>
        public AppInstrumentData FindFutureSecurityById(string instId)
        {
            return ctpInstrumentSrc.Values.FirstOrDefault(x => x.SecurityId == instId);
        }

        public AppOptionSecurityData FindOptionSecurity(string pKey)
        {
            if (optionSecuritySrc.TryGetValue(pKey, out AppOptionSecurityData pInstrument))
            {
                return pInstrument;
            }
            else
                return null;
        }

        public List<AppOptionSecurityData> GetOptionSecurities()
        {
            return optionSecuritySrc.Values.ToList();
        }

        /// <summary>
        /// Reads the current bag reference, so a concurrent WriteToraEtfBasketDiff may yield either
        /// the old or the new set.
        /// </summary>
        public List<AppETFBasketDiffData> GetETFBasketDiffDatas()
        {
            return toraEtfBasketDiffSrc.ToList();
        }

        public AppEtfInstrumentData FindETFSecurity(string pKey)
        {
            if (toraEtfInstrumentSrc.TryGetValue(pKey, out AppEtfInstrumentData pInstrument))
                return pInstrument;
            else
                return null;
        }

        #region Ctp商品期货保证金管理
        /// <summary>
        /// Upserts by InstrumentID. isLast is not used, and no event is raised.
        /// </summary>
        public void WriteCtpInstrumentMarginRate(CtpInstrumentMarginRate data, bool isLast)
        {
            if (data != null)
            {
                ctpInstrumentMarginRateSrc[data.InstrumentID] = data;
            }
        }
        #endregion

        #region Ctp期权组合
        /// <summary>
        /// Stores one combination record. Unlike the single-option writer, it raises no event for
        /// isLast.
        /// </summary>
        public void WriteOptionCombSecurity(AppOptionCombSecurityData data, bool isLast)
        {
            if (data != null)
            {
                optionCombSecuritySrc[data.PrimaryKey] = data;
            }
        }

        /// <summary>
        /// A null or empty list is ignored. Writes upsert by PrimaryKey with no notification.
        /// </summary>
        public void WriteOptionCombSecurity(List<AppOptionCombSecurityData> data)
        {
            if (data != null && data.Count > 0)
            {
                data.ForEach(x => { optionCombSecuritySrc[x.PrimaryKey] = x; });
            }
        }
        #endregion

        #region 合约信息
        public List<CtpInstrumentMarginRate> GetCtpInstrumentMarginRates()
        {
            return ctpInstrumentMarginRateSrc.Values.ToList();
        }

        /// <summary>
        /// Looks up by InstrumentID, the key used in WriteCtpInstrumentMarginRate, and returns null
        /// when it is missing.
        /// </summary>
        public CtpInstrumentMarginRate FindCtpInstrumentMarginRate(string pKey)
        {
            if (ctpInstrumentMarginRateSrc.TryGetValue(pKey, out CtpInstrumentMarginRate pInstrument))
            {
                return pInstrument;
            }
            else
                return null;
        }

        public List<AppOptionCombSecurityData> GetOptionCombSecurities()
        {
            return optionCombSecuritySrc.Values.ToList();
        }
        #endregion
    }
}
