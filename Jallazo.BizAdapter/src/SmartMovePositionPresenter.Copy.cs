/*
 * Drives a stock position-transfer view. It loads the stock security list and basket rows into the
 * view, sizes execute volumes to whole order units, and converts between each basket row's
 * calculated price and its percent offset from a chosen market price. Basket rows reach the view
 * both when the basket model raises its query event and when LoadGBasketData is called, each time
 * from GetGBasketData(true). Order units come from the stock instrument cache owned here, and
 * prices come from the shared presenter helper's security and market caches. The constructor's
 * event subscription and both models are released only by Dispose.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    public class SmartMovePositionPresenter :IDisposable
    {
        private IStkSmartMovePositionView<SmartMovePositionPresenter> targetView;
        GBasketModel mGBasketModel;
        MvpInstrumentModel instModel;
        /// <summary>
        /// Initialises the shared user market manager first, then builds the basket model and
        /// attaches the refresh handler.
        /// </summary>
        public SmartMovePositionPresenter(IStkSmartMovePositionView<SmartMovePositionPresenter> view)
        {           
            this.targetView = view;
            Mvp.UserGMarketManage.Init();
            mGBasketModel = new GBasketModel();
            mGBasketModel.evtQryBasket += MGBasketModel_evtQryBasket;
            instModel = new MvpInstrumentModel();
        }
       
        /// <summary>
        /// Loads only stock-type securities on a background thread and calls the view from that
        /// thread; a null result skips the update.
        /// </summary>
        public async void InitSecurity() {
            await Task.Run(() => {
                var securityInfo = Mvp.PresenterHelper.GetLkSecurity(AppAssetType.Stock);
                if (securityInfo != null)
                {
                    targetView.UpdateSecurity(securityInfo.ToList());
                }
            });
        }

        /// <summary>
        /// Re-reads the basket rows on every query event; the null-conditional call tolerates a
        /// missing view.
        /// </summary>
        void MGBasketModel_evtQryBasket(object sender, EventArgs e) {
            var list = mGBasketModel.GetGBasketData(true);          
            targetView?.UpdateGBasketData(list);
        }

        /// <summary>
        /// Background-thread twin of the event handler, so the view receives UpdateGBasketData off
        /// the UI thread.
        /// </summary>
        public async void LoadGBasketData() {            
          await Task.Run(()=> {
                var list = mGBasketModel.GetGBasketData(true);
                targetView?.UpdateGBasketData(list);
            });          
        }

        public List<string> GetAllUserMarkerKey() {
           return  mGBasketModel.GetUGBaksetKey();
        }

        /// <summary>
        /// A percent of exactly 1 keeps the whole volume, even when it is not a multiple of the
        /// order unit. Other percents truncate and round down to the unit. Example: Volume 1250,
        /// percent 0.5 and unit 100 give 625, which is 6 units, so 600.
        /// </summary>
        public void CalcExecuteVolume(GBasketItemData item, double percent) {
            if (percent == 1)
            {
                item.ExecuteVolume = item.Volume;
            }
            else
            {
                var value = item.Volume * percent;
                var volUnit = GetOrderUnit(item.StockID, item.ExchangeID);
                item.ExecuteVolume = ((int)value / volUnit) * volUnit;
            }
        }


        /// <summary>
        /// Sets one side's execute volume from vol: type 0 as given, type 1 rounded up to the order
        /// unit, type 2 rounded down. Example with unit 200 and vol 450: type 1 gives 600 and type
        /// 2 gives 400. Directions other than '0' and '1', or types other than 0–2, change nothing.
        /// </summary>
        public void CalcExecuteVolume(RunPotionChildData item, int vol, int type)
        {
            int volUnit = GetOrderUnit(item.SecurityID, item.ExchangeID);
            switch (type)
            {
                case 0:
                    if (item.Direction == '0')
                        item.BuyExcuteVolume = vol;
                    else if (item.Direction == '1')
                        item.SellExcuteVolume = vol;
                    break;
                case 1:
                    if (item.Direction == '0')
                        item.BuyExcuteVolume = (int)Math.Ceiling((vol * 1.0 / volUnit)) * volUnit;
                    else if (item.Direction == '1')
                        item.SellExcuteVolume = (int)Math.Ceiling((vol * 1.0 / volUnit)) * volUnit;                  
                    break;
                case 2:
                    if (item.Direction == '0')
                        item.BuyExcuteVolume = (vol / volUnit) * volUnit;
                    else if (item.Direction == '1')
                        item.SellExcuteVolume = (vol / volUnit) * volUnit;
                    break;
            }

        }


        /// <summary>
        /// Keys the stock instrument cache by "stockId.exchangeId" and uses the larger of the
        /// minimum limit-order buy volume and the buy order unit. If the security is not cached,
        /// the unit is 100.
        /// </summary>
        public int GetOrderUnit(string stockId, string exchangeId) {
          
            var defaultVal = 100;
            var securityInfo = instModel.FindSecurity(stockId + "." + exchangeId);         
            if (securityInfo != null) {
                return Math.Max(securityInfo.MinLimitOrderBuyVolume, securityInfo.OrderBuyUnit);
            }
            return defaultVal;
        }

        /// <summary>
        /// Sets CalcPrice to the chosen base times (1 + CalcPercent / 100), rounded to the
        /// security's Digits. Example: AskPrice1 8.00 with CalcPercent −2.5 gives 7.80. This path
        /// needs both the stock security and the market snapshot; an unrecognised CalcPriceType
        /// changes nothing.
        /// </summary>
        public void UptCalcPrice(GBasketItemData data) {
            if (data == null) return;
            var secInfo = Mvp.PresenterHelper.FindSecurity(data.PrmKey);
            var mkt = Mvp.PresenterHelper.FindCacheMarket(data.StockID, data.ExchangeID, true);
            if ((mkt != null) && (secInfo != null)){
                switch (data.CalcPriceType)
                {
                    case "昨收":                           
                            data.CalcPrice = Math.Round(mkt.PreClosePrice + ((mkt.PreClosePrice) * data.CalcPercent )/ 100, secInfo.Digits);                                                   
                        break;
                    case "今开":
                            data.CalcPrice = Math.Round(mkt.OpenPrice + ((mkt.OpenPrice) * data.CalcPercent) / 100, secInfo.Digits);                         
                        break;
                    case "最新":
                            data.CalcPrice = Math.Round(mkt.LastPrice + ((mkt.LastPrice) * data.CalcPercent) / 100, secInfo.Digits);                        
                        break;
                    case "买一":                       
                            data.CalcPrice = Math.Round(mkt.BidPrice1 + ((mkt.BidPrice1) * data.CalcPercent) / 100, secInfo.Digits);                                         
                        break;
                    case "卖一":                      
                            data.CalcPrice = Math.Round(mkt.AskPrice1 + ((mkt.AskPrice1) * data.CalcPercent) / 100, secInfo.Digits);                                                
                        break;
                }
            }
            else
            {
                // Fallback when either lookup failed. A found security can still supply
                // PreClosePrice for the previous-close type, other types are left alone, and a
                // missing security zeroes CalcPrice.
                if (secInfo != null)
                {
                    if ("昨收".Equals(data.CalcPriceType))
                    {                        
                            data.CalcPrice = Math.Round(secInfo.PreClosePrice + ((secInfo.PreClosePrice) * data.CalcPercent) / 100, (int)secInfo.Digits);
                    }
                }
                else
                {
                    data.CalcPrice = 0;
                }
            }
        }
        /// <summary>
        /// Reverses UptCalcPrice: it computes the percent offset of CalcPrice from the chosen base,
        /// rounded to two decimals. For example, 7.80 against 8.00 gives −2.50. A market snapshot
        /// alone is enough here, and data must be non-null.
        /// </summary>
        public void UptCalcPercent(GBasketItemData data) {
            var secInfo = Mvp.PresenterHelper.FindSecurity(data.PrmKey);
            var mkt = Mvp.PresenterHelper.FindCacheMarket(data.StockID, data.ExchangeID, true);
            if (mkt != null)
            {
                switch (data.CalcPriceType)
                {
                    case "昨收":                        
                            data.CalcPercent = Math.Round(((data.CalcPrice - mkt.PreClosePrice) * 100) / mkt.PreClosePrice, 2);                                                   
                        break;
                    case "今开":                       
                            data.CalcPercent = Math.Round(((data.CalcPrice - mkt.OpenPrice) * 100) / mkt.OpenPrice, 2);                        
                        break;
                    case "最新":
                            data.CalcPercent = Math.Round(((data.CalcPrice - mkt.LastPrice) * 100) / mkt.LastPrice, 2);                            
                        break;
                    case "买一":
                            data.CalcPercent = Math.Round(((data.CalcPrice - mkt.BidPrice1) * 100) / mkt.BidPrice1, 2);                       
                        break;
                    case "卖一":
                            data.CalcPercent = Math.Round(((data.CalcPrice - mkt.AskPrice1) * 100) / mkt.AskPrice1, 2);                  
                        break;
                }
            }
            else
            {
                // With no snapshot, only the previous-close type is recomputed from the security.
                // With no security either, CalcPercent becomes 0.
                if (secInfo != null)
                {
                    if ("昨收".Equals(data.CalcPriceType))
                    {                       
                            data.CalcPercent = Math.Round(((data.CalcPrice - secInfo.PreClosePrice) * 100) / secInfo.PreClosePrice, 2);
                    }
                }
                else
                {
                    data.CalcPercent = 0;
                }
            }
        }


        /// <summary>
        /// Detaches the handler first, then disposes the two models this presenter created.
        /// </summary>
        public void Dispose() {
            mGBasketModel.evtQryBasket -= MGBasketModel_evtQryBasket;
            mGBasketModel.Dispose();
            instModel.Dispose();
        }
    }
}
