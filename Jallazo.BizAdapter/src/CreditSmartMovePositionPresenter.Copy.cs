/*
 * Supports a margin-credit position-transfer view. It loads the credit security list and basket
 * rows into the view, sizes execute volumes to whole order units, and keeps each basket row's
 * calculated price and its percent offset in step with each other. Basket rows reach the view by
 * two paths: the model's query event and an explicit LoadGBasketData call, both reading
 * GetGBasketData(true). Order units come from the instrument model created here, while prices come
 * from the shared presenter helper's security and market caches. The constructor subscribes to the
 * basket model, and only Dispose detaches that handler and disposes both models.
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
    public class CreditSmartMovePositionPresenter :IDisposable
    {
        private ICrtSmartMovePositionView<CreditSmartMovePositionPresenter> targetView;
        GBasketModel mGBasketModel;
        MvpInstrumentModel instModel;
        /// <summary>
        /// Initialises the user market manager before the basket model is built, then subscribes to
        /// the model's query event. The event subscription keeps this presenter referenced by the
        /// model until Dispose removes it.
        /// </summary>
        public CreditSmartMovePositionPresenter(ICrtSmartMovePositionView<CreditSmartMovePositionPresenter> view)
        {           
            this.targetView = view;
            Mvp.UserGMarketManage.Init();
            mGBasketModel = new GBasketModel();
            mGBasketModel.evtQryBasket += MGBasketModel_evtQryBasket;
            instModel = new MvpInstrumentModel();
        }
       
        /// <summary>
        /// Fetches the credit security list on a thread-pool thread and hands a new list to the
        /// view from that same thread. When the helper returns null, the view is not called.
        /// </summary>
        public async void InitSecurity() {
          await Task.Run(() => {
                var securityInfo = Mvp.PresenterHelper.GetLkCreditSecurity();
                if (securityInfo != null)
                {
                    targetView.UpdateSecurity(securityInfo.ToList());
                }
            });
        }

        /// <summary>
        /// Runs whenever the basket model raises its query event and pushes a fresh read of the
        /// basket rows to the view. The null-conditional call lets the event arrive when no view is
        /// set.
        /// </summary>
        void MGBasketModel_evtQryBasket(object sender, EventArgs e) {
            var list = mGBasketModel.GetGBasketData(true);
            targetView?.UpdateGBasketData(list);
        }

        /// <summary>
        /// Performs the same read and push as the event handler, but on a thread-pool thread, so
        /// the view's UpdateGBasketData is called off the UI thread.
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
        /// A percent of exactly 1 copies the full volume with no rounding. Any other percent is
        /// truncated to an integer and then rounded down to a whole order unit. Example: Volume
        /// 1530, percent 0.5 and unit 100 give 765, then 765 / 100 = 7, so ExecuteVolume is 700.
        /// </summary>
        public void CalcExecuteVolume(GBasketItemData item,double percent) {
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
        /// Type 0 keeps vol as given, type 1 rounds it up to a whole order unit and type 2 rounds
        /// it down. Direction '0' writes BuyExcuteVolume and '1' writes SellExcuteVolume. Example
        /// with unit 100 and vol 250: type 1 gives 300 and type 2 gives 200. Any other type or
        /// direction leaves the item unchanged.
        /// </summary>
        public void CalcExecuteVolume(CreditRunPotionChildData item, int vol, int type) {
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
        /// Looks the security up by "stockId.exchangeId" in the credit instrument cache. It returns
        /// the larger of the minimum limit-order buy volume and the buy trading unit, for example
        /// 200 when those are 200 and 100. A security that is not found falls back to 100.
        /// </summary>
        public int GetOrderUnit(string stockId,string exchangeId) {
          
            var defaultVal = 100;
            var securityInfo = instModel.FindCreditSecurity(stockId + "." + exchangeId);         
            if (securityInfo != null) {
                return Math.Max(securityInfo.MinLimitOrderBuyVolume,securityInfo.BuyTradingUnit);
            }
            return defaultVal;
        }

       
        /// <summary>
        /// Derives CalcPrice as base × (1 + CalcPercent / 100), rounded to the security's Digits.
        /// CalcPriceType picks the base field from the cached market snapshot: PreClosePrice,
        /// OpenPrice, LastPrice, BidPrice1 or AskPrice1. Example: base 10.00 and CalcPercent 5 give
        /// 10.50. An unmatched type leaves CalcPrice as it was.
        /// </summary>
        public void UptCalcPrice(GBasketItemData data) {
            if (data == null) return;
            var secInfo = Mvp.PresenterHelper.FindCreditSecurity(data.PrmKey);
            var mkt = Mvp.PresenterHelper.FindCacheMarket(data.StockID, data.ExchangeID, true);
            if ((mkt != null) && (secInfo != null))
            {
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
                // Without a market snapshot, only the previous-close type can be priced, using the
                // security's own PreClosePrice; other types keep their old CalcPrice. With no
                // security found, even when a snapshot exists, CalcPrice is reset to 0.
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
        /// Inverse of UptCalcPrice: CalcPercent = (CalcPrice − base) × 100 / base, rounded to two
        /// places. For example, CalcPrice 10.50 over base 10.00 gives 5.00. Unlike UptCalcPrice,
        /// the snapshot branch runs whether or not the security is found. data must be non-null
        /// here.
        /// </summary>
        public void UptCalcPercent(GBasketItemData data) {
            var secInfo = Mvp.PresenterHelper.FindCreditSecurity(data.PrmKey);
            var mkt = Mvp.PresenterHelper.FindCacheMarket(data.StockID, data.ExchangeID, true);
            if (mkt != null)
            {
                switch (data.CalcPriceType)
                {
                    case "昨收":                          
                            data.CalcPercent = Math.Round(((data.CalcPrice - mkt.PreClosePrice)*100) / mkt.PreClosePrice,2);                                                   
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
                // Without a snapshot, the previous-close type falls back to the security's
                // PreClosePrice. With neither a snapshot nor a security, CalcPercent becomes 0.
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
        /// Unsubscribes before disposing the basket model, so the handler is no longer attached
        /// when the model is torn down.
        /// </summary>
        public void Dispose() {
            mGBasketModel.evtQryBasket -= MGBasketModel_evtQryBasket;
            mGBasketModel.Dispose();
            instModel.Dispose();
        }
    }
}
