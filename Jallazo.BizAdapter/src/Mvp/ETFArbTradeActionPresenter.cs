/*
 * Connects trade and position models to an ETF arbitrage action view. The constructor creates both
 * models and subscribes to order, fill and position events. An order belongs to this view when its
 * SInfo contains "etfarb". A fill belongs to it when it matches such an order by exchange and
 * order system ID. IniETFOrders pushes the initial snapshot from a background task, and
 * BasketOrderInput turns basket members into stock orders sent in one request. Dispose detaches
 * the handlers and disposes both models it created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.structs;


namespace Jallazo.BizAdapter.Mvp
{    
    public class ETFArbTradeActionPresenter : IDisposable
    {
        /// <summary>
        /// Every call on the view goes through ?., so a null view simply receives no updates.
        /// </summary>
        private IETFArbTradeActionView<ETFArbTradeActionPresenter> arbTradeActionView;
        private TradeUpdateModel tradeModel = null;
        private PositionModel positionModel = null;
        public ETFArbTradeActionPresenter(IETFArbTradeActionView<ETFArbTradeActionPresenter> pVew)
        {
            arbTradeActionView = pVew;
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
        }

        /// <summary>
        /// Re-reads the whole Tora position list on each event and sends all of it, not just the
        /// changed entry.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            List<AppCommonPositionData> poss = positionModel.GetToraPositions(true);
            if (poss != null)
                arbTradeActionView?.UpdatePosition(poss.ToArray());
            
        }

        /// <summary>
        /// A fill carries no tag of its own, so each fill reloads the full Tora order list to look
        /// up its parent order's tag.
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            //just check whether it belongs to etfArb tradetask session.
            List<AppCtpOrderData> ctpOrders;
            List<AppToraOrderData> toraOrders;
            // The call returns both CTP and Tora lists; only the Tora orders are used here.
            tradeModel.GetInitOrderData(out ctpOrders, out toraOrders, true);

            // Narrowing to tagged orders first does not change the result, because IsETFArbTrade
            // checks the tag again on the matched order.
            List<AppToraOrderData> ordRsts = toraOrders.Where(x => IsETFArbOrder(x)).ToList();


            if (IsETFArbTrade(ordRsts, data))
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
        
        /// <summary>
        /// The snapshot is built and sent from a thread-pool thread, not the caller's thread.
        /// </summary>
        public async void IniETFOrders()
        {
            await Task.Run(() =>
            {
                List<AppCtpOrderData> ctpOrders;
                List<AppToraOrderData> toraOrders;
                tradeModel.GetInitOrderData(out ctpOrders, out toraOrders, true);

                var ordRsts = toraOrders.Where(x => IsETFArbOrder(x)).ToList();


                List<AppCommonFillData> fills = tradeModel.GetInitTradeData(true);

                // Keeps a fill only if a tagged order shares its exchange and order system ID,
                // e.g. a fill for OrderSysId 100 on exchange X needs a tagged order with that same
                // pair.
                var trdRsts = fills.Where(x => IsETFArbTrade(ordRsts, x)).ToList();



                List<AppCommonPositionData> poss = positionModel.GetToraPositions(true);

                // Orders are sent before trades and positions, so the view has the parent orders
                // when their fills arrive.
                if (ordRsts != null)
                    arbTradeActionView?.UpdateETFOrder(ordRsts.ToArray());

                if (trdRsts != null)
                    arbTradeActionView?.UpdateETFTrade(trdRsts.ToArray());

                if (poss != null)
                    arbTradeActionView?.UpdatePosition(poss.ToArray());


            });
        }

        /// <summary>
        /// Case-sensitive substring test: "etfarb_1" matches, "ETFARB" does not, and a null SInfo
        /// gives false.
        /// </summary>
        private bool IsETFArbOrder(AppToraOrderData data)
        {
            if(data.SInfo != null && data.SInfo.Contains("etfarb"))  //has etfarb flag
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Find takes the first order with the same exchange and order system ID. A null list, no
        /// match, or an untagged match all give false.
        /// </summary>
        private bool IsETFArbTrade(List<AppToraOrderData> orders, AppCommonFillData trade)
        {
            if (orders == null)
                return false;

            AppToraOrderData order = orders.Find(x => x.ExchangeID == trade.ExchangeId && x.OrderSysID == trade.OrderSysId);
            if(order != null && order.SInfo != null && order.SInfo.Contains("etfarb"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns without sending anything for a null or empty basket. With market data cached, a
        /// purchase skips members at the upper limit when upperDntBuy is set, and a sale skips
        /// members at the lower limit when lowerDntSell is set.
        /// </summary>
        public void BasketOrderInput(AppEtfArbActionMemberData[] data, ApiToraDirectionType direction, bool upperDntBuy, bool lowerDntSell)
        {
            if (data == null || data.Length == 0)
                return;

            List<CTORATstpInputOrderField> orders = new List<CTORATstpInputOrderField>();

            for (int i=0; i<data.Length; i++)
            {
                AppEtfArbActionMemberData dat = data[i];
                AppMarketData mdat = PresenterHelper.FindCacheMarket(dat.SecurityID, dat.ExchangeStr, true);
                // With no cached market data, the limit checks cannot run and the member is always
                // included.
                if(mdat!=null)
                {
                    if(direction == ApiToraDirectionType.Purchase && upperDntBuy && mdat.IsUpperLimitReached())
                    {
                        continue;
                    }

                    if (direction == ApiToraDirectionType.Sale && lowerDntSell && mdat.IsLowerLimitReached())
                    {
                        continue;
                    }
                }

                // Example: selling with lowerDntSell set, a member at its lower limit is skipped,
                // while a member without market data still gets an order.
                orders.Add(dat.ToStockOrderInputFld(direction, false, "", ""));
            }

            // All surviving orders go out in a single request, even when every member was skipped
            // and the list is empty.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(orders);
        }

        /// <summary>
        /// Handlers are detached before each model is disposed, so no event reaches this presenter
        /// during teardown.
        /// </summary>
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
