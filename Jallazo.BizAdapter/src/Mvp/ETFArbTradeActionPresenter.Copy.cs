/*
 * Keeps an ETF arbitrage trade view supplied with orders, fills and positions, and sends basket
 * orders. Order updates are passed on only when their SInfo contains "etfarb". A fill carries no
 * such tag, so each fill is passed on only if it matches a tagged order in a fresh order snapshot.
 * Position updates resend the whole position list. IniETFOrders loads the starting snapshot on a
 * worker thread, and Dispose removes the handlers the constructor attached before disposing both
 * models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class ETFArbTradeActionPresenter:IDisposable
    {
        /// <summary>
        /// Every call on the view goes through ?., so a null view makes updates do nothing instead
        /// of throwing.
        /// </summary>
        private IETFArbTradeActionView<ETFArbTradeActionPresenter> arbTradeActionView;
        private TradeUpdateModel tradeModel = null;
        private PositionModel positionModel = null;

        public ETFArbTradeActionPresenter(IETFArbTradeActionView<ETFArbTradeActionPresenter> pVew)
        {
            arbTradeActionView = pVew;
            tradeModel = new TradeUpdateModel();
            // Handlers are attached at construction, so live updates can reach the view before
            // IniETFOrders has sent the starting snapshot.
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            // The bUpdateToGui argument is ignored; each notification rereads and resends the full
            // position list rather than a delta.
            var positions= positionModel.GetToraPositions(true);

            if (positions != null) arbTradeActionView?.UpdatePosition(positions.ToArray());
        }

        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // A fill is linked to its order only through the order list, so every fill rereads all
            // orders and filters them before the match.
            tradeModel.GetInitOrderData(out List<AppCtpOrderData> ctpRepData, out List<AppToraOrderData> ordRsts, true);
            List<AppToraOrderData> etfarbOrderList = ordRsts.Where(x => IsETFArbOrder(x)).ToList();

            if(IsETFArbTrade(etfarbOrderList,data))
            {
                arbTradeActionView?.UpdateETFTrade(new AppCommonFillData[] { data });
            }
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (IsETFArbOrder(data))
            {
                arbTradeActionView?.UpdateETFOrder(new AppToraOrderData[] { data });
            }
        }

        public async void IniETFOrders()
        {
            await Task.Run(() =>
            {
                // ordRsts and trades may be null; a null list yields a null filtered list, which
                // the null checks below skip.
                tradeModel.GetInitOrderData(out List<AppCtpOrderData> ctpRepData, out List<AppToraOrderData> ordRsts, true);
                List<AppToraOrderData> etfarbOrderList = ordRsts?.Where(x => IsETFArbOrder(x)).ToList();
                List<AppCommonFillData> trades = tradeModel.GetInitTradeData(true);
                // Trades are matched against the filtered order list; when that list is null,
                // IsETFArbTrade rejects every trade.
                List<AppCommonFillData> etfarbTradeList = trades?.Where(x => IsETFArbTrade(etfarbOrderList, x)).ToList();
                List<AppCommonPositionData> positions = positionModel.GetToraPositions(true);

                // These view calls run on a thread-pool thread, in the order orders, trades,
                // positions.
                if (ordRsts != null) arbTradeActionView?.UpdateETFOrder(etfarbOrderList.ToArray());
                if (trades != null) arbTradeActionView?.UpdateETFTrade(etfarbTradeList.ToArray());
                if (positions != null) arbTradeActionView?.UpdatePosition(positions.ToArray());
            });
        }

        private bool IsETFArbOrder(AppToraOrderData data)
        {
            // This is a case-sensitive substring test, so SInfo "etfbasket" does not match, while
            // any text containing "etfarb" does.
            if (data.SInfo != null && data.SInfo.Contains("etfarb")) return true;

            return false;
        }

        private bool IsETFArbTrade(List<AppToraOrderData> orders,AppCommonFillData trade)
        {
            if (orders == null) return false;
            // The fill must match both ExchangeID and OrderSysID; if no order has both, Find
            // returns null and the fill is rejected.
            AppToraOrderData order = orders.Find(x => x.ExchangeID == trade.ExchangeId && x.OrderSysID == trade.OrderSysId);

            if(order!=null && order.SInfo != null && order.SInfo.Contains("etfarb")) return true;

            return false;
        }
    
        public void BasketOrderInput(AppEtfArbActionMemberData[] data ,ApiToraDirectionType direction, bool upperDntBuy, bool lowerDntSell)
        {
            if (data == null || data.Length == 0) return;

            List<CTORATstpInputOrderField> reqNewOrders = new List<CTORATstpInputOrderField>();

            for(int i=0;i<data.Length;i++)
            {
                AppEtfArbActionMemberData memberData= data[i];

                // When no cached market data is found, the limit checks are skipped and the
                // member's order is still added.
                AppMarketData mktData= PresenterHelper.FindCacheMarket(memberData.SecurityID, memberData.ExchangeStr,true);
                if(mktData!=null)
                {
                    // For example, a Buy with upperDntBuy true skips a member at its upper limit;
                    // a Sell is never checked against the upper limit.
                    if (direction == ApiToraDirectionType.Buy &upperDntBuy && mktData.IsUpperLimitReached()) continue;
                    if (direction == ApiToraDirectionType.Sell && lowerDntSell && mktData.IsLowerLimitReached()) continue;
                }

                reqNewOrders.Add(memberData.ToStockOrderInputFld(direction,false,"",""));

            }
            // The batch is submitted even when every member was skipped, leaving the list empty.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(reqNewOrders);
        }


        public void Dispose()
        {
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.Dispose();

            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.Dispose();
        }
    }
}
