/*
 * Gathers Tora orders, trades, positions and instrument lists from the cache models, and builds
 * the named baskets that basket screens show. Order, trade, position and instrument lookups each
 * create their own short-lived model. The two basket builders share the long-lived positionModel
 * and instModel fields instead. UpdateCreditBasketSrc and UpdateStockBasketSrc write holdings,
 * debt and convertible-bond baskets into a dictionary the caller owns, keyed by basket name, and
 * call CheckSecurityName to fill in missing names. BasketShowConfig flags, read again on every
 * call, decide which baskets are built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.BizAdapter.Mvp
{
    public class CommonPresenter
    {
        /// <summary>
        /// Shared instance for callers. The constructor is still public, so other instances can
        /// exist, each with its own models and locks.
        /// </summary>
        public static readonly CommonPresenter Default = new CommonPresenter();
        /// <summary>
        /// These long-lived models are used only by the basket builders and CheckSecurityName. The
        /// other methods create a model per call.
        /// </summary>
        PositionModel positionModel = new PositionModel();
        MvpInstrumentModel instModel = new MvpInstrumentModel();


        /// <summary>
        /// _lock1 serializes credit basket updates and _lock2 serializes stock basket updates.
        /// Because the locks are separate, a credit update and a stock update can run at the same
        /// time while sharing positionModel and instModel.
        /// </summary>
        private object _lock1 = new object();
        private object _lock2 = new object();

        #region 交易部分
        /// <summary>
        /// Reads the orders that match the given parameter from a fresh TradeUpdateModel and copies
        /// them into an array.
        /// </summary>
        public AppToraOrderData[] GetToraOrdersByBinfo(string para)
        {
            TradeUpdateModel model = new TradeUpdateModel();
            return model.GetToraOrdersByBinfo(para).ToArray();
        }

        /// <summary>
        /// Matches the initial trade list against each order by security ID, exchange ID and order
        /// system ID, keeping only trades whose asset class is the stock class. Each match is
        /// stamped with the order's security name and its ETF basket code. An order with no
        /// matching trade adds nothing.
        /// </summary>
        public AppCommonFillData[] GetToraTradesByOrders(AppToraOrderData[] orders)
        {
            var allTrades = new List<AppCommonFillData>();

            TradeUpdateModel model = new TradeUpdateModel();
            var trades = model.GetInitTradeData();
            foreach (var order in orders)
            {
                var filterTrades = trades.Where(x => x.AssetClassName == "股票"
                && x.SecurityId == order.SecurityID
                && x.ExchangeId == order.ExchangeID
                && x.OrderSysId == order.OrderSysID);

                if (filterTrades != null)
                {
                    // The name and basket code are written onto the trade objects taken from the
                    // initial list before those trades are collected.
                    foreach(var trade in filterTrades)
                    {
                        trade.SecurityName = order.SecurityName;
                        trade.ETFBasketName = order.ETFBasketETFCode;
                    }
                    allTrades.AddRange(filterTrades.ToList());
                }
            }

            return allTrades.ToArray();
        }
        #endregion

        #region 持仓部分
        /// <summary>
        /// Returns null when the model yields no list. An empty list becomes an empty array.
        /// </summary>
        public AppCommonPositionData[] GetToraPositions()
        {
            PositionModel model = new PositionModel();
            var positions = model.GetToraPositions();
            if (positions != null)
                return positions.ToArray();
            return null;
        }
        #endregion
        #region
        /// <summary>
        /// 获取所有的证券
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetSecurityAry(AppAssetType assetType)
        {
            MvpInstrumentModel securityModel = new MvpInstrumentModel();
            List<AppInstrumentData> insts = null;

            // Only Ctp and Tora are handled; any other asset type returns null.
            if (assetType == AppAssetType.Ctp) {
                insts = securityModel.GetCtpInstruments();
            } else if (assetType == AppAssetType.Tora) {
                insts = securityModel.GetToraInstruments();
            }
            // The model is disposed before returning, so a new one is built on every call.
            securityModel.Dispose();
            return insts;
        }

        /// <summary>
        /// 获取所有信用证券
        /// </summary>
        /// <returns></returns>
        public List<AppCreditSecurityData> GetSecurityAry()
        {
            // Credit-security variant: it creates a model, reads from it and disposes it, as the
            // overload above does.
            MvpInstrumentModel securityModel = new MvpInstrumentModel();
            List<AppCreditSecurityData> insts = securityModel.GetCreditSecurities();
            securityModel.Dispose();
            return insts;
        }
        #endregion
        #region
        /// <summary>
        /// 更新信用篮子数据
        /// </summary>
        /// <param name="basketSrc"></param>
        /// <param name="isLoadPos"></param>
        public  void UpdateCreditBasketSrc(Dictionary<string, GBasketData> basketSrc, bool isLoadPos = true)
        {
            // The caller's dictionary is changed in place. The lock only orders calls made through
            // this presenter, not other code that writes to the same dictionary.
            lock (_lock1)
            {

                // The holdings basket is built only when the caller asks for positions and the
                // credit-holding flag is on. It replaces any earlier holdings basket under the
                // same name. When no positions come back, the earlier entry is left as it was.
                if (isLoadPos && BasketShowConfig.Cfg.ShowCRTHolding)
                {
                    GBasketData posBasketData = null;
                    List<AppCreditPositionData> posList = positionModel.GetCreditPositions();
                    if (posList != null && posList.Count > 0)
                    {
                        posBasketData = new GBasketData("我的持仓");
                        List<GBasketItemData> items = new List<GBasketItemData>(posList.Count);
                        posList.ForEach(x =>
                        {
                            GBasketItemData item = x.ToBasketItem(true);
                            // Items with zero or negative volume are dropped; for example, a
                            // position whose item volume is 0 never reaches the basket.
                            if (item.Volume > 0)
                            {
                                items.Add(item);
                            }
                        });
                        posBasketData.AddItems(items);
                    }

                    if (posBasketData != null)
                    {
                        basketSrc[posBasketData.BasketName] = posBasketData;
                    }
                }
                // Debts are read once and split by CreditDebtType. Type '0' feeds the
                // financing-debt basket and type '1' feeds the securities-lending-debt basket,
                // each gated by its own flag.
                List<AppCreditCreditDebtData> debts = positionModel.GetCreditDebts();
                if (debts != null && debts.Count > 0)
                {
                    if (BasketShowConfig.Cfg.ShowCRTRZFZ)
                    {
                        var rzfzs = debts.FindAll(x => x.CreditDebtType == '0');
                        if (rzfzs != null && rzfzs.Count > 0)
                        {
                            var gbasket_rzfz = new GBasketData("我的融资负债");
                            foreach (var debt in rzfzs)
                            {
                                // The volume used is UnpaidVolume minus RepayUntradeVolume: 1000
                                // minus 300 gives 700, while 300 minus 300 gives 0, so that debt
                                // is skipped.
                                int num = debt.UnpaidVolume - debt.RepayUntradeVolume;
                                if (num <= 0) continue;
                                gbasket_rzfz.SetGbasketData(debt.ExchangeIDStr, debt.SecurityID, num);
                            }
                            // Names are looked up in the credit instrument list, with the stock ID
                            // as the fallback.
                            CheckSecurityName(gbasket_rzfz, false);
                            // Either branch inserts the basket or replaces an existing one, which
                            // is the same effect as the plain indexer assignment used for the
                            // other baskets.
                            if (basketSrc.ContainsKey(gbasket_rzfz.BasketName))
                            {
                                basketSrc[gbasket_rzfz.BasketName] = gbasket_rzfz;
                            }
                            else
                            {
                                basketSrc.Add(gbasket_rzfz.BasketName, gbasket_rzfz);
                            }
                        }
                    }
                    if (BasketShowConfig.Cfg.ShowCRTRQFZ)
                    {
                        var rqfzs = debts.FindAll(x => x.CreditDebtType == '1');
                        if (rqfzs != null && rqfzs.Count > 0)
                        {
                            var gbasket_rqfz = new GBasketData("我的融券负债");
                            foreach (var debt in rqfzs)
                            {
                                int num = debt.UnpaidVolume - debt.RepayUntradeVolume;
                                if (num <= 0) continue;
                                gbasket_rqfz.SetGbasketData(debt.ExchangeIDStr, debt.SecurityID, num);
                            }
                            CheckSecurityName(gbasket_rqfz, false);
                            if (basketSrc.ContainsKey(gbasket_rqfz.BasketName))
                            {
                                basketSrc[gbasket_rqfz.BasketName] = gbasket_rqfz;
                            }
                            else
                            {
                                basketSrc.Add(gbasket_rqfz.BasketName, gbasket_rqfz);
                            }
                        }
                    }
                }


                // Every credit security for which IsBondConversion returns true goes into the
                // convertible-bond basket with a fixed volume of 100, regardless of holdings. If
                // there are none, any earlier basket of that name stays.
                if (BasketShowConfig.Cfg.ShowCRTArg)
                {
                    var crts = instModel.GetCreditSecurities().FindAll(x => x.IsBondConversion());
                    if (crts != null && crts.Count > 0)
                    {
                        var gbasket_kzz = new GBasketData("可转债");
                        foreach (var crt in crts)
                        {
                            GBasketItemData gBasketItemData = new GBasketItemData();
                            gBasketItemData.SetGbasketData(crt.ExchangeIDStr, crt.SecurityID, 100);
                            gbasket_kzz.BasketItems.Add(gBasketItemData);
                        }
                        CheckSecurityName(gbasket_kzz, false);
                        // The basket name matches the one UpdateStockBasketSrc uses, so a
                        // dictionary passed to both methods keeps whichever basket was written
                        // last.
                        basketSrc[gbasket_kzz.BasketName] = gbasket_kzz;
                    }
                }
            }
        }

        /// <summary>
        /// 更新现货篮子数据
        /// </summary>
        /// <param name="basketSrc"></param>
        /// <param name="isLoadPos"></param>
        public  void UpdateStockBasketSrc(Dictionary<string, GBasketData> basketSrc, bool isLoadPos = true)
        {
            // Stock counterpart of UpdateCreditBasketSrc. Holdings come from Tora positions and
            // bonds from Tora instruments, and no debt baskets are built.
            lock (_lock2)
            {
                if (isLoadPos && BasketShowConfig.Cfg.ShowSTKHolding)
                {
                    GBasketData posBasketData = null;
                    List<AppCommonPositionData> posList = positionModel.GetToraPositions();
                    if (posList != null && posList.Count > 0)
                    {
                        posBasketData = new GBasketData("我的持仓");
                        List<GBasketItemData> items = new List<GBasketItemData>(posList.Count);
                        posList.ForEach(x =>
                        {
                            GBasketItemData item = x.ToBasketItem(true);
                            if (item.Volume > 0)
                            {
                                items.Add(item);
                            }
                        });
                        posBasketData.AddItems(items);
                    }

                    if (posBasketData != null)
                    {
                        basketSrc[posBasketData.BasketName] = posBasketData;
                    }
                }

                if (BasketShowConfig.Cfg.ShowSTKArg)
                {
                    var secs = instModel.GetToraInstruments().FindAll(x => x.IsBondConversion());
                    if (secs != null && secs.Count > 0)
                    {
                        var gbasket_kzz = new GBasketData("可转债");
                        foreach (var sec in secs)
                        {
                            GBasketItemData gBasketItemData = new GBasketItemData();
                            gBasketItemData.SetGbasketData(sec.ExchangeId, sec.SecurityId, 100);
                            gbasket_kzz.BasketItems.Add(gBasketItemData);
                        }
                        // isSTK defaults to true, so names come from the Tora instrument list.
                        CheckSecurityName(gbasket_kzz);
                        basketSrc[gbasket_kzz.BasketName] = gbasket_kzz;
                    }
                }
            }
        }
        /// <summary>
        /// 更新股票篮子的名称
        /// </summary>
        /// <param name="basketData"></param>
        private  void CheckSecurityName(GBasketData basketData, bool isSTK = true)
        {
            // Only items whose name is null or empty are changed; names that are already set are
            // kept.
            foreach (var item in basketData.BasketItems)
            {
                if (string.IsNullOrEmpty(item.SecurityName))
                {
                    string secName = string.Empty;
                    if (isSTK)
                    {
                        // The lookup key is StockID and ExchangeID joined by a dot, so StockID
                        // "X1" with ExchangeID "E" gives "X1.E".
                        secName = instModel.GetToraInstrumentName(item.StockID + "." + item.ExchangeID);
                    }
                    else
                    {
                        secName = instModel.GetCreditInstrumentName(item.StockID + "." + item.ExchangeID);
                    }
                    if (!string.IsNullOrEmpty(secName))
                    {
                        item.SecurityName = secName;
                    }
                    else
                    {
                        // When the lookup finds nothing, the stock ID itself becomes the name, so
                        // no checked item is left without one.
                        item.SecurityName = item.StockID;
                    }
                }
            }
        }
        #endregion
    }
}
