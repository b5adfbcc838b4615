/*
 * Drives a stock-account position-move screen. Basket data reaches the view either from
 * LoadGBasketData or each time the basket model raises evtQryBasket. The view calls back to size
 * and price single basket rows. Sizing uses GetOrderUnit, which finds the instrument by a
 * "code.exchange" key and falls back to 100 when it is absent. UptCalcPrice and UptCalcPercent
 * keep CalcPrice and CalcPercent consistent through price = base × (1 + percent / 100), the base
 * being the quote named by CalcPriceType. The presenter owns both models and releases them, along
 * with the event subscription, in Dispose.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

using Jallazo.Cache.Mvp;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.Linq;

    namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 智能转仓
    /// </summary>
    public class SmartMovePositionPresenter : IDisposable
    {
        /// <summary>
        /// Updated from thread-pool threads by InitSecurity and LoadGBasketData, and also from the
        /// basket event.
        /// </summary>
        private IStkSmartMovePositionView<SmartMovePositionPresenter> targetView;

        /// <summary>
        /// Owned here: subscribed in the constructor, then unsubscribed and disposed in Dispose.
        /// </summary>
        private GBasketModel mGBasketModel;

        /// <summary>
        /// Owned here and consulted only by GetOrderUnit.
        /// </summary>
        private MvpInstrumentModel instModel;

        public SmartMovePositionPresenter(IStkSmartMovePositionView<SmartMovePositionPresenter> view)
        {
            targetView = view;
            // Called before the basket model exists, on every construction.
            UserGMarketManage.Init();
            this.mGBasketModel = new GBasketModel();
            // The handler reloads basket data with the true flag, the same flag LoadGBasketData
            // uses.
            this.mGBasketModel.evtQryBasket += MGBasketModel_evtQryBasket;
            this.instModel = new MvpInstrumentModel();
        }
        

        /// <summary>
        /// 加载证券
        /// </summary>
        public async void InitSecurity()
        {
            // Loads stock-type securities only, on a thread-pool thread. The method returns to its
            // caller at the first await and cannot be awaited.
            await Task.Run(() =>
            {
                var data = PresenterHelper.GetLkSecurity(AppAssetType.Stock);
                if (data != null)
                {
                    targetView.UpdateSecurity(data.ToList());
                }
            });
        }

        private void MGBasketModel_evtQryBasket(object sender, EventArgs e)
        {
            // 股票篮子数据列表
            List<GBasketData> datas = mGBasketModel.GetGBasketData(true);

            // Skipped when the view is null.
            targetView?.UpdateGBasketData(datas);
        }

        /// <summary>
        /// 加载系统默认的出资篮子数据
        /// </summary>
        public async void LoadGBasketData()
        {
            // Produces the same list as the event handler; both pass true.
            await Task.Run(() =>
            {
                // 股票篮子数据列表
                List<GBasketData> datas = mGBasketModel.GetGBasketData(true);

                targetView?.UpdateGBasketData(datas);
            });
        }

        /// <summary>
        /// 获取用户所有的篮子Key
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllUserMarkerKey()
        {
            // The keys come directly from the basket model.
            return mGBasketModel.GetUGBaksetKey();
        }

        /// <summary>
        /// 计算买入可成交额
        /// 根据百分比计算成交量（百分比为列表数据上的绝对值）
        /// </summary>
        /// <param name="percent">占比</param>
        public void CalcExecuteVolume(GBasketItemData item, double percent)
        {
            // 100%的存量,否则在最小交易单位上取整
            if (percent == 1)
            {
                // At exactly 1 the full volume is kept, even when it is not a whole number of
                // units.
                item.ExecuteVolume = item.Volume;
            }
            else
            {
                double vol = item.Volume * percent;
                int minQty = this.GetOrderUnit(item.StockID, item.ExchangeID);
                // (int) applies to vol and integer division then floors: Volume 3450 × 0.3 =
                // 1035.0, and 1035 / 100 * 100 = 1000.
                item.ExecuteVolume = (int)vol / minQty * minQty;
            }
        }

        /// <summary>
        /// 根据类型计算执行数量
        /// </summary>
        /// <param name="item"></param>
        /// <param name="vol"></param>
        /// <param name="type"></param>
        public void CalcExecuteVolume(RunPotionChildData item, int vol, int type)
        {
            // 最小交易单位
            int minQty = this.GetOrderUnit(item.SecurityID, item.ExchangeID);
            // Direction '0' sets BuyExcuteVolume and '1' sets SellExcuteVolume. Type 0 copies vol,
            // 1 rounds up and 2 rounds down to the unit; other types or directions leave the item
            // unchanged.
            switch (type)
            {
                case 0:
                    if (item.Direction == '0')
                        item.BuyExcuteVolume = vol;
                    else if (item.Direction == '1')
                        item.SellExcuteVolume = vol;
                    break;
                // With unit 200 and vol 450: Math.Ceiling(2.25) × 200 = 600.
                case 1:
                    if (item.Direction == '0')
                        item.BuyExcuteVolume = (int)Math.Ceiling(((double)vol / minQty)) * minQty;
                    else if (item.Direction == '1')
                        item.SellExcuteVolume = (int)Math.Ceiling(((double)vol / minQty)) * minQty;
                    break;
                // With unit 200 and vol 450: 450 / 200 = 2, giving 400.
                case 2:
                    if (item.Direction == '0')
                        item.BuyExcuteVolume = (vol / minQty) * minQty;
                    else if (item.Direction == '1')
                        item.SellExcuteVolume = (vol / minQty) * minQty;
                    break;
            }
        }

        /// <summary>
        /// 获取合约最小交易单位
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <returns></returns>
        public int GetOrderUnit(string stockId, string exchangeId)
        {
            // Used when no instrument is found.
            int unit = 100;
            // 获取股票合约
            AppInstrumentData data = instModel.FindSecurity(stockId + "." + exchangeId);
            // Both fields are buy-side values and are used whatever the row's direction; the
            // larger one wins.
            if (data != null)
            {
                // 限价单最小交易单位
                return Math.Max(data.MinLimitOrderBuyVolume, data.OrderBuyUnit);
            }
            return unit;
        }

        /// <summary>
        /// 更新计算价格
        /// </summary>
        /// <param name="data"></param>
        public void UptCalcPrice(GBasketItemData data)
        {
            // A null row leaves nothing changed.
            if (data == null)
                return;
            // 找到证券
            AppInstrumentData sec = PresenterHelper.FindSecurity(data.PrmKey);
            // 证券行情
            AppMarketData cacheMarketDta = PresenterHelper.FindCacheMarket(data.StockID, data.ExchangeID, true);
            // Both lookups must succeed to use live quotes; the rounding precision comes from the
            // instrument's Digits.
            if (cacheMarketDta != null && sec != null)
            {
                // Example with 最新 (LastPrice) 20.00 and CalcPercent −1.5: 20 + 20 × (−1.5) / 100 =
                // 19.70. Unlisted types keep the old price.
                switch (data.CalcPriceType)
                {
                    case "昨收":
                        data.CalcPrice = Math.Round(cacheMarketDta.PreClosePrice + cacheMarketDta.PreClosePrice * (data.CalcPercent) / 100, sec.Digits);
                        break;
                    case "今开":
                        data.CalcPrice = Math.Round(cacheMarketDta.OpenPrice + cacheMarketDta.OpenPrice * (data.CalcPercent) / 100, sec.Digits);
                        break;
                    case "最新":
                        data.CalcPrice = Math.Round(cacheMarketDta.LastPrice + cacheMarketDta.LastPrice * (data.CalcPercent) / 100, sec.Digits);
                        break;
                    case "买一":
                        data.CalcPrice = Math.Round(cacheMarketDta.BidPrice1 + cacheMarketDta.BidPrice1 * (data.CalcPercent) / 100, sec.Digits);
                        break;
                    case "卖一":
                        data.CalcPrice = Math.Round(cacheMarketDta.AskPrice1 + cacheMarketDta.AskPrice1 * (data.CalcPercent) / 100, sec.Digits);
                        break;
                }
            }
            else
            {
                // With no quote, only 昨收 can still be priced, from the instrument's own
                // PreClosePrice; with no instrument the price becomes 0 whatever the type.
                if (sec != null)
                {
                    // 计算价格类型为昨收的情况
                    if ("昨收".Equals(data.CalcPriceType))
                    {
                        data.CalcPrice = Math.Round(sec.PreClosePrice + sec.PreClosePrice * (data.CalcPercent) / 100, sec.Digits);
                    }
                }
                else
                {
                    data.CalcPrice = 0;
                }
            }
        }

        /// <summary>
        /// 更新计算的涨跌幅度
        /// </summary>
        /// <param name="data"></param>
        public void UptCalcPercent(GBasketItemData data)
        {
            // 找到证券
            AppInstrumentData ins = PresenterHelper.FindSecurity(data.PrmKey);
            // 证券行情
            AppMarketData cacheMarketDta = PresenterHelper.FindCacheMarket(data.StockID, data.ExchangeID, true);
            // Only the quote is needed here; the instrument matters only in the fallback below.
            if (cacheMarketDta != null)
            {
                // Example with 买一 (BidPrice1) 20.00 and CalcPrice 19.70: (−0.30 × 100) / 20 =
                // −1.5, rounded to two decimals.
                switch (data.CalcPriceType)
                {
                    case "昨收":
                        data.CalcPercent = Math.Round(((data.CalcPrice - cacheMarketDta.PreClosePrice) * 100) / cacheMarketDta.PreClosePrice, 2);
                        break;
                    case "今开":
                        data.CalcPercent = Math.Round(((data.CalcPrice - cacheMarketDta.OpenPrice) * 100) / cacheMarketDta.OpenPrice, 2);
                        break;
                    case "最新":
                        data.CalcPercent = Math.Round(((data.CalcPrice - cacheMarketDta.LastPrice) * 100) / cacheMarketDta.LastPrice, 2);
                        break;
                    case "买一":
                        data.CalcPercent = Math.Round(((data.CalcPrice - cacheMarketDta.BidPrice1) * 100) / cacheMarketDta.BidPrice1, 2);
                        break;
                    case "卖一":
                        data.CalcPercent = Math.Round(((data.CalcPrice - cacheMarketDta.AskPrice1) * 100) / cacheMarketDta.AskPrice1, 2);
                        break;
                }
            }
            else
            {
                // Without a quote, 昨收 uses the instrument's PreClosePrice and other types keep
                // CalcPercent; a missing instrument sets it to 0.
                if (ins != null)
                {
                    // 计算价格类型为昨收的情况
                    if ("昨收".Equals(data.CalcPriceType))
                    {
                        data.CalcPercent = Math.Round(((data.CalcPrice - ins.PreClosePrice) * 100) / ins.PreClosePrice, 2);
                    }
                }
                else
                {
                    data.CalcPercent = 0;
                }
            }
        }

        public void Dispose()
        {
            // Removing the handler before disposing the model stops the model from calling into
            // this presenter afterwards.
            this.mGBasketModel.evtQryBasket -= MGBasketModel_evtQryBasket;
            this.mGBasketModel.Dispose();
            instModel.Dispose();
        }
    }
}
