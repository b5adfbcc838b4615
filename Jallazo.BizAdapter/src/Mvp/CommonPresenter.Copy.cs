/*
 * Reads orders, trades, positions and instrument lists from the cache models and returns them as
 * arrays or lists. Each method builds its own model instance, so no state is shared between calls.
 * The instrument lookups dispose their model before returning.
 */
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;

namespace Jallazo.BizAdapter.Mvp
{
    public class CommonPresenter
    {
        /// <summary>
        /// Shared instance; the class has no fields, so one instance can serve every caller.
        /// </summary>
        public static readonly CommonPresenter Default = new CommonPresenter();

        public AppToraOrderData[] GetToraOrdersByBinfo(string para)
        {
            TradeUpdateModel model = new TradeUpdateModel();
            return model.GetToraOrdersByBinfo(para).ToArray();
        }

        public AppCommonFillData[] GetToraTradesByOrders(AppToraOrderData[] orders)
        {
            List<AppCommonFillData> lstTrade = new List<AppCommonFillData>();
            TradeUpdateModel model = new TradeUpdateModel();
            // All initial trades are loaded once, and each order then picks its own fills out of
            // this list by the four keys below.
            List<AppCommonFillData> lstTrade2 = model.GetInitTradeData(true);
            foreach (AppToraOrderData order in orders)
            {
                // Deferred query that is enumerated twice: once to stamp the names and once by
                // ToList. This works because the stamped fields are not part of the filter. A
                // trade matching two orders is added twice and keeps the second order's names.
                var filterTrade = from x in lstTrade2
                    where x.AssetClassName == "股票"
                          && x.SecurityId == order.SecurityID
                          && x.ExchangeId == order.ExchangeID
                          && x.OrderSysId == order.OrderSysID
                    select x;
                if (filterTrade != null)
                {
                    foreach (AppCommonFillData trade in filterTrade)
                    {
                        trade.SecurityName = order.SecurityName;
                        trade.ETFBasketName = order.ETFBasketETFCode;
                    }
                    lstTrade.AddRange(filterTrade.ToList());
                }
            }
            AppCommonFillData[] data = lstTrade.ToArray();
            return data;
        }

        public AppCommonPositionData[] GetToraPositions()
        {
            PositionModel model = new PositionModel();
            List<AppCommonPositionData> lstPositions = model.GetToraPositions(true);
            if (lstPositions != null)
            {
                return lstPositions.ToArray();
            }
            // Returns null, not an empty array, when the model gives no list.
            return null;

        }

        public List<AppInstrumentData> GetSecurityAry(AppAssetType assetType)
        {
            MvpInstrumentModel model = new MvpInstrumentModel();
            List<AppInstrumentData> lstData = null;
            // Any asset type other than FUTURE or STOCK leaves the result null.
            if (assetType == AppAssetType.FUTURE)
            {
                lstData = model.GetCtpInstruments();
            }
            else if (assetType == AppAssetType.STOCK)
            {
                lstData = model.GetToraInstruments();
            }
            model.Dispose();
            return lstData;
        }

        public List<AppCreditSecurityData> GetSecurityAry()
        {
            MvpInstrumentModel model = new MvpInstrumentModel();
            List<AppCreditSecurityData> lstData = model.GetCreditSecurities();
            model.Dispose();
            return lstData;
        }
    }
}
