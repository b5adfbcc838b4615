/*
 * Drives a credit-account position-move screen. The constructor wires up a basket model, and each
 * time that model raises its query event the basket rows are pushed to the view. The view calls
 * back into this presenter to size and price individual basket rows. Volumes are cut to the
 * instrument's order unit from GetOrderUnit, which looks the contract up among credit securities
 * and falls back to 100. UptCalcPrice and UptCalcPercent each solve one side of price = base × (1
 * + percent / 100), where the base is a quote picked by CalcPriceType. Dispose drops the event
 * subscription and releases both models.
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
    public class CreditSmartMovePositionPresenter : IDisposable
    {
        /// <summary>
        /// View that receives security lists and basket data; InitSecurity and LoadGBasketData call
        /// it from thread-pool work.
        /// </summary>
        private ICrtSmartMovePositionView<CreditSmartMovePositionPresenter> targetView;

        /// <summary>
        /// Source of basket data; its evtQryBasket event is subscribed in the constructor and
        /// removed in Dispose.
        /// </summary>
        private GBasketModel mGBasketModel;

        /// <summary>
        /// Used only by GetOrderUnit, to find credit securities by a "code.exchange" key.
        /// </summary>
        private MvpInstrumentModel instModel;

        public CreditSmartMovePositionPresenter(ICrtSmartMovePositionView<CreditSmartMovePositionPresenter> view)
        {
            targetView = view;
            // This initialisation runs before the basket model is created, on every construction
            // of the presenter.
            UserGMarketManage.Init();
            this.mGBasketModel = new GBasketModel();
            // Each raise of evtQryBasket re-reads the basket list and forwards it to the view.
            this.mGBasketModel.evtQryBasket += MGBasketModel_evtQryBasket;
            this.instModel = new MvpInstrumentModel();
        }

        /// <summary>
        /// 加载证券
        /// </summary>
        public async void InitSecurity()
        {
            // The security lookup and the view update both run on a thread-pool thread, so
            // UpdateSecurity is entered off the calling thread. Being async void, this method
            // cannot be awaited by its caller. A null result leaves the view untouched.
            await Task.Run(() =>
            {
                var data = PresenterHelper.GetLkCreditSecurity();
                if (data != null)
                {
                    targetView.UpdateSecurity(data.ToList());
                }
            });
        }

        private void MGBasketModel_evtQryBasket(object sender, EventArgs e)
        {
            // 股票篮子数据列表
            List<GBasketData> datas = mGBasketModel.GetGBasketData(false);

            // The null-conditional call makes a raise with no view do nothing.
            targetView?.UpdateGBasketData(datas);
        }

        /// <summary>
        /// 加载系统默认的出资篮子数据
        /// </summary>
        public async void LoadGBasketData()
        {
            // Same read as the event handler, with the same false argument, so both paths give the
            // view the same list; it also runs on a thread-pool thread.
            await Task.Run(() =>
            {
                // 股票篮子数据列表
                List<GBasketData> datas = mGBasketModel.GetGBasketData(false);

                targetView?.UpdateGBasketData(datas);
            });
        }

        /// <summary>
        /// 获取用户所有的篮子Key
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllUserMarkerKey()
        {
            // The keys come straight from the basket model.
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
                // Exactly 100% keeps the whole holding, odd lot included, which the unit rounding
                // below would drop.
                item.ExecuteVolume = item.Volume;
            }
            else
            {
                double vol = item.Volume * percent;
                int minQty = this.GetOrderUnit(item.StockID, item.ExchangeID);
                // The cast binds to vol before the division, so the fraction is dropped and
                // integer division rounds down to whole units: Volume 1250 at 0.5 gives 625.0,
                // then 625 / 100 * 100 = 600.
                item.ExecuteVolume = (int)vol / minQty * minQty;
            }
        }

        /// <summary>
        /// 根据类型计算执行数量
        /// </summary>
        /// <param name="item"></param>
        /// <param name="vol"></param>
        /// <param name="type"></param>
        public void CalcExecuteVolume(CreditRunPotionChildData item, int vol, int type)
        {
            // 最小交易单位
            int minQty = this.GetOrderUnit(item.SecurityID, item.ExchangeID);
            // Type 0 keeps vol as given, 1 rounds up to a whole unit and 2 rounds down; any other
            // type changes nothing. Direction '0' writes the buy volume and '1' the sell volume,
            // and other directions write neither.
            switch (type)
            {
                case 0:
                    if (item.Direction == '0')
                        item.BuyExcuteVolume = vol;
                    else if (item.Direction == '1')
                        item.SellExcuteVolume = vol;
                    break;
                // With a unit of 100, vol 250 becomes Math.Ceiling(2.5) * 100 = 300.
                case 1:
                    if (item.Direction == '0')
                        item.BuyExcuteVolume = (int)Math.Ceiling(((double)vol / minQty)) * minQty;
                    else if (item.Direction == '1')
                        item.SellExcuteVolume = (int)Math.Ceiling(((double)vol / minQty)) * minQty;
                    break;
                // Integer division truncates: vol 250 with unit 100 gives 200, and any vol below
                // one unit gives 0.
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
            // Fallback unit when no credit security matches the key.
            int unit = 100;
            // 获取股票合约
            AppCreditSecurityData data = instModel.FindCreditSecurity(stockId + "." + exchangeId);
            // The unit is the larger of the minimum limit-order buy volume and the buy trading
            // unit, e.g. 100 and 200 give 200.
            if (data != null)
            {
                // 限价单最小交易单位
                return Math.Max(data.MinLimitOrderBuyVolume, data.BuyTradingUnit);
            }
            return unit;
        }

        /// <summary>
        /// 更新计算价格
        /// </summary>
        /// <param name="data"></param>
        public void UptCalcPrice(GBasketItemData data)
        {
            // A null row is ignored.
            if (data == null)
                return;
            // 找到证券
            AppCreditSecurityData sec = PresenterHelper.FindCreditSecurity(data.PrmKey);
            // 证券行情
            AppMarketData cacheMarketDta = PresenterHelper.FindCacheMarket(data.StockID, data.ExchangeID, true);
            // Live quotes are used only when both the quote and the security exist, since the
            // rounding precision (Digits) comes from the security.
            if (cacheMarketDta != null && sec != null)
            {
                // Price = base + base × CalcPercent / 100, rounded to Digits: a 昨收 base of 10.00
                // and CalcPercent 2.5 give 10.25. A type not listed here leaves CalcPrice
                // unchanged.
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
                // Without a quote only the previous close stored on the security can serve as
                // base, so other price types keep their current CalcPrice; without the security,
                // CalcPrice is reset to 0.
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
            AppCreditSecurityData ins = PresenterHelper.FindCreditSecurity(data.PrmKey);
            // 证券行情
            AppMarketData cacheMarketDta = PresenterHelper.FindCacheMarket(data.StockID, data.ExchangeID, true);
            // Inverse of UptCalcPrice, rounded to two decimals: CalcPrice 10.25 against a base of
            // 10.00 gives (0.25 × 100) / 10 = 2.5. Here a quote alone is enough; the security is
            // consulted only in the fallback.
            if (cacheMarketDta != null)
            {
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
                // Same fallback as UptCalcPrice: the security's previous close for 昨收 only, or 0
                // when the security is missing.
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
            // Unsubscribing first removes the model's reference to this presenter before the model
            // is disposed.
            this.mGBasketModel.evtQryBasket -= MGBasketModel_evtQryBasket;
            this.mGBasketModel.Dispose();
            instModel.Dispose();
        }
    }
}
