using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 缓存加载产品类型和Mvp
    /// </summary>
    public class MvpInstrumentCache :
        IWriteInstrumentModel, IMvpInstrumentModel, ICacheClearer
    {
        #region 缓存
        /// <summary>
        /// 期货交易产品快照
        /// </summary>
        readonly ConcurrentDictionary<string, AppInstrumentData> ctpInstrumentSrc;
        /// <summary>
        /// 现货交易产品快照
        /// </summary>
        readonly ConcurrentDictionary<string, AppInstrumentData> toraInstrumentSrc;
        /// <summary>
        /// Plain list of HK price-tick ranges, which WriteStcokHKPriceSrc replaces as a whole and
        /// GetHKPriceTick scans in list order; List&lt;T&gt; does no locking of its own.
        /// </summary>
        readonly List<APPHKPriceTickInfo> toraHKInstrumentSrc;
        /// <summary>
        /// 融资融券合约信息缓存
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditSecurityData> mCreditSecuritySrc;
        /// <summary>
        /// Broker credit securities keyed by PrmKey, rebuilt from scratch on each
        /// WriteCreditBrokerSecuritySrc call, with display names taken from mCreditSecuritySrc.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditBrokerCreditSecurity> mCreditBrokerSecuritySrc;
        /// <summary>
        /// ETF产品信息缓存
        /// </summary>
        readonly ConcurrentDictionary<string, AppEtfInstrumentData> toraEtfInstrumentSrc;
        /// <summary>
        /// ETF成分信息缓存
        /// </summary>
        readonly ConcurrentDictionary<string, AppEtfBasketData> toraEtfBasketInstrumentSrc;
        /// <summary>
        /// ETF成分差异信息缓存
        /// </summary>
        ConcurrentBag<AppETFBasketDiffData> toraEtfBasketDiffSrc;

        /// <summary>
        /// 现货自定义合约篮子数据
        /// </summary>
        readonly List<AppToraRationalInfoData> toraRationalInfoSrc;

        /// <summary>
        /// 融资融券自定义合约篮子数据
        /// </summary>
        readonly List<AppToraRationalInfoData> creditRationalInfoSrc;

        /// <summary>
        /// 可转换债券数据缓存
        /// </summary>
        readonly ConcurrentDictionary<string, AppConversionBondInfoField> conbersionBondSrc;
        /// <summary>
        /// Tora putback records keyed by PutbackOrderID; emptied when a TORA2 account logs out.
        /// </summary>
        readonly ConcurrentDictionary<string, AppBondPutbackInfo> toraBondPutbackInfoSrc;

        /// <summary>
        /// 信用可转换债券数据缓存
        /// </summary>
        readonly ConcurrentDictionary<string, AppConversionBondInfoField> creditConbersionBondSrc;

        /// <summary>
        /// Credit counterpart of toraBondPutbackInfoSrc, also keyed by PutbackOrderID and emptied
        /// on a CREDIT logout.
        /// </summary>
        readonly ConcurrentDictionary<string, AppBondPutbackInfo> creditBondPutbackInfoSrc;

        /// <summary>
        /// Option securities keyed by PrimaryKey; the logout handler leaves this store untouched.
        /// </summary>
        readonly ConcurrentDictionary<string, AppOptionSecurityData> optionSecuritySrc;

        /// <summary>
        /// Option combination securities keyed by PrimaryKey; writes to this store raise no event.
        /// </summary>
        readonly ConcurrentDictionary<string, AppOptionCombSecurityData> optionCombSecuritySrc;

        /// <summary>
        /// CTP margin rates keyed by InstrumentID; emptied on a CTP logout.
        /// </summary>
        readonly ConcurrentDictionary<string, CtpInstrumentMarginRate> ctpInstrumentMarginRateSrc;
        #endregion

        /// <summary>
        /// Every store starts empty. The logout subscription is the only link to account state, so
        /// clearing happens only for logouts raised after construction.
        /// </summary>
        public MvpInstrumentCache()
        {
            ctpInstrumentSrc = new ConcurrentDictionary<string, AppInstrumentData>();
            toraInstrumentSrc = new ConcurrentDictionary<string, AppInstrumentData>();
            mCreditSecuritySrc = new ConcurrentDictionary<string, AppCreditSecurityData>();
            mCreditBrokerSecuritySrc = new ConcurrentDictionary<string, AppCreditBrokerCreditSecurity>();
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

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            toraEtfBasketDiffSrc = new ConcurrentBag<AppETFBasketDiffData>();
            ctpInstrumentMarginRateSrc = new ConcurrentDictionary<string, CtpInstrumentMarginRate>();
            // Both flags start false, so GetToraInstrumentsDone and GetCtpInstrumentsDone return
            // null until their first batch has completed.
            ToraInstrumentInitDone = false;
            CTPInstrumentInitDone = false;
        }

        public void ClearCache()
        {
        }

        #region 外部行为
        public List<AppRepurchaseBondData> RepurchaseBonds { get; set; }

        /// <summary>
        /// Carries the asset type (STOCK_OPTION, CTP, TORA2 or CREDIT) whose list just finished
        /// loading. For CTP it is raised from a thread-pool task, so handlers must not assume the
        /// caller's thread.
        /// </summary>
        public event EventHandler<SecurityUpdateEventArgs> OnSecurityListUpdated;

        /// <summary>
        /// ETF一篮子刷新事件
        /// </summary>
        public event EventHandler onStockETFBasketsUpdated;

        /// <summary>
        /// ETF基金刷新事件
        /// </summary>
        public event EventHandler onStockETFInstrumentsUpdated;

        /// <summary>
        /// 自定义篮子合约发送回复事件
        /// </summary>
        public event EventHandler onToraRationalInfoDataUpdated;

        /// <summary>
        /// Written by WriteToraInstrument and WriteStockSecuritySrc and read by
        /// GetToraInstrumentsDone.
        /// </summary>
        bool ToraInstrumentInitDone;
        /// <summary>
        /// Set true only at the end of AssignFutureSecurityName, which runs on a background task,
        /// and read by GetCtpInstrumentsDone.
        /// </summary>
        bool CTPInstrumentInitDone;

        #endregion

        #region 事件处理函数
        /// <summary>
        /// 账户退出事件处理函数
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件参数</param>
        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Each branch empties only that account type's conversion-bond, putback and
            // custom-basket stores. Instrument, ETF, option and HK stores keep their contents
            // across a logout.
            if(e.LogoutedAccountType == AppAssetType.TORA2)
            {
                toraRationalInfoSrc.Clear();
                conbersionBondSrc.Clear();
                toraBondPutbackInfoSrc.Clear();
            }
            else if(e.LogoutedAccountType == AppAssetType.CREDIT)
            {
                creditRationalInfoSrc.Clear();
                creditConbersionBondSrc.Clear();
                creditBondPutbackInfoSrc.Clear();
            }
            else if(e.LogoutedAccountType == AppAssetType.CTP)
            {
                // A CTP logout drops margin rates only; the CTP instrument snapshot itself
                // remains.
                ctpInstrumentMarginRateSrc.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.STOCK_OPTION)
            {
                
            }
        }
        #endregion


        #region IInstrumentAssistor 成员

        /// <summary>
        /// 写入期权合约
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteOptionSecurity(AppOptionSecurityData data, bool isLast)
        {
            // A null item is accepted, so a final call can carry just the isLast signal without
            // adding a record.
            if (data != null)
            {
                optionSecuritySrc[data.PrimaryKey] = data;
            }
            // The event fires once per batch, on the call flagged last, rather than once per item.
            if (isLast)
            {
                SecurityUpdateEventArgs e = new SecurityUpdateEventArgs
                {
                    AssetType = AppAssetType.STOCK_OPTION
                };
                OnSecurityListUpdated?.Invoke(this, e);
            }
        }
        public void WriteOptionSecurity(List<AppOptionSecurityData> data)
        {
            // A null or empty list stores nothing and raises no event. The single-item overload,
            // by contrast, raises on isLast even when its item is null.
            if (data != null && data.Count > 0)
            {
                data.ForEach(x =>
                {
                    optionSecuritySrc[x.PrimaryKey] = x;
                });

                SecurityUpdateEventArgs e = new SecurityUpdateEventArgs
                {
                    AssetType = AppAssetType.STOCK_OPTION
                };
                OnSecurityListUpdated?.Invoke(this, e);
            }
        }

        /// <summary>
        /// 设置CTP合约数据源
        /// </summary>
        /// <param name="data">合约数据源</param>
        public void WriteCtpInstrument(List<AppInstrumentData> data)
        {

            // Instruments are stored synchronously under PrmKey, so Find and Get calls see them at
            // once, while the Done flag stays false until the background rename finishes. A null
            // list throws here.
            foreach (AppInstrumentData m in data)
            {
                ctpInstrumentSrc[m.PrmKey] = m;
            }
            // Renaming and the CTP completion event run on a thread-pool task. WriteCtpInstrument
            // returns before either happens, and an exception inside the task does not reach the
            // caller.
            Task.Run(() =>
            {
                AssignFutureSecurityName(data);
            });
           
        }
        /// <summary>
        /// 异步加载期货合约，根据配置文件替换个性化合约名称。
        /// </summary>
        private void AssignFutureSecurityName(List<AppInstrumentData> data)
        {
            //加载个性化合约名称
            if (SwBaseDataCollector.Instance.GetSwInstruments().Count > 0)
            {
                // Renames the same objects already stored in ctpInstrumentSrc, so a reader running
                // at the same time may see either the old or the new SecurityName.
                foreach (AppInstrumentData pMter in data)
                {
                    string name = SwBaseDataCollector.Instance.GetFutureSecurityName(pMter.SecurityId);
                    // Keeps the existing name when the lookup returns empty text or echoes the id
                    // back. For example, a result equal to pMter.SecurityId leaves SecurityName
                    // unchanged.
                    if (!string.IsNullOrEmpty(name) && name != pMter.SecurityId)
                    {
                        pMter.SecurityName = name;
                    }
                }
            }
            SecurityUpdateEventArgs e = new SecurityUpdateEventArgs
            {
                AssetType = AppAssetType.CTP
            };
            // The flag is set before the event, so a handler that calls GetCtpInstrumentsDone gets
            // the list rather than null. It is set even when no custom names were loaded.
            CTPInstrumentInitDone = true;
            OnSecurityListUpdated?.Invoke(this, e);
        }
        /// <summary>
        /// 写入托管合约
        /// </summary>
        public void WriteToraInstrument(AppInstrumentData data, bool isLast)
        {
            if (data != null)
            {
                toraInstrumentSrc[data.PrmKey] = data;
                // Also publishes the record into the shared global index, which is keyed by
                // SecurityId rather than PrmKey.
                Global.AllSecuritiesDictSecurityId[data.SecurityId] = data;
            }
            // Assigned on every call, not only the last one. A non-last write after a completed
            // batch sets the flag back to false, so GetToraInstrumentsDone returns null until
            // another isLast call arrives.
            ToraInstrumentInitDone = isLast;
            if (isLast)
            {
                SecurityUpdateEventArgs e = new SecurityUpdateEventArgs
                {
                    AssetType = AppAssetType.TORA2
                };

                OnSecurityListUpdated?.Invoke(this, e);
            }
        }
        /// <summary>
        /// 写入信用合约
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteCreditSecurity(AppCreditSecurityData data, bool isLast)
        {
            if (data != null)
            {
                mCreditSecuritySrc[data.PrmKey] = data;
            }
            // Uses the same batch-end signalling as WriteToraInstrument, but credit securities
            // have no completion flag.
            if (isLast)
            {
                SecurityUpdateEventArgs e = new SecurityUpdateEventArgs
                {
                    AssetType = AppAssetType.CREDIT
                };
                OnSecurityListUpdated?.Invoke(this, e);
            }
        }

        /// <summary>
        /// 填充股票合约缓存
        /// </summary>
        /// <param name="data"></param>
        public void WriteStockSecuritySrc(List<AppInstrumentData> data)
        {
            // Bulk variant: stores the whole list, then marks Tora loading complete and raises
            // TORA2 in a single call. A null list throws before the flag changes.
            foreach (AppInstrumentData m in data)
                toraInstrumentSrc[m.PrmKey] = m;
            foreach (AppInstrumentData m in data)
                Global.AllSecuritiesDictSecurityId[m.SecurityId] = m;
            ToraInstrumentInitDone = true;
            SecurityUpdateEventArgs e = new SecurityUpdateEventArgs
            {
                AssetType = AppAssetType.TORA2
            };
            OnSecurityListUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// 填充HK价格信息
        /// </summary>
        /// <param name="data"></param>
        public void WriteStcokHKPriceSrc(List<APPHKPriceTickInfo> data)
        {
            // Replaces the entire tick table. A GetHKPriceTick call running on another thread
            // during this loop may see a partly filled list.
            toraHKInstrumentSrc.Clear();
            foreach (var m in data)
                toraHKInstrumentSrc.Add(m);     
        }

        /// <summary>
        /// 填充现货信用股票合约缓存
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditSecuritySrc(List<AppCreditSecurityData> data)
        {
            // CREDIT is raised even when the list is empty.
            foreach (AppCreditSecurityData m in data)
                mCreditSecuritySrc[m.PrmKey] = m;
            SecurityUpdateEventArgs e2 = new SecurityUpdateEventArgs
            {
                AssetType = AppAssetType.CREDIT
            };
            OnSecurityListUpdated?.Invoke(this, e2);
        }
        public void WriteCreditBrokerSecuritySrc(List<AppCreditBrokerCreditSecurity> data)
        {
            // Each call replaces the previous broker list entirely rather than merging into it.
            if (mCreditBrokerSecuritySrc.Count > 0)
            {
                mCreditBrokerSecuritySrc.Clear();
            }
            foreach (AppCreditBrokerCreditSecurity m in data)
            {
                // Names are resolved from mCreditSecuritySrc, so credit securities must be written
                // first; otherwise every name comes back empty.
                m.SecurityName = GetCreditSecurityName(m.SecurityID, m.ExchangeIDStr);
                // TryAdd keeps the first record when two items share a PrmKey, so later duplicates
                // in the same list are dropped.
                mCreditBrokerSecuritySrc.TryAdd(m.PrmKey,m);
            }
        }

        /// <summary>
        /// Builds the credit lookup key as SecurityID + "." + exchange text; for example, "ABC" and
        /// "1" give "ABC.1". Returns the stored name, falls back to the stored SecurityID when that
        /// name is empty, and returns "" when no record matches.
        /// </summary>
        private string GetCreditSecurityName(string securityID, string exchangeID)
        {
            AppCreditSecurityData pSecurity = FindCreditSecurity(securityID + "." + exchangeID);
            if(pSecurity != null)
            {
                if (String.IsNullOrEmpty(pSecurity.SecurityName))
                    return pSecurity.SecurityID;
                else
                    return pSecurity.SecurityName;
            }
            else
            {
                return "";//未找到该股票对应的证券简称。
            }
                
        }

        /// <summary>
        /// 写入可转债快照
        /// </summary>
        /// <param name="data"></param>
        public void WriteConversionBondSrc(AppConversionBondInfoField data)
        {
            // Keyed by ConvertOrderID, so a repeated order replaces its earlier snapshot.
            if (data != null)
            {
                conbersionBondSrc[data.ConvertOrderID] = data;
            }
        }

        public void WriteToraBondPutbackInfo(AppBondPutbackInfo data)
        {
            if(data != null)
            {
                // Keyed by PutbackOrderID; a null record is ignored.
                toraBondPutbackInfoSrc[data.PutbackOrderID] = data;
            }
        }

        /// <summary>
        /// 写入信用可转债快照
        /// </summary>
        /// <param name="data"></param>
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
        /// 获取供下单的可转换债券缓存
        /// 200807 修改为可能返回未赋合约名称的可转换债券列表
        /// 并在下单时单独判断
        /// </summary>
        /// <returns></returns>
        public List<AppConversionBondInfoField> GetConverBonds()
        {
            // Returns a new list of the current values in no defined order; later writes do not
            // change the list's membership.
            return conbersionBondSrc.Values.ToList();
        }

        public List<AppBondPutbackInfo> GetToraBondPutbackInfoList()
        {
            return toraBondPutbackInfoSrc.Values.ToList();
        }

        /// <summary>
        /// 获取供下单的可转换债券缓存
        /// </summary>
        /// <returns></returns>
        public List<AppConversionBondInfoField> GetCreditConverBonds()
        {
            return creditConbersionBondSrc.Values.ToList();
        }
        public List<AppBondPutbackInfo> GetCreditBondPutbackInfoList()
        {
            return creditBondPutbackInfoSrc.Values.ToList();
        }

        #endregion

        public List<AppInstrumentData> GetCtpInstruments()
        {
            return ctpInstrumentSrc.Values.ToList();
        }
        /// <summary>
        /// Returns null rather than an empty list while CTP loading is unfinished, so a caller can
        /// tell "not loaded" from "loaded but empty".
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
        /// Same null-until-complete rule for Tora, driven by ToraInstrumentInitDone.
        /// </summary>
        public List<AppInstrumentData> GetToraInstrumentsDone()
        {
            if (ToraInstrumentInitDone)
            {
                return toraInstrumentSrc.Values.ToList();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 返回目标股票对应的报价刻度
        /// </summary>
        /// <param name="price">目标股票价格</param>
        /// <param name="exchangeId">沪市：'1'   深市：'2'</param>
        /// <returns></returns>
        public double GetHKPriceTick(double price, char exchangeId)
        {
            APPHKPriceTickInfo m = null;
            // '1' selects SSE rows and '2' selects SZSE rows. Any other char leaves m null, so the
            // method returns 0.
            if (exchangeId == '1')
            {
                // Rows with PriceTickType '0' are skipped, and ranges are half-open. A row with
                // BeginPrice 1 and EndPrice 5 matches price 1 and 4.99 but not 5. The first
                // matching row in list order wins.
                m = toraHKInstrumentSrc.FirstOrDefault(x => x.MarketID == Common4.TTORATstpMarketIDType.SSE && x.PriceTickType != '0' && price >= x.BeginPrice && price < x.EndPrice);
            }
            else if (exchangeId == '2')
            {
                m = toraHKInstrumentSrc.FirstOrDefault(x => x.MarketID == Common4.TTORATstpMarketIDType.SZSE && x.PriceTickType != '0' && price >= x.BeginPrice && price < x.EndPrice);
            }

            if (m != null)
            {
                return m.PriceTick;
            }
            
            return 0;
        }
        /// <summary>
        /// 新股下单需要根据价格决策
        /// </summary>
        /// <param name="preKey"></param>
        /// <returns></returns>
        public int GetToraInstrumentPriceTickByPreKey(string preKey)
        {
            // Counts decimal places from the text form of PriceTick. A tick printing as "0.01"
            // splits into "0" and "01", giving 2; "0.001" gives 3. A whole-number tick has no '.',
            // and a missing key falls through; both give 2. ToString follows the current culture,
            // so a comma separator also yields 2.
            if (toraInstrumentSrc.ContainsKey(preKey))
            {
                var pricestr = toraInstrumentSrc[preKey].PriceTick.ToString();
                if (pricestr.Contains('.'))
                {
                    var arrnum = pricestr.Split('.');
                    return arrnum[1].Length;
                }
            }
            return 2;
        }
        public int GetCreditInstrumentPriceTickByPreKey(string preKey)
        {
            // Applies the same decimal-count rule to credit securities, with 2 as the fallback.
            if (mCreditSecuritySrc.ContainsKey(preKey))
            {
                var pricestr = mCreditSecuritySrc[preKey].PriceTick.ToString();
                if (pricestr.Contains('.'))
                {
                    var arrnum = pricestr.Split('.');
                    return arrnum[1].Length;
                }
            }
            return 2;
        }
        /// <summary>
        /// 获取供下单的CREDIT合约缓存
        /// </summary>
        /// <returns></returns>
        public List<AppCreditSecurityData> GetCreditSecurities()
        {
            return mCreditSecuritySrc.Values.ToList();
        }

        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurities()
        {
            return mCreditBrokerSecuritySrc.Values.ToList();
        }

        public AppCreditBrokerCreditSecurity GetCreditBrokerSecurity(string key)
        {
            AppCreditBrokerCreditSecurity pSecurity = null;
            // Returns null when the key is absent.
            if (mCreditBrokerSecuritySrc.ContainsKey(key))
            {
                mCreditBrokerSecuritySrc.TryGetValue(key, out pSecurity);
            }
            return pSecurity;
        }
        public List<AppInstrumentData> GetWholeInstruments()
        {
            // CTP entries come before Tora entries, and nothing is deduplicated between the two
            // stores.
            List<AppInstrumentData> ts = new List<AppInstrumentData>();
            ts.AddRange(ctpInstrumentSrc.Values.ToList());
            ts.AddRange(toraInstrumentSrc.Values.ToList());
            return ts;
        }
        #region ETF

        public void WriteToraEtf(List<AppEtfInstrumentData> data)
        {
            // Keyed by PmKey. The event fires with null EventArgs after every call, even for an
            // empty list.
            foreach (AppEtfInstrumentData m in data)
            {
                toraEtfInstrumentSrc[m.PmKey] = m;
            }
            onStockETFInstrumentsUpdated?.Invoke(this, null);
        }

        public void WriteToraEtfBasket(List<AppEtfBasketData> data)
        {
            // Collects the distinct EtfPmKey of every member whose IsForeignMarket is true.
            HashSet<string> tEssentialData = new HashSet<string>();
            foreach (AppEtfBasketData m in data)
            {
                toraEtfBasketInstrumentSrc[m.PrimaryKey] = m;
                if (m.IsForeignMarket())
                {
                    var preKey = m.EtfPmKey;
                    if (!tEssentialData.Contains(preKey))
                    {
                        tEssentialData.Add(preKey);
                    }
                }
            }
            // Turns CalcEstHedgeProfit off for each collected ETF; this method never turns it back
            // on. The ETF must already be in toraEtfInstrumentSrc, so WriteToraEtf runs first. A
            // missing key makes the indexer throw KeyNotFoundException, and the update event is
            // then not raised.
            tEssentialData.ToList().ForEach(x =>
            {
                toraEtfInstrumentSrc[x].CalcEstHedgeProfit = false;
            });
           
           onStockETFBasketsUpdated?.Invoke(this, null);
        }
        /// <summary>
        /// 微盘股LX3004报单需要读取的净现比最大最小值
        /// </summary>
        /// <param name="data"></param>
        public void WriteToraEtfBasketDiff(List<AppETFBasketDiffData> data)
        {
            // Swaps in a new bag instead of clearing the old one, so each call replaces all prior
            // data, and a reader already holding the old bag keeps its contents.
            toraEtfBasketDiffSrc = new ConcurrentBag<AppETFBasketDiffData>();
            foreach (AppETFBasketDiffData m in data)
            {
                toraEtfBasketDiffSrc.Add(m);
            }
        }

        public List<AppEtfBasketData> GetTargetETFBaskets(AppEtfInstrumentData target)
        {
            if (target == null) return null;
            // A null target yields null. Otherwise a linear scan matches ETFSecurityID and
            // ExchangeID, not PrimaryKey.
            return toraEtfBasketInstrumentSrc.Values.Where(x => x.ETFSecurityID == target.ETFSecurityID && x.ExchangeID == target.ExchangeID).ToList();

        }

        /// <summary>
        /// 工具方法
        /// </summary>
        /// <param name="data"></param>
        /// <param name="etf"></param>
        /// <param name="etfBasketSrc"></param>
        void FillUpEtfBasketSrc(List<Tuple<string, S01SpotBasketItemData>> data, bool etf, ref Dictionary<string, S01SpotBasketData> etfBasketSrc)
        {
            // Groups the tuples into baskets by Item1, the basket name.
            foreach (var m in data)
            {
                var key = m.Item1;
                var dt = m.Item2;
                // An existing basket absorbs the item through Merge, so several tuples with one
                // name build a single basket.
                if (etfBasketSrc.TryGetValue(key, out S01SpotBasketData value))
                {
                    value.Merge(dt);
                }
                else
                {
                    // A null item creates an empty basket that carries only its name;
                    // GetWholeEtfBaskets relies on this to list every ETF.
                    if (dt == null)
                    {
                        S01SpotBasketData temp = new S01SpotBasketData
                        {
                            BasketName = key
                        };
                        etfBasketSrc[key] = temp;
                    }
                    else
                    {
                        // Otherwise the new basket is seeded from this first item.
                        S01SpotBasketData temp = new S01SpotBasketData(key, dt, true);
                        etfBasketSrc[key] = temp;
                    }
                }
            }
        }
        #endregion

        #region 自定义合约篮子数据填充

        /// <summary>
        /// 填充现货自定义篮子数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteToraRationalInfo(AppToraRationalInfoData data, bool isLast)
        {
            if (data != null)
            {
                // Items whose PrmKey is already present are skipped, using a linear scan of the
                // list.
                if (!toraRationalInfoSrc.Any(x => x.PrmKey == data.PrmKey))
                    toraRationalInfoSrc.Add(data);
            }
            if (isLast)
            {
                // Raised with null EventArgs once per batch.
                onToraRationalInfoDataUpdated?.Invoke(this, null);
            }
        }

        /// <summary>
        /// 填充信用自定义篮子数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteCreditRationalInfo(AppToraRationalInfoData data, bool isLast)
        {
            // Appends every non-null item, so a repeated PrmKey appears more than once.
            if (data != null)
                creditRationalInfoSrc.Add(data);
        }

        /// <summary>
        /// 获取现货自定义合约数据
        /// </summary>
        /// <returns></returns>
        public AppToraRationalInfoData[] GetToraRationalInfo()
        {
            // Returns an array copy of the list as it stands.
            return toraRationalInfoSrc.ToArray();
        }

        /// <summary>
        /// 获取信用自定义合约数据
        /// </summary>
        /// <returns></returns>
        public AppToraRationalInfoData[] GetCreditRationalInfo()
        {
            return creditRationalInfoSrc.ToArray();
        }
        #endregion

        #region 现货篮子
        /// <summary>
        /// 记录ETF数据
        /// </summary>
        /// <returns></returns>
        public List<S01SpotBasketData> GetEtfBaskets()
        {
            Dictionary<string, S01SpotBasketData> etfBasketSrc = new Dictionary<string, S01SpotBasketData>();
            List<Tuple<string, S01SpotBasketItemData>> tempData = new List<Tuple<string, S01SpotBasketItemData>>();

            // Builds one basket per ETF, named "ID(Name)", holding the ETF itself with Volume
            // fixed at 1000. ETFs whose name text is identical end up merged into one basket.
            foreach (AppEtfInstrumentData m in toraEtfInstrumentSrc.Values)
            {
                string key = m.ETFSecurityID + "("
                    + m.ETFSecurityName + ")";
                S01SpotBasketItemData item = new S01SpotBasketItemData
                {
                    SecurityId = m.ETFSecurityID,
                    ExchangeId = m.ExchangeStr,
                    Volume = 1000
                };
                tempData.Add(new Tuple<string, S01SpotBasketItemData>(key, item));
            }

            FillUpEtfBasketSrc(tempData, true, ref etfBasketSrc);
            return etfBasketSrc.Values.ToList();
        }
        /// <summary>
        /// 记录篮子数据
        /// </summary>
        /// <returns></returns>
        public List<S01SpotBasketData> GetEtfMemberBaskets()
        {

            Dictionary<string, S01SpotBasketData> etfBasketSrc = new Dictionary<string, S01SpotBasketData>();
            List<Tuple<string, S01SpotBasketItemData>> tempData = new List<Tuple<string, S01SpotBasketItemData>>();

            foreach (AppEtfBasketData pInst in toraEtfBasketInstrumentSrc.Values)
            {
                // Finds the parent ETF by scanning a fresh copy of the ETF values for every
                // member. Members whose ETF is not cached are left out.
                AppEtfInstrumentData etfInfo = toraEtfInstrumentSrc.Values.ToList().Find(x => x.ETFSecurityID == pInst.ETFSecurityID && x.ExchangeID == pInst.ExchangeID);
                if (etfInfo != null)
                {
                    // This basket name uses ETFCreRedSecurityID, not ETFSecurityID as in
                    // GetEtfBaskets, so names from the two methods coincide only when those ids
                    // are equal.
                    string key = etfInfo.ETFCreRedSecurityID
                        + "("
                        + etfInfo.ETFSecurityName + ")";
                    S01SpotBasketItemData item = new S01SpotBasketItemData
                    {
                        SecurityId = pInst.SecurityID,
                        ExchangeId = ((Common4.TTORATstpExchangeIDType)pInst.memberExchangeID).GetEnumFieldDescription(),
                        Volume = pInst.Volume
                    };
                    tempData.Add(new Tuple<string, S01SpotBasketItemData>(key, item));
                }
            }
            FillUpEtfBasketSrc(tempData, false, ref etfBasketSrc);
            var currentCache = etfBasketSrc.Values.ToList();
            return currentCache;
        }

        /// <summary>
        /// 记录全部ETF数据和EtF篮子成分合约
        /// </summary>
        /// <returns></returns>
        public List<S01SpotBasketData> GetWholeEtfBaskets()
        {
            Dictionary<string, S01SpotBasketData> etfBasketSrc = new Dictionary<string, S01SpotBasketData>();
            List<Tuple<string, S01SpotBasketItemData>> tempData = new List<Tuple<string, S01SpotBasketItemData>>();
            // First pass: adds an empty, name-only basket for every ETF, keyed by
            // ETFSecurityID(Name).
            foreach (var m in toraEtfInstrumentSrc.Values)
            {
                string key = m.ETFSecurityID + "("
                    + m.ETFSecurityName + ")";
                tempData.Add(new Tuple<string, S01SpotBasketItemData>(key, null));
            }
            FillUpEtfBasketSrc(tempData, true, ref etfBasketSrc);
            // Clearing reuses the tuple list; baskets built so far stay in etfBasketSrc.
            tempData.Clear();

            foreach (var m in toraEtfBasketInstrumentSrc.Values)
            {
                // Second pass: finds the parent directly by EtfPmKey and keys members by
                // ETFCreRedSecurityID(Name). With ids A and B and name N, the result holds an
                // empty "A(N)" basket plus a filled "B(N)" basket.
                if (toraEtfInstrumentSrc.TryGetValue(m.EtfPmKey, out AppEtfInstrumentData etfInfo))
                {
                    string key = etfInfo.ETFCreRedSecurityID
                        + "("
                        + etfInfo.ETFSecurityName + ")";

                    S01SpotBasketItemData item = new S01SpotBasketItemData
                    {
                        SecurityId = m.SecurityID,
                        ExchangeId = ((Common4.TTORATstpExchangeIDType)m.memberExchangeID).GetEnumFieldDescription(),
                        Volume = m.Volume
                    };
                    tempData.Add(new Tuple<string, S01SpotBasketItemData>(key, item));
                }
            }
            FillUpEtfBasketSrc(tempData, false, ref etfBasketSrc);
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
        #endregion

        #region IInstrumentCache 成员
        /// <summary>
        /// 获取合约乘数 Cache_Warn_Add
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <returns></returns>
        public int GetCtpInstrumentVolumeMult(string pSecurityId)
        {
            AppInstrumentData pInstrument;
            // Looks up the key that WriteCtpInstrument stores (PrmKey), whatever the parameter is
            // called. A return of -1 marks a missing instrument.
            if (ctpInstrumentSrc.TryGetValue(pSecurityId, out pInstrument))
            {
                return pInstrument.VolumeMultiple;
            }
            else
                return -1;
        }

        public string GetToraInstrumentName(string pWebSecurityId)
        {
            AppInstrumentData pInstrument;
            // A missing key yields an empty string rather than null; the credit and CTP name
            // lookups below follow the same rule.
            if (toraInstrumentSrc.TryGetValue(pWebSecurityId, out pInstrument))
            {
                return pInstrument.SecurityName;
            }
            else
                return "";
        }

        public string GetCreditInstrumentName(string pWebSecurityId)
        {
            AppCreditSecurityData pInstrument;
            if (mCreditSecuritySrc.TryGetValue(pWebSecurityId, out pInstrument))
            {
                return pInstrument.SecurityName;
            }
            else
                return "";
        }
        public string GetCTPInstrumentName(string pWebSecurityId)
        {
            AppInstrumentData pInstrument;
            if (ctpInstrumentSrc.TryGetValue(pWebSecurityId, out pInstrument))
            {
                return pInstrument.SecurityName;
            }
            else
                return "";
        }

        public AppInstrumentData FindSecurity(string pKey)
        {
            AppInstrumentData pInstrument;
            // Keyed by PrmKey; returns null on a miss.
            if (toraInstrumentSrc.TryGetValue(pKey, out pInstrument))
            {
                return pInstrument;
            }
            else
                return null;
        }
        public AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            AppCreditSecurityData pInstrument;
            if (mCreditSecuritySrc.TryGetValue(pKey, out pInstrument))
            {
                return pInstrument;
            }
            else
                return null;
        }
        public AppInstrumentData FindFutureSecurity(string pKey)
        {
            AppInstrumentData pInstrument;
            if (ctpInstrumentSrc.TryGetValue(pKey, out pInstrument))
            {
                return pInstrument;
            }
            else
                return null;
        }

        public AppInstrumentData FindFutureSecurityById(string instId)
        {
            // Linear scan by SecurityId. Dictionary enumeration order is unspecified, so when
            // several entries share a SecurityId, which one is returned is not fixed.
            return ctpInstrumentSrc.Values.FirstOrDefault(x => x.SecurityId == instId);
        }

        public AppOptionSecurityData FindOptionSecurity(string pKey)
        {
            AppOptionSecurityData pInstrument;
            if (optionSecuritySrc.TryGetValue(pKey, out pInstrument))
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

        public List<AppETFBasketDiffData> GetETFBasketDiffDatas()
        {
            // Reads whichever bag is current at call time; WriteToraEtfBasketDiff may swap it
            // afterwards.
            return toraEtfBasketDiffSrc.ToList();
        }

        public AppEtfInstrumentData FindETFSecurity(string pKey)
        {
            AppEtfInstrumentData pInstrument;
            if (toraEtfInstrumentSrc.TryGetValue(pKey, out pInstrument))
                return pInstrument;
            else
                return null;
        }
        #endregion

        /// <summary>
        /// Stores the record only; no event is raised and nothing marks the batch complete.
        /// </summary>
        public void WriteCtpInstrumentMarginRate(CtpInstrumentMarginRate data, bool isLast)
        {
            if (data != null)
            {
                ctpInstrumentMarginRateSrc[data.InstrumentID] = data;
            }
        }

        public void WriteOptionCombSecurity(AppOptionCombSecurityData data, bool isLast)
        {
            if (data != null)
            {
                optionCombSecuritySrc[data.PrimaryKey] = data;
            }
          
        }
        /// <summary>
        /// A null or empty list is ignored, and no event is raised in either case.
        /// </summary>
        public void WriteOptionCombSecurity(List<AppOptionCombSecurityData> data)
        {
            if (data != null && data.Count > 0)
            {
                data.ForEach(x =>
                {
                    optionCombSecuritySrc[x.PrimaryKey] = x;
                   
                });
            }

        }

        public List<CtpInstrumentMarginRate> GetCtpInstrumentMarginRates()
        {
            return ctpInstrumentMarginRateSrc.Values.ToList();
        }
        public CtpInstrumentMarginRate FindCtpInstrumentMarginRate(string pKey)
        {
            CtpInstrumentMarginRate pInstrument;
            // Keyed by InstrumentID; returns null on a miss.
            if (ctpInstrumentMarginRateSrc.TryGetValue(pKey, out pInstrument))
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
    }
}
