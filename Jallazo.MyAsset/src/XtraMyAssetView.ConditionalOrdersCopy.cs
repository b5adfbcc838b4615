/*
 * Keeps the stock and credit conditional-order grids of this view in step with order data from the
 * presenter. Conditional orders are held in two dictionaries keyed by PrmKey, stkCondOrderSrc and
 * crtCondOrderSrc. Each non-owner entry carries a TriggerOrders list built from matching presenter
 * orders, or from a local placeholder row whose PrmKey is left unset when nothing matches. Load
 * methods fill and link the dictionaries, and Update methods apply single pushed changes. The
 * BindingToView methods refresh the trigger rows, sort by iTimeId and hand the rows to the grid
 * controls. Most mutators set isStkCondOrderChanged or isCrtCondOrderChanged so that a later
 * binding pass picks up the change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jallazo.Common.MetaData;

namespace Jallazo.MyAsset
{
    /// 普通账户账户 主视图
    public partial class XtraMyAssetView
        : XtraUserControl
        , IXtraMyAssetView<XtraMyAssetPresenter>
        , IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Applies one pushed stock conditional order to stkCondOrderSrc. It then relinks owner and
        /// child-type pairs and rebuilds condition text for single-stock orders. A leaf order with
        /// no rows gets its first trigger rows. Once the order is cancelled or ended, its
        /// placeholder rows are relabelled.
        /// </summary>
        public void UpdateStkCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            // A delete removes only the dictionary entry; the removed orderData still runs through
            // the linking and trigger steps below, so an owner delete still refreshes the embedded
            // copy on its linked order.
            if (operationType == SKOperationType.delete)
            {
                stkCondOrderSrc.Remove(orderData.PrmKey);
            }
            else
            {
                // The indexer both adds and replaces, so a repeated push for the same PrmKey
                // overwrites the entry instead of creating a second one.
                stkCondOrderSrc[orderData.PrmKey] = orderData;
            }
            //update child order info.
            switch (orderData.ContingentConditionType)
            {
                case (int)TTORATstpContingentConditionType.CTOMOwnerOrder:
                    // An owner-order update does not get its own row. The code looks for the
                    // child-type order that links to it, by its embedded copy or by its
                    // childszCondOrderID, and refreshes that order's embedded copy and its
                    // condition text.
                    var pOrder = stkCondOrderSrc.Values.ToList().Find(itm => (itm.childCondintialOrderData != null &&
                                                                            itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID)
                                                                            || (itm.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMChildOrder && itm.childszCondOrderID == orderData.szCondOrderID));
                    if (pOrder != null)
                    {
                        // handleCondType runs after the embedded copy is replaced, so it sees the
                        // new owner data.
                        pOrder.childCondintialOrderData = orderData;
                        pOrder.handleCondType();
                    }
                    break;

                case (int)TTORATstpContingentConditionType.CTOMChildOrder:
                    // The linked owner is the entry whose szCondOrderID equals this order's
                    // childszCondOrderID. If it has not arrived yet, no link is made here, and the
                    // owner branch above links the pair when that owner is pushed later.
                    var conderId = orderData.childszCondOrderID;
                    var cOrder = stkCondOrderSrc.Values.ToList().Find(x => x.szCondOrderID == conderId);
                    if (cOrder != null)
                    {
                        orderData.childCondintialOrderData = cOrder;
                        orderData.handleCondType();
                    }
                    break;
                // 捞金波段一条件子单也是委托单
                case (int)TTORATstpContingentConditionType.CTOMSingleStkOrder:
                    {
                        // The 波段捞金 condition text comes from the related stock order: same
                        // ServerId, with OrderSysID equal to condOrderdata.RelativeParam. Example:
                        // Direction '0', LimitPrice 10.5 and AppendConditionPrice 11.2 give "最新价
                        // ≤10.5买入,最新价 ≥11.2卖出". Any other direction swaps both signs and the order
                        // of the clauses. If no stock order matches, CondType is left as it was.
                        if ("波段捞金".Equals(orderData.CondCase) && orderData.condOrderdata != null)
                        {
                            var stockOrder = presenter.LoadStockOrders()?.Find(t => t.OrderSysID == orderData.condOrderdata.RelativeParam && t.ServerId == orderData.ServerId);
                            if (stockOrder != null)
                            {
                                if (stockOrder.Direction == '0')
                                {
                                    orderData.CondType = $"最新价 ≤{stockOrder.LimitPrice}买入,最新价 ≥{orderData.condOrderdata.AppendConditionPrice}卖出";
                                }
                                else
                                {
                                    orderData.CondType = $"最新价 ≥{stockOrder.LimitPrice}卖出,最新价 ≤{orderData.condOrderdata.AppendConditionPrice}买入";
                                }
                            }
                        }
                        else
                        {
                            orderData.HandleToraDoubleCondType();
                        }
                    }
                    break;
            }
            // 叶子单的话创建触发单
            if ((orderData.ContingentConditionType != (int)TTORATstpContingentConditionType.CTOMOwnerOrder) && !(orderData.TriggerOrders.Count > 0))
            {
                if ("波段捞金".Equals(orderData.CondCase) && orderData.condOrderdata != null)
                {
                    // 波段捞金的话这个条件单有两个，一个是触发单一个是原始单
                    var orderInfo = presenter.LoadStockOrders()?.Find(t => t.OrderSysID == orderData.condOrderdata.RelativeParam && t.ServerId == orderData.ServerId);
                    if (orderInfo != null)
                    {
                        orderData.TriggerOrders.Add(new AppCondTriggerOrder(orderInfo, orderData));
                    }
                    // For 波段捞金 the placeholder is added after the related stock order's row, so it
                    // is the second row when both exist.
                    orderData.TriggerOrders.Add(CreateStkInitCondTriggerOrder(orderData));
                }
                else
                {
                    orderData.TriggerOrders.Add(CreateStkInitCondTriggerOrder(orderData));
                }
                
            }
            // Only placeholder rows, those with an empty PrmKey, are relabelled 已撤销; rows backed
            // by real stock orders keep their own status. An owner order has no rows of its own,
            // so the child-type order that embeds it is found first and its rows are relabelled.
            if (orderData.IsCancled() || orderData.IsEnd())
            {
                if (orderData.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMOwnerOrder)
                {
                    var pOrder = stkCondOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null &&
                                                                            itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                    if (pOrder != null)
                    {
                        var cList = pOrder.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey));
                        foreach (var c in cList)
                        {
                            c.OrderStatusStr = "已撤销";
                        }
                    }
                }
                else
                {
                    var cList = orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey));
                    foreach (var c in cList)
                    {
                        c.OrderStatusStr = "已撤销";
                    }
                }
            }
            // Marks the stock list dirty so the next StkCondOderBindingToView pushes the change to
            // the grid.
            isStkCondOrderChanged = true;
        }

        #region Stk ConOrder Load and Binding
        /// <summary>
        /// Rebuilds stkCondOrderSrc from three presenter sources in a fixed order. Entries with a
        /// null ServerId are skipped, and a later source overwrites an earlier one on the same
        /// PrmKey. Then every entry's trigger rows are rebuilt from scratch: child-type linking,
        /// condition text, matching stock orders and placeholders.
        /// </summary>
        void LoadStkCondOrders()
        {
            var txList = presenter.GetToraCondOrders();
            txList.ForEach(x =>
            {
                if(x.ServerId != null)
                {
                    stkCondOrderSrc[x.PrmKey] = x;
                }
            });

            var skList = presenter.GetSkCondOrders();
            skList.ForEach(x =>
            {
                if(x.ServerId != null)
                {
                    stkCondOrderSrc[x.PrmKey] = x;
                }
            });

            var auList = presenter.GetSkAutoDebtOrders();

            auList.ForEach(x =>
            {
                if(x.ServerId!=null)
                {
                    stkCondOrderSrc[x.PrmKey] = x;
                }
            });

            if (stkCondOrderSrc != null)
            {
                //绑定条件单、触发单
                stkCondOrderSrc.Values.ToList().ForEach(x =>
                {
                    // Clearing first makes a repeated load rebuild each list instead of appending
                    // duplicate rows.
                    x.TriggerOrders.Clear();
                    if (x.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMChildOrder)
                    {
                        var conderId = x.childszCondOrderID;
                        var childOrder = stkCondOrderSrc.Values.ToList().Find(y => y.szCondOrderID == conderId);
                        if (childOrder != null)
                        {
                            x.childCondintialOrderData = childOrder;
                            x.handleCondType();
                        }

                    }
                    if (x.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMSingleStkOrder)
                    {
                        if ("波段捞金".Equals(x.CondCase) && x.condOrderdata != null)
                        {
                            var stockOrder = presenter.LoadStockOrders()?.Find(t => t.OrderSysID == x.condOrderdata.RelativeParam && t.ServerId == x.ServerId);
                            if (stockOrder != null)
                            {
                                if (stockOrder.Direction == '0')
                                {
                                    x.CondType = $"最新价 ≤{stockOrder.LimitPrice}买入,最新价 ≥{x.condOrderdata.AppendConditionPrice}卖出";
                                }
                                else
                                {
                                    x.CondType = $"最新价 ≥{stockOrder.LimitPrice}卖出,最新价 ≤{x.condOrderdata.AppendConditionPrice}买入";
                                }
                                // Unlike UpdateStkCondOrder, the load adds the related 波段捞金 stock
                                // order as a row here, before the matching below.
                                x.TriggerOrders.Add(new AppCondTriggerOrder(stockOrder, x));
                            }
                        }
                        else
                        {
                            x.HandleToraDoubleCondType(); //双向触发条件单，父单条件
                        }
                    }
                    if (x.ContingentConditionType != (int)TTORATstpContingentConditionType.CTOMOwnerOrder)
                    {
                        // Sk and auto-debt orders are matched through the stock order's SInfo. It
                        // is split on ".", and the third segment is compared with
                        // childszCondOrderID for child-type orders or szCondOrderID otherwise.
                        // Example: "a.b.123" matches ID "123", while "a.123" has only two segments
                        // and never matches. FindAll lets several stock orders become rows.
                        if (x.IsSkCond() || x.isSkAutoDebtOrder)
                        {
                            var orders = presenter.LoadStockOrders()?.FindAll(t => {
                                var sinfo = t.SInfo?.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                                if (sinfo?.Length > 2)
                                {
                                    if (x.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMChildOrder)
                                    {
                                        return sinfo[2].Equals(x.childszCondOrderID);
                                    }
                                    else
                                    {
                                        return sinfo[2].Equals(x.szCondOrderID);
                                    }
                                }
                                return false;
                            });
                            orders?.ForEach(t => x.TriggerOrders.Add(new AppCondTriggerOrder(t, x)));
                        }
                        else
                        {
                            // Other orders match the one stock order that shares their PrmKey, if
                            // any.
                            var trgtOrder = presenter.LoadStockOrders()?.Find(t => t.PrmKey == x.PrmKey);
                            if (trgtOrder != null)
                            {
                                x.TriggerOrders.Add(new AppCondTriggerOrder(trgtOrder, x));
                            }
                        }
                        // A placeholder is added when nothing matched. It is also added to a 波段捞金
                        // order holding exactly one row, so a found related order plus the
                        // placeholder gives two rows.
                        if (x.TriggerOrders.Count <= 0 || (x.TriggerOrders.Count == 1 && "波段捞金".Equals(x.CondCase)))
                        {
                            x.TriggerOrders.Add(CreateStkInitCondTriggerOrder(x));
                        }
                    }
                });
             }
            isStkCondOrderChanged = true;
        }

        /// <summary>
        /// Refreshes the trigger rows from current stock orders, then drops owner-type entries,
        /// which show only through the child-type order that embeds them. The negated CompareTo
        /// sorts by iTimeId descending, so iTimeId 5 is listed before 3.
        /// </summary>
        void StkCondOderBindingToView()
        {
            UpdateStkCondTriggerOrders();
            var pList = stkCondOrderSrc.Values.ToList().FindAll(x => x.ContingentConditionType != (int)TTORATstpContingentConditionType.CTOMOwnerOrder);
            pList.Sort((x, y) => -(x.iTimeId.CompareTo(y.iTimeId))); // update 2016.10.09 先前是通过时间来排序的，现在直接根据iTimeid排序
            stkCondOrderMlgCtrl.UpdateDataSource(pList);
        }

        /// <summary>
        /// Merges one stock order into a conditional order's trigger rows. Unless its SInfo is
        /// exactly "wave", null-PrmKey placeholders are removed first, because a real order now
        /// stands for the trigger. Then the row with the same PrmKey is updated in place, or a new
        /// row is appended, so repeated updates for one order reuse its row.
        /// </summary>
        void UpdateStkCondTriggerOrder(AppConditionalOrderData condOrder, AppToraOrderData orderData)
        {
            // 如果不是波段 把本地创建的初始触发单移除
            if (!"wave".Equals(orderData.SInfo))
            {
                condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);
            }
            if (condOrder.TriggerOrders.Any(x => x.PrmKey == orderData.PrmKey))
            {
                for (var i = 0; i < condOrder.TriggerOrders.Count; i++)
                {
                    if (condOrder.TriggerOrders[i].PrmKey == orderData.PrmKey)
                    {
                        // Only the first row with this PrmKey is updated; the loop stops there.
                        condOrder.TriggerOrders[i].Updated(orderData);
                        break;
                    }
                }
            }
            else
            {
                condOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, condOrder));
            }
        }

        /// <summary>
        /// Builds a placeholder row from the conditional order itself, with no PrmKey, zero traded
        /// volume and "/" for trading day and insert time. When the order is not auto-debt and
        /// TrgOrderPriceType is not '1', the price column shows the enum description of the trigger
        /// price type; otherwise it shows condOrder.Price.
        /// </summary>
        AppCondTriggerOrder CreateStkInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            var order = new AppCondTriggerOrder();
            order.InvestorID = condOrder.InvestorID;
            order.ShareholderID = condOrder.ShareholderID;
            order.SecurityID = condOrder.SecurityID;
            order.SecurityName = condOrder.SecurityName;
            order.DirectionStr = condOrder.Direction;
            order.PriceType = condOrder.PriceType;
            if (!condOrder.isSkAutoDebtOrder && (condOrder.TrgOrderPriceType != '1'))
            {
                order.Pirce = DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType);
            }
            else
            {
                order.Pirce = condOrder.Price;
            }
            order.OrderPrice = condOrder.OrderPrice;
            order.VolumeTotalOriginal = condOrder.VolumeStr;
            order.VolumeTraded = "0";
            // The row shows 已撤销 when the order is cancelled or ended, or when it is child-type and
            // its embedded order is cancelled; otherwise it shows 待发送.
            if (condOrder.IsCancled() || ((condOrder.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMChildOrder) && condOrder.childCondintialOrderData!=null && condOrder.childCondintialOrderData.IsCancled())||condOrder.IsEnd())
            {
                order.OrderStatusStr = "已撤销";
            }
            else
            {
                order.OrderStatusStr = "待发送";
            }
            order.TradingDay = "/";
            order.InsertTime = "/";
            order.ServerId = condOrder.ServerId;
            order.PriceTicks = condOrder.PriceTicks;
            return order;
        }

        /// <summary>
        /// Routes one pushed stock order to the first conditional order that already holds a row
        /// with its PrmKey. If no such row exists, nothing is added here, and a later binding pass
        /// through UpdateStkCondTriggerOrders can attach it instead.
        /// </summary>
        void UpdateStkCondTriggerOrders(AppToraOrderData orderData)
        {
            foreach (var x in stkCondOrderSrc.Values)
            {
                var trgtOrder = x.TriggerOrders.ToList().Find(t => t.PrmKey == orderData.PrmKey);
                if (trgtOrder != null)
                {
                    UpdateStkCondTriggerOrder(x, orderData);
                    break;
                }
            }
            isStkCondOrderChanged = true;
        }

        /// <summary>
        /// Refreshes the rows of every non-owner stock conditional order without clearing them. It
        /// merges the 波段捞金 related order, then the SInfo or PrmKey matches used by
        /// LoadStkCondOrders, each through UpdateStkCondTriggerOrder. Rows whose stock order has
        /// vanished therefore stay in place.
        /// </summary>
        void UpdateStkCondTriggerOrders()
        {
            foreach (var condOrder in stkCondOrderSrc.Values)
            {
                if (condOrder.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMOwnerOrder)
                {
                    continue;
                }
                // 条件为是否是波段
                if ("波段捞金".Equals(condOrder.CondCase) && condOrder.condOrderdata != null)
                {
                    var info = presenter.LoadStockOrders()?.Find(t => t.OrderSysID == condOrder.condOrderdata.RelativeParam && t.ServerId == condOrder.ServerId);
                    if (info != null)
                    {
                        // This stock order's own SInfo decides whether the placeholder is removed
                        // during the merge.
                        UpdateStkCondTriggerOrder(condOrder, info);
                    }
                }
                // 再找触发单
                if(condOrder.IsSkCond() || condOrder.isSkAutoDebtOrder)
                {
                    var orders = presenter.LoadStockOrders()?.FindAll(t => {
                        var sinfo = t.SInfo?.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                        if (sinfo?.Length > 2)
                        {
                            if(condOrder.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMChildOrder)
                            {
                                return sinfo[2].Equals(condOrder.childszCondOrderID);
                            }
                            else
                            {
                                return sinfo[2].Equals(condOrder.szCondOrderID);
                            }
                        }
                        return false;
                    });
                    orders?.ForEach(t => UpdateStkCondTriggerOrder(condOrder, t));
                }
                else
                {
                    var trgtOrder = presenter.LoadStockOrders()?.Find(t => t.PrmKey == condOrder.PrmKey);
                    if (trgtOrder != null)
                    {
                        UpdateStkCondTriggerOrder(condOrder, trgtOrder);
                    }
                }

                
                
            }
        }
        #endregion

        #region Interface IXtraMyAssetView<XtraMyAssetPresenter>
        /// <summary>
        /// Applies the result of a trade action to the matching stock conditional order. A key not
        /// found in the dictionary returns without setting the changed flag.
        /// </summary>
        public void UpdateTradeIfo(int seqId, String key, bool isSucced, SKOperationType operationType, string msg)
        {
            if (operationType == SKOperationType.cancel)
            {
                // A cancel is looked up by seqId as a string; for example seqId 42 uses key "42".
                // A successful cancel removes the entry, and a failed one marks it 'F' with the
                // Cancle_Fault description and the message.
                if (!stkCondOrderSrc.ContainsKey(seqId.ToString()))
                {
                    return;
                }
                String seqStrId = seqId.ToString();
                if (isSucced)
                {
                    stkCondOrderSrc.Remove(seqStrId);
                }
                else
                {
                    stkCondOrderSrc[seqStrId].UpdateCondStatus('F');
                    stkCondOrderSrc[seqStrId].CondStatus = DescriptionHelper.GetEnumFieldDescription(AutoDebt_Status.Cancle_Fault);
                    stkCondOrderSrc[seqStrId].EroStatus = msg;
                }
            }
            else
            {

                // Other operations use key. A failure is marked the same way as a failed cancel,
                // and a success leaves the entry unchanged but still flags the list.
                if (!isSucced)
                {
                    if (!stkCondOrderSrc.ContainsKey(key))
                    {
                        return;
                    }

                    stkCondOrderSrc[key].UpdateCondStatus('F');                    //触发失败
                    stkCondOrderSrc[key].CondStatus = DescriptionHelper.GetEnumFieldDescription(AutoDebt_Status.Cancle_Fault);
                    stkCondOrderSrc[key].EroStatus = msg;
                }
                else
                {
                    if (!stkCondOrderSrc.ContainsKey(key))
                    {
                        return;
                    }
                }
            }
            isStkCondOrderChanged = true;
        }

        /// 信用收到了信用账户资金变化的事情
        public void UpdateCreditTransfers(List<AppCreditTransferData> data)
        {
            // Null or empty input returns before any UI work, so the bound list keeps its previous
            // contents.
            if (data == null) return;
            if (data.Count == 0) return;
           
            // The filtering and name lookup run inside the delegate, so the binding source is
            // touched only on the UI thread through updateGuiByInvoker.
            MethodInvoker mi = delegate () {
                var tmpList = data.Where(x => {
                    return x.Direction == 'm' ||  // 保证金账户与集中活期保证金账户的划转也走直接还款股票的逻辑 
                     x.Direction == 'a' ||         // 保证金账户转 集权资金账户走直接还款股票的逻辑
                     x.Direction == 'b';           // 股票转到保证金账户 直接还款股票的逻辑
                });
                if (tmpList != null)
                {
                    tmpList.ToList().ForEach(x =>
                    {
                        // The name lookup uses SecurityID + "." + ExchangeIDStr and falls back to
                        // the bare SecurityID when the presenter finds nothing.
                        var security = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                        if (security != null)
                            x.SecurityName = security.SecurityName;
                        else
                            x.SecurityName = x.SecurityID;
                    });
                    // Each call replaces DataSource with a new list, so transfers missing from
                    // this batch drop out of the grid.
                    bsCrtRepayTransfer.DataSource = tmpList.ToList();
                    bsCrtRepayTransfer.ResetBindings(false);
                }
            };

            updateGuiByInvoker(mi);
        }


        //同不公司保证金划转消息
        public void UpdateCreditTransfFund(AppDepositeData data)
        {
            // BeginInvoke queues the work on the UI thread and returns at once, unlike
            // updateGuiByInvoker. Only direction 'f' is kept. A record with a non-empty FundSerial
            // replaces the entry with the same serial; with no match or an empty serial it is
            // appended.
            BeginInvoke(new EventHandler((c, e) =>
            {
                if (data.TransferDirection != 'f') return;
                bool isFound = false;
                for (int i = 0; i < CreidTransFundList.Count; i++)
                {
                    if (!string.IsNullOrEmpty(data.FundSerial) && CreidTransFundList[i].FundSerial == data.FundSerial)
                    {
                        CreidTransFundList[i] = data;
                        isFound = true;
                        break;
                    }
                }
                if (!isFound)
                {
                    CreidTransFundList.Add(data);
                }
                // The same list is reassigned and ResetBindings is called so the grid rereads the
                // edited items.
                appCreditTransfundDataBingdingSouce.DataSource = CreidTransFundList;
                appCreditTransfundDataBingdingSouce.ResetBindings(false);


            }));
        }

        /// <summary>
        /// Invoke blocks the calling thread until the UI thread has run the delegate; on the UI
        /// thread the delegate runs directly.
        /// </summary>
        private void updateGuiByInvoker(MethodInvoker mi)
        {
            if (InvokeRequired)
                Invoke(mi);
            else
                mi.Invoke();
        }
        /// <summary>
        /// 同步错误信号给hs 因为有些信号不是服务器穿过来的 所以此时要去本地update its 错误信息
        /// </summary>
        /// <param name="sKErroMsgData"></param>
        public void UpdateEroMsg(SKErroMsgData sKErroMsgData)
        {
            // Errors are matched by StrategyId against the stock dictionary keys. Unknown ids are
            // ignored, and the changed flag is then left as it was.
            if (stkCondOrderSrc.ContainsKey(sKErroMsgData.StrategyId))
            {
                stkCondOrderSrc[sKErroMsgData.StrategyId].EroStatus = sKErroMsgData.msg;
                isStkCondOrderChanged = true;

            }
        }
        #endregion



        #region Credit ConOrder Load and Binding
        /// <summary>
        /// Credit counterpart of LoadStkCondOrders, returning early without a presenter. Sk orders
        /// load first, and regular credit orders overwrite them on the same PrmKey. There is no
        /// 波段捞金 handling, and entries for which IsCreated holds keep their existing rows untouched.
        /// </summary>
        void LoadCrtCondOrders()
        {
            if (presenter == null)
            {
                return;
            }
            var cSkList = presenter.GetCreditSkCondOrders();

            var cList = presenter.GetCreditCondOrders(); 

            cSkList.ForEach(x =>
            {
                if(x.ServerId != null)
                {
                    crtCondOrderSrc[x.PrmKey] = x;
                }
            });

            cList.ForEach(x =>
            {
                if (x.ServerId != null)
                {
                    crtCondOrderSrc[x.PrmKey] = x;
                }
            });

            if (crtCondOrderSrc != null)
            {
                crtCondOrderSrc.Values.ToList().ForEach(x =>
                {
                    //独立触发单 已经触发委托 、待发送、废单的独立触发单 不用再生成触发单
                    if (x.IsCreated())
                        return;
                    // Clearing here runs only for entries not skipped above, so the rebuild cannot
                    // duplicate their rows.
                    x.TriggerOrders.Clear();
                    if (x.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMChildOrder)
                    {
                        var conderId = x.childszCondOrderID;
                        var childOrder = crtCondOrderSrc.Values.ToList().Find(y => y.szCondOrderID == conderId);
                        if (childOrder != null)
                        {
                            x.childCondintialOrderData = childOrder;
                            x.handleCondType();
                        }
                    }
                    if (x.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMSingleStkOrder)
                    {
                        x.HandleToraDoubleCondType();
                    }
                    if (x.ContingentConditionType != (int)TTORATstpContingentConditionType.CTOMOwnerOrder)
                    {
                        if (x.IsSkCond())
                        {
                            // Uses the same SInfo third-segment match as the stock side, but Find
                            // keeps at most one credit order as a row.
                            var order = presenter.LoadCreditOrders()?.Find(t => {
                                var sinfo = t.SInfo?.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                                if (sinfo?.Length > 2)
                                {
                                    if (x.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMChildOrder)
                                    {
                                        return sinfo[2].Equals(x.childszCondOrderID);
                                    }
                                    else
                                    {
                                        return sinfo[2].Equals(x.szCondOrderID);
                                    }
                                }
                                return false;
                            });
                            if (order != null)
                            {
                                x.TriggerOrders.Add(new AppCondTriggerOrder(order, x));
                            }
                        }
                        else
                        {
                            // The PrmKey match here compares the credit order's PrimaryKey read
                            // through AbsMetaData.
                            var order = presenter.LoadCreditOrders()?.Find(t => ((AbsMetaData)t).PrimaryKey == x.PrmKey);
                            if (order != null)
                            {
                                x.TriggerOrders.Add(new AppCondTriggerOrder(order, x));
                            }
                        }
                        // The placeholder is added only when no credit order matched.
                        if (x.TriggerOrders.Count <= 0)
                        {
                            x.TriggerOrders.Add(CreateCrtInitCondTriggerOrder(x));
                        }
                    }
                });
            }
            isCrtCondOrderChanged = true;
        }

        /// <summary>
        /// Same flow as StkCondOderBindingToView over the credit dictionary and grid.
        /// </summary>
        void CrtCondOderBindingToView()
        {
            UpdateCrtCondTriggerOrders();
            var pList = crtCondOrderSrc.Values.ToList().FindAll(x => x.ContingentConditionType != (int)TTORATstpContingentConditionType.CTOMOwnerOrder);
            pList.Sort((x, y) => -(x.iTimeId.CompareTo(y.iTimeId))); // update 2016.10.09 先前是通过时间来排序的，现在直接根据iTimeid排序
            crtCondOrderMlgCtrl.UpdateDataSource(pList);
        }

        /// <summary>
        /// Refreshes credit rows by PrmKey match only; unlike the stock refresh, there is no SInfo
        /// or 波段捞金 lookup.
        /// </summary>
        void UpdateCrtCondTriggerOrders()
        {
            foreach (var condOrder in crtCondOrderSrc.Values)
            {
                if (condOrder.ContingentConditionType == (int)TTORATstpContingentConditionType.CTOMOwnerOrder)
                {
                    continue;
                }
                
                var orderData = presenter.LoadCreditOrders()?.Find(t => t.PrmKey == condOrder.PrmKey);
                if (orderData != null)
                {
                    UpdateCrtCondTriggerOrder(condOrder, orderData);
                }
                
            }
        }
        /// <summary>
        /// Same merge rules as UpdateStkCondTriggerOrder, applied to a credit order.
        /// </summary>
        void UpdateCrtCondTriggerOrder(AppConditionalOrderData condOrder, AppCreditOrderData orderData)
        {
            // 如果不是波段 把本地创建的初始触发单移除
            if (!"wave".Equals(orderData.SInfo))
            {
                condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);
            }
            if (condOrder.TriggerOrders.Any(x => x.PrmKey == orderData.PrmKey))
            {
                for (var i = 0; i < condOrder.TriggerOrders.Count; i++)
                {
                    if (condOrder.TriggerOrders[i].PrmKey == orderData.PrmKey)
                    {
                        condOrder.TriggerOrders[i].Updated(orderData);
                        break;
                    }
                }
            }
            else
            {
                condOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, condOrder));
            }
        }

        /// <summary>
        /// Credit placeholder builder. It differs from the stock one in three ways: there is no
        /// auto-debt case for the price column, the volume comes from Volume, and 已撤销 depends only
        /// on IsCancled.
        /// </summary>
        AppCondTriggerOrder CreateCrtInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            var order = new AppCondTriggerOrder();
            order.InvestorID = condOrder.InvestorID;
            order.ShareholderID = condOrder.ShareholderID;
            order.SecurityID = condOrder.SecurityID;
            order.SecurityName = condOrder.SecurityName;
            order.DirectionStr = condOrder.Direction;
            order.PriceType = condOrder.PriceType;
            if (condOrder.TrgOrderPriceType != '1')
            {
                order.Pirce = DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType);
            }
            else
            {
                order.Pirce = condOrder.Price;
            }
            order.OrderPrice = condOrder.OrderPrice;
            order.VolumeTotalOriginal = condOrder.Volume;
            order.VolumeTraded = "0";
            if (condOrder.IsCancled())
            {
                order.OrderStatusStr = "已撤销";
            }
            else
            {
                order.OrderStatusStr = "待发送";
            }
            order.TradingDay = "/";
            order.InsertTime = "/";
            order.ServerId = condOrder.ServerId;
            order.PriceTicks = condOrder.PriceTicks;
            return order;
        }

        #endregion
    }
}
