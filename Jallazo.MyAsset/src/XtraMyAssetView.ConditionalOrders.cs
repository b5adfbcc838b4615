/*
 * Keeps two keyed caches of conditional orders, stkCondOrderSrc for stock and crtCondOrderSrc for
 * credit. It links parent and child orders inside them and gives each visible order a list of
 * trigger rows taken from the presenter's stock or credit orders, adding a locally built
 * placeholder row when no real order is found. The load methods fill a cache and rebuild the
 * trigger lists. The push methods change entries in place and raise isStkCondOrderChanged or
 * isCrtCondOrderChanged rather than rebinding. The binding methods refresh triggers once more,
 * drop type 2 orders, sort by iTimeId descending and pass the list to the grid controls, while
 * credit transfer and fund updates are moved onto the UI thread before their binding sources are
 * reset.
 */
#region using

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

#endregion using

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Applies one pushed change to stkCondOrderSrc keyed by PrmKey: a DELETE removes the
        /// entry, and any other operation inserts or replaces it. The steps below still run on the
        /// incoming object after a delete, so its parent link, text and trigger rows are recomputed
        /// either way.
        /// </summary>
        public void UpdateStkCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            if (operationType == SKOperationType.DELETE)
            {
                stkCondOrderSrc.Remove(orderData.PrmKey);
            }
            else
            {
                stkCondOrderSrc[orderData.PrmKey] = orderData;
            }

            #region rebuild the relationship with other cond order in the same cthemical group

            // Relinks by ContingentConditionType. A type 1 order points at its child through
            // childszCondOrderID, type 2 is that child, and type 3 only has its CondType text
            // rebuilt. Parent and child can arrive in either order, so both directions are
            // handled.
            switch(orderData.ContingentConditionType)
            {
                case 2:
                    // A type 2 order can only be reached through the parent whose
                    // childszCondOrderID matches its szCondOrderID. Swapping in the
                    // incoming object stops the parent from showing an old copy, and
                    // handleCondType rebuilds the parent's text from it.
                    var parentOrder = stkCondOrderSrc.Values.ToList().Find(itm => (itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID)
                                                                                  || (itm.ContingentConditionType == 1 && itm.childszCondOrderID == orderData.szCondOrderID));
                    if (parentOrder != null)
                    {
                        parentOrder.childCondintialOrderData = orderData;
                        parentOrder.handleCondType();
                    }
                    break;
                case 1:
                    // The child must already be cached for the link to form; if the child arrives
                    // later, case 2 above attaches it to this order instead.
                    var conderId = orderData.childszCondOrderID;
                    var childOrder = stkCondOrderSrc.Values.ToList().Find(x => x.szCondOrderID == conderId);
                    if (childOrder != null)
                    {
                        orderData.childCondintialOrderData = childOrder;
                        orderData.handleCondType();
                    }
                    break;
                case 3:
                    // For the "波段捞金" case the text comes from the related stock order: its
                    // OrderSysID must equal condOrderdata.RelativeParam and its ServerId must
                    // match. If LoadStockOrders returns null or nothing matches, CondType is left
                    // unchanged.
                    if ("波段捞金".Equals(orderData.CondCase) && orderData.condOrderdata != null)
                    {
                        var to = this.presenter.LoadStockOrders()?.Find(t => t.OrderSysID == orderData.condOrderdata.RelativeParam && t.ServerId == orderData.ServerId);
                        if (to != null)
                        {
                            // Direction '0' puts LimitPrice in the first clause with ≤ and
                            // AppendConditionPrice in the second with ≥. For example, LimitPrice
                            // 10 and AppendConditionPrice 11 give "最新价 ≤10买入,最新价 ≥11卖出", and the
                            // else branch swaps the comparison sides.
                            if (to.Direction == '0')
                            {
                                orderData.CondType = string.Format("最新价 ≤{0}买入,最新价 ≥{1}卖出"
                                                           , to.LimitPrice
                                                           , orderData.condOrderdata.AppendConditionPrice);

                            }
                            else
                                orderData.CondType = string.Format("最新价 ≥{0}卖出,最新价 ≤{1}买入"
                                                                , to.LimitPrice
                                                                , orderData.condOrderdata.AppendConditionPrice);

                        }
                    }
                    else
                    {
                        // Other type 3 orders build their text through HandleToraDoubleCondType
                        // without looking at stock orders.
                        orderData.HandleToraDoubleCondType();
                    }
                    break;
            }

            #endregion rebuild the relationship with other cond order in the same cthemical group

            #region init contingent condition when account has no wave order yet
            // Only a non-child order whose TriggerOrders is still empty is seeded, so a cached
            // object that already has rows is not padded again. In the "波段捞金" case the related
            // stock order is added first and a placeholder for the order's own trigger follows.
            // That gives two rows when the related order is found and one otherwise.
            if (orderData.ContingentConditionType != 2
                && !(orderData.TriggerOrders.Count > 0))
            {
                if ("波段捞金".Equals(orderData.CondCase) && orderData.condOrderdata != null)
                {
                    var to1 = this.presenter.LoadStockOrders()?.Find(t => t.OrderSysID == orderData.condOrderdata.RelativeParam && t.ServerId == orderData.ServerId);
                    if (to1 != null)
                    {
                        orderData.TriggerOrders.Add(new AppCondTriggerOrder(to1, orderData));
                    }                 
                    orderData.TriggerOrders.Add(CreateStkInitCondTriggerOrder(orderData));
                }
                else
                    orderData.TriggerOrders.Add(CreateStkInitCondTriggerOrder(orderData));
            }
            #endregion init contingent condition when account has no wave order yet

            // For a cancelled or ended order, placeholder rows (null or empty PrmKey) are stamped
            // "已撤销" so they stop reading as pending. Type 2 orders are never given triggers in
            // this code, so for them the parent's placeholders are stamped instead.
            if (orderData.IsCancled() || orderData.IsEnd())
            {
                if (orderData.ContingentConditionType == 2)
                {
                    // This lookup matches only through childCondintialOrderData. It still finds
                    // the parent because case 2 above has just set that link on the cached parent.
                    var parentOrder = stkCondOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                    if (parentOrder != null)
                    {
                        var noQuoteTos = parentOrder.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey));
                        foreach (var noQuoteTo in noQuoteTos)
                        {
                            noQuoteTo.OrderStatusStr = "已撤销";
                        }   
                    }
                }
                else
                {
                    var noQuoteTos = orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey));
                    foreach (var noQuoteTo in noQuoteTos)
                    {
                        noQuoteTo.OrderStatusStr = "已撤销";
                    }
                } 
            }
            //update list
            isStkCondOrderChanged = true;
        }

        /// <summary>
        /// Rebuilds stkCondOrderSrc from three presenter sources in a fixed order (Tora, Sk,
        /// auto-debt) and skips entries whose ServerId is null. A later source overwrites an
        /// earlier one with the same PrmKey. Afterwards every cached order, not only the new ones,
        /// has its triggers rebuilt from LoadStockOrders. This is the full reset path; the Update
        /// methods below are incremental.
        /// </summary>
        private void LoadStkCondOrders()
        {
            var toraOrders = this.presenter.GetToraCondOrders();
            toraOrders.ForEach(x =>
            {
                if (x.ServerId != null)
                    this.stkCondOrderSrc[x.PrmKey] = x;
            });

            var skOrders = this.presenter.GetSkCondOrders();
            skOrders.ForEach(x =>
            {
                if (x.ServerId != null)
                    this.stkCondOrderSrc[x.PrmKey] = x;
            });

            var debtOrders = this.presenter.GetSkAutoDebtOrders();
            debtOrders.ForEach(x =>
            {
                if (x.ServerId != null)
                   this.stkCondOrderSrc[x.PrmKey] = x;
            });

            if (this.stkCondOrderSrc != null)
            {
                this.stkCondOrderSrc.Values.ToList().ForEach(x =>
                {
                    // Clearing first means calling the loader again does not duplicate trigger
                    // rows.
                    x.TriggerOrders.Clear();
                    if (x.ContingentConditionType == 1)
                    {
                        var conderId = x.childszCondOrderID;
                        var cconderOrder = this.stkCondOrderSrc.Values.ToList().Find(y => y.szCondOrderID == conderId);
                        if (cconderOrder != null)
                        {
                            x.childCondintialOrderData = cconderOrder;
                            x.handleCondType();
                        }
                    }

                    // Same text rules as in UpdateStkCondOrder, but here the related stock order
                    // is also added at once as the first trigger row.
                    if (x.ContingentConditionType == 3)
                    {
                        if ("波段捞金".Equals(x.CondCase) && x.condOrderdata != null)
                        {
                            var to = this.presenter.LoadStockOrders()?.Find(t => t.OrderSysID == x.condOrderdata.RelativeParam && t.ServerId == x.ServerId);
                            if (to != null)
                            {
                                if (to.Direction == '0')
                                {
                                    x.CondType = string.Format("最新价 ≤{0}买入,最新价 ≥{1}卖出"
                                                               , to.LimitPrice
                                                               , x.condOrderdata.AppendConditionPrice);

                                }
                                else
                                    x.CondType = string.Format("最新价 ≥{0}卖出,最新价 ≤{1}买入"
                                                                   , to.LimitPrice
                                                                   , x.condOrderdata.AppendConditionPrice);

                                x.TriggerOrders.Add(new AppCondTriggerOrder(to, x));
                            }
                        }
                        else
                        {
                            x.HandleToraDoubleCondType();
                        }
                    }
                    
                    if (x.ContingentConditionType != 2)
                    {
                        //add trigger order, include:waver's triger and self condtion's trigger order
                        if (x.IsSkCond() || x.isSkAutoDebtOrder)
                        {
                            // Sk-style and auto-debt orders are matched through SInfo. It is split
                            // on '.' with empty parts dropped, and the third part must equal the
                            // order's own szCondOrderID, or the child's id for type 1. For
                            // example, "a.b.77" and "a..77" both yield "77". A value with fewer
                            // than three non-empty parts never matches.
                            var ltos = this.presenter.LoadStockOrders()?.FindAll(t =>
                            {
                                string[] infos = t.SInfo?.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                                if (infos != null && infos.Length > 2)
                                {
                                    if (x.ContingentConditionType == 1)
                                        return infos[2].Equals(x.childszCondOrderID);
                                    else
                                        return infos[2].Equals(x.szCondOrderID);
                                }
                                return false;
                            });
                            // Every matching stock order becomes its own row, so one conditional
                            // order can show several triggers.
                            ltos?.ForEach(t => x.TriggerOrders.Add(new AppCondTriggerOrder(t, x)));
                        }
                        else
                        {
                            // Other orders share their PrmKey with the stock order they produced,
                            // and only the first match is attached.
                            var to = this.presenter.LoadStockOrders()?.Find(t => t.PrmKey == x.PrmKey);
                            if (to != null)
                            {
                                x.TriggerOrders.Add(new AppCondTriggerOrder(to, x));
                            }
                        }

                        // A placeholder stands in for the trigger that has not been sent yet. The
                        // "波段捞金" exception covers a list whose only row is the related order added
                        // above. For example, one related order and no SInfo matches give Count 1,
                        // so the placeholder becomes the second row.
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
        /// Refreshes trigger rows from the current stock orders first, then shows only non-child
        /// orders; type 2 orders reach the grid only through their parent. Negating CompareTo sorts
        /// the largest iTimeId first, e.g. 30, 20, 10.
        /// </summary>
        private void StkCondOderBindingToView()
        {
            UpdateStkCondTriggerOrders();

            var orders = this.stkCondOrderSrc.Values.ToList().FindAll(x => x.ContingentConditionType != 2);
            orders.Sort((x, y) => -x.iTimeId.CompareTo(y.iTimeId));
            this.stkCondOrderMlgCtrl.UpdateDataSource(orders, -1, -1);
        }

        /// <summary>
        /// Merges one stock order into a conditional order's triggers. Unless the incoming SInfo is
        /// exactly "wave", placeholders with a null PrmKey are dropped first so the real row takes
        /// their place; a "wave" order leaves them. The first row with the same PrmKey is updated
        /// in place; otherwise one new row is appended, so repeated calls with the same order add
        /// no duplicates.
        /// </summary>
        private void UpdateStkCondTriggerOrder(AppConditionalOrderData condOrder,AppToraOrderData orderData)
        {
            if (!"wave".Equals(orderData.SInfo))
            {
                condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);
            }
            if (condOrder.TriggerOrders.Any(x => x.PrmKey == orderData.PrmKey))
            {
                for(int i = 0; i < condOrder.TriggerOrders.Count; ++i)
                {
                    if(condOrder.TriggerOrders[i].PrmKey == orderData.PrmKey)
                    {
                        condOrder.TriggerOrders[i].Updated(orderData);
                        break;
                    }
                }
            }  
            else
                condOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, condOrder));
        }

        
        /// <summary>
        /// only stk order 
        /// </summary>
        /// <param name="condOrder"></param>
        /// <returns></returns>
        private AppCondTriggerOrder CreateStkInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            // Builds a placeholder row from the conditional order's own fields. PrmKey is left
            // unassigned, and the other methods treat rows with a null or empty PrmKey as
            // placeholders.
            AppCondTriggerOrder triggerOrder = new AppCondTriggerOrder();
            triggerOrder.InvestorID = condOrder.InvestorID;
            triggerOrder.ShareholderID = condOrder.ShareholderID;
            triggerOrder.SecurityID = condOrder.SecurityID;
            triggerOrder.SecurityName = condOrder.SecurityName;
            triggerOrder.DirectionStr = condOrder.Direction;
            triggerOrder.PriceType = condOrder.PriceType;
            // Auto-debt orders and TrgOrderPriceType '1' show the numeric Price. Any other code is
            // cast to TTORATstpTriggerOrderPriceTypeType and shown as that enum field's
            // description text.
            if(condOrder.isSkAutoDebtOrder || condOrder.TrgOrderPriceType == '1')
            {
                triggerOrder.Pirce = condOrder.Price;
            }else
            {
                triggerOrder.Pirce = ((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType).GetEnumFieldDescription();
            }
            triggerOrder.OrderPrice = condOrder.OrderPrice;
            triggerOrder.VolumeTotalOriginal = condOrder.VolumeStr;
            triggerOrder.VolumeTraded = "0";
            // The status reads "已撤销" when the order is cancelled or ended, or when it is type 1
            // and its linked child is cancelled; otherwise it reads "待发送". The status is fixed at
            // creation, which is why UpdateStkCondOrder restamps existing placeholders later.
            if (condOrder.IsCancled() || (condOrder.ContingentConditionType == 1 && condOrder.childCondintialOrderData != null &&  condOrder.childCondintialOrderData.IsCancled()) || condOrder.IsEnd())
            {
                triggerOrder.OrderStatusStr = "已撤销";
            }
            else
            {
                triggerOrder.OrderStatusStr = "待发送";
            }
            // TradingDay and InsertTime show "/" because no real order exists yet, and
            // VolumeTraded starts at "0".
            triggerOrder.TradingDay = "/";
            triggerOrder.InsertTime = "/";
            triggerOrder.ServerId = condOrder.ServerId;
            triggerOrder.PriceTicks = condOrder.PriceTicks;

            return triggerOrder;
        }

        /// <summary>
        /// Sends one incoming stock order to the first cached conditional order whose triggers
        /// already hold its PrmKey, then stops. An order not yet attached anywhere is ignored here,
        /// though the changed flag is still raised. New attachments are made by the load, push and
        /// binding paths.
        /// </summary>
        private void UpdateStkCondTriggerOrders(AppToraOrderData orderData)
        {
            foreach (var condOrder in stkCondOrderSrc.Values)
            {
                var currentTriggerOrder = condOrder.TriggerOrders.ToList().Find(x => x.PrmKey == orderData.PrmKey);
                if (currentTriggerOrder != null)
                {
                    UpdateStkCondTriggerOrder(condOrder, orderData);
                    break;
                }
            }
            isStkCondOrderChanged = true;
        }

        /// <summary>
        /// Refreshes every non-child conditional order against LoadStockOrders using the same
        /// matching rules as LoadStkCondOrders. It merges through UpdateStkCondTriggerOrder instead
        /// of clearing, so rows that no longer match remain.
        /// </summary>
        private void UpdateStkCondTriggerOrders()
        {
            foreach (var condOrder in stkCondOrderSrc.Values)
            {
                if (condOrder.ContingentConditionType == 2)
                {
                    continue;
                }

                // Whether the placeholder survives this merge depends on the related order's SInfo
                // being exactly "wave".
                if ("波段捞金".Equals(condOrder.CondCase) && condOrder.condOrderdata != null)
                {
                    var to = this.presenter.LoadStockOrders()?.Find(t => t.OrderSysID == condOrder.condOrderdata.RelativeParam && t.ServerId == condOrder.ServerId);
                    if (to != null)
                    {
                        UpdateStkCondTriggerOrder(condOrder, to);
                    }
                }

                if (condOrder.IsSkCond() || condOrder.isSkAutoDebtOrder)
                {
                    var ltos = this.presenter.LoadStockOrders()?.FindAll(t =>
                    {
                        string[] infos = t.SInfo?.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                        if (infos != null && infos.Length > 2)
                        {
                            if(condOrder.ContingentConditionType == 1)
                                return infos[2].Equals(condOrder.childszCondOrderID);
                            else
                                return infos[2].Equals(condOrder.szCondOrderID);
                        }
                        return false;
                    });
                    ltos?.ForEach(t =>
                    {
                        UpdateStkCondTriggerOrder(condOrder, t);
                    });
                }
                else
                {
                    var to = this.presenter.LoadStockOrders()?.Find(t => t.PrmKey == condOrder.PrmKey);
                    if (to != null)
                    {
                        UpdateStkCondTriggerOrder(condOrder, to);
                    }
                }
            }
        }

        /// <summary>
        /// Applies a send result. For TRADE_INSERT the entry is looked up by seqId as a string,
        /// e.g. 42 becomes key "42"; success removes it from the cache and failure keeps it marked
        /// as failed. Other operations use key, and only failures change the entry. An unknown
        /// seqId or key returns before the changed flag is set.
        /// </summary>
        public void UpdateTradeIfo(int seqId, string key, bool isSucced, SKOperationType operationType, string msg)
        {
            if (operationType == SKOperationType.TRADE_INSERT)
            {
                if (!stkCondOrderSrc.ContainsKey(seqId.ToString()))
                {
                    return;
                }
                String str_SeqId = seqId.ToString();
                if (isSucced)
                {
                    stkCondOrderSrc.Remove(str_SeqId);
                }
                else
                {
                    //set Cond order status as failed
                    stkCondOrderSrc[str_SeqId].UpdateCondStatus('F');
                    // The displayed status text comes from AutoDebt_Status.Failed, and the message
                    // goes into EroStatus.
                    stkCondOrderSrc[str_SeqId].CondStatus = AutoDebt_Status.Failed.GetEnumFieldDescription();
                    stkCondOrderSrc[str_SeqId].EroStatus = msg;

                }
            }
            else
            {
                if (!isSucced)
                {
                    if (!stkCondOrderSrc.ContainsKey(key))
                        return;

                    stkCondOrderSrc[key].UpdateCondStatus('F');
                    stkCondOrderSrc[key].CondStatus = AutoDebt_Status.Failed.GetEnumFieldDescription();
                    stkCondOrderSrc[key].EroStatus = msg;
                }
                else
                {
                    // A successful non-insert operation leaves the entry as it is; this check only
                    // decides whether the changed flag is raised.
                    if (!stkCondOrderSrc.ContainsKey(key))
                        return;
                }
            }
            isStkCondOrderChanged = true;
        }
      
        /// <summary>
        /// Null or empty input is ignored and the binding is not touched. Otherwise the work runs
        /// on the UI thread. Transfers with Direction 'm', 'a' or 'b' are kept and each gets a
        /// display name. The binding source is then replaced with just these items, so rows from
        /// earlier batches disappear.
        /// </summary>
        public void UpdateCreditTransfers(List<AppCreditTransferData> data)
        {
            if (data == null) return;
            if (data.Count == 0) return;
            MethodInvoker mi = new MethodInvoker(() =>
            {
                var repayDatas = data.Where<AppCreditTransferData>(x => x.Direction == 'm' 
                                                                     || x.Direction == 'a'
                                                                     || x.Direction == 'b');
                if (repayDatas != null)
                {
                    foreach (var param in repayDatas.ToList())
                    {
                        // Credit securities are looked up by SecurityID and ExchangeIDStr joined
                        // with '.', e.g. "A1" and "B2" give "A1.B2". When nothing matches, the
                        // SecurityID itself is shown as the name.
                        var cf = this.presenter.FindCreditSecurity(param.SecurityID + "." + param.ExchangeIDStr);
                        if (cf != null)
                            param.SecurityName = cf.SecurityName;
                        else
                            param.SecurityName = param.SecurityID;
                    }
                    // repayDatas is a deferred query and is enumerated again here. It yields the
                    // same objects whose names were just set, so the names carry over.
                    bsCrtRepayTransfer.DataSource = repayDatas.ToList();
                    bsCrtRepayTransfer.ResetBindings(false);
                }
            });
            updateGuiByInvoker(mi);
        }



        /// <summary>
        /// Queued to the UI thread with BeginInvoke, so the call returns before the list changes.
        /// Only transfers with TransferDirection 'f' are kept. An entry with the same non-empty
        /// FundSerial is replaced in place, and anything else, including every entry with an empty
        /// FundSerial, is appended. The binding source then shows the whole accumulated
        /// CreidTransFundList.
        /// </summary>
        public void UpdateCreditTransfFund(AppDepositeData data)
        {
            this.BeginInvoke(new EventHandler((c, d) =>
            {
                if (data.TransferDirection == 'f')
                {
                    bool isInFundList = false;
                    for (int i = 0; i < CreidTransFundList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(data.FundSerial) && CreidTransFundList[i].FundSerial == data.FundSerial)
                        {
                            CreidTransFundList[i] = data;
                            isInFundList = true;
                            break;
                        }
                    }
                    if (!isInFundList)
                    {
                        CreidTransFundList.Add(data);
                    }
                    appCreditTransfundDataBingdingSouce.DataSource = CreidTransFundList;
                    appCreditTransfundDataBingdingSouce.ResetBindings(false);
                }
            }));
        }

        /// <summary>
        /// Runs mi synchronously on the UI thread. From another thread, Invoke blocks the caller
        /// until mi finishes; on the UI thread mi runs directly.
        /// </summary>
        private void updateGuiByInvoker(MethodInvoker mi)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
                mi.Invoke();
        }

        /// <summary>
        /// Attaches an error message to the conditional order whose key equals StrategyId. Unknown
        /// ids are ignored and do not raise the changed flag.
        /// </summary>
        public void UpdateEroMsg(SKErroMsgData sKErroMsgData)
        {
            if (stkCondOrderSrc.ContainsKey(sKErroMsgData.StrategyId))
            {
                stkCondOrderSrc[sKErroMsgData.StrategyId].EroStatus = sKErroMsgData.msg;
                isStkCondOrderChanged = true;
            }
               
        }

        /// <summary>
        /// Credit version of LoadStkCondOrders with two sources, Sk orders first, later entries
        /// overwriting earlier ones on equal PrmKey. Orders for which IsCreated() is true keep
        /// their existing triggers. Type 3 always uses HandleToraDoubleCondType, with no auto-debt
        /// or "波段捞金" handling. A Sk order gets at most one trigger because Find returns only the
        /// first match. With no presenter it returns before the flag is set.
        /// </summary>
        private void LoadCrtCondOrders()
        {
            if(this.presenter == null)
                return;
            var creditSkCondOrders = this.presenter.GetCreditSkCondOrders();
            var creditCondOrders = this.presenter.GetCreditCondOrders();
            creditSkCondOrders.ForEach(x =>
            {
                if (x.ServerId != null)
                    this.crtCondOrderSrc[x.PrmKey] = x;
            });
            creditCondOrders.ForEach(x =>
            {
                if (x.ServerId != null)
                    this.crtCondOrderSrc[x.PrmKey] = x;
            });
            if (this.crtCondOrderSrc != null)
            {
                this.crtCondOrderSrc.Values.ToList().ForEach(x =>
                {
                    if (x.IsCreated())//其他应用已创建的成交后似乎不再需要创建
                        return;

                    x.TriggerOrders.Clear();
                    if (x.ContingentConditionType == 1)
                    {
                        var conderId = x.childszCondOrderID;
                        var cconderOrder = this.crtCondOrderSrc.Values.ToList().Find(y => y.szCondOrderID == conderId);
                        if (cconderOrder != null)
                        {
                            x.childCondintialOrderData = cconderOrder;
                            x.handleCondType();
                        }
                    }

                    if (x.ContingentConditionType == 3)
                    {
                        x.HandleToraDoubleCondType();
                    }

                    if (x.ContingentConditionType != 2)
                    {
                        //add trigger order, include:waver's triger and self condtion's trigger order
                        if (x.IsSkCond())
                        {
                            var ltos = this.presenter.LoadCreditOrders()?.Find(t =>
                            {
                                string[] infos = t.SInfo?.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                                if (infos != null && infos.Length > 2)
                                {
                                    if(x.ContingentConditionType == 1)
                                        return infos[2].Equals(x.childszCondOrderID);
                                    else
                                        return infos[2].Equals(x.szCondOrderID);
                                }
                                return false;
                            });
                            if(ltos != null)
                            {
                                x.TriggerOrders.Add(new AppCondTriggerOrder(ltos, x));
                            }
                        }
                        else
                        {
                            // Non-Sk orders match the credit order's PrimaryKey against the
                            // conditional order's PrmKey, whereas UpdateCrtCondTriggerOrders
                            // compares PrmKey with PrmKey.
                            var to = this.presenter.LoadCreditOrders()?.Find(t => t.PrimaryKey == x.PrmKey);
                            if (to != null)
                            {
                                x.TriggerOrders.Add(new AppCondTriggerOrder(to, x));
                            }
                        }

                        // Unlike the stock path, a placeholder is added only when nothing matched.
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
        /// Same steps as StkCondOderBindingToView for the credit cache: refresh triggers, hide type
        /// 2 orders, put the largest iTimeId first.
        /// </summary>
        private void CrtCondOderBindingToView()
        {
            UpdateCrtCondTriggerOrders();
            var orders = this.crtCondOrderSrc.Values.ToList().FindAll(x => x.ContingentConditionType != 2);
            orders.Sort((x, y) => -x.iTimeId.CompareTo(y.iTimeId));
            this.crtCondOrderMlgCtrl.UpdateDataSource(orders, -1, -1);
        }

        /// <summary>
        /// Refreshes the triggers of every non-child credit order by PrmKey alone. No SInfo
        /// matching is done here, so a Sk-style trigger is refreshed only when its PrmKey equals
        /// the conditional order's.
        /// </summary>
        private void UpdateCrtCondTriggerOrders()
        {
            foreach (var condOrder in crtCondOrderSrc.Values)
            {
                if (condOrder.ContingentConditionType == 2)
                {
                    continue;
                }

                var to = this.presenter.LoadCreditOrders()?.Find(t => t.PrmKey == condOrder.PrmKey);
                if (to != null)
                {
                    UpdateCrtCondTriggerOrder(condOrder, to);
                }
            }
        }

        /// <summary>
        /// Credit version of UpdateStkCondTriggerOrder with the same rules: an order whose SInfo is
        /// not "wave" drops null-PrmKey placeholders, then the first row with a matching PrmKey is
        /// updated or one new row is appended.
        /// </summary>
        private void UpdateCrtCondTriggerOrder(AppConditionalOrderData condOrder, AppCreditOrderData orderData)
        {
            if (!"wave".Equals(orderData.SInfo))
            {
                condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);
            }
            if (condOrder.TriggerOrders.Any(x => x.PrmKey == orderData.PrmKey))
            {
                for (int i = 0; i < condOrder.TriggerOrders.Count; ++i)
                {
                    if (condOrder.TriggerOrders[i].PrmKey == orderData.PrmKey)
                    {
                        condOrder.TriggerOrders[i].Updated(orderData);
                        break;
                    }
                }
            }
            else
                condOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, condOrder));
        }


        /// <summary>
        /// only cret order 
        /// </summary>
        /// <param name="condOrder"></param>
        /// <returns></returns>
        private AppCondTriggerOrder CreateCrtInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            // Credit placeholder built like CreateStkInitCondTriggerOrder, with three differences.
            // Only TrgOrderPriceType '1' shows the numeric Price, and the volume comes from Volume
            // rather than VolumeStr. The status is "已撤销" only when the order itself is cancelled,
            // not when it has ended or a child is cancelled.
            AppCondTriggerOrder triggerOrder = new AppCondTriggerOrder();
            triggerOrder.InvestorID = condOrder.InvestorID;
            triggerOrder.ShareholderID = condOrder.ShareholderID;
            triggerOrder.SecurityID = condOrder.SecurityID;
            triggerOrder.SecurityName = condOrder.SecurityName;
            triggerOrder.DirectionStr = condOrder.Direction;
            triggerOrder.PriceType = condOrder.PriceType;
            if (condOrder.TrgOrderPriceType == '1')
            {
                triggerOrder.Pirce = condOrder.Price;
            }
            else
            {
                triggerOrder.Pirce = ((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType).GetEnumFieldDescription();
            }
            triggerOrder.OrderPrice = condOrder.OrderPrice;
            triggerOrder.VolumeTotalOriginal = condOrder.Volume;
            triggerOrder.VolumeTraded = "0";

            if (condOrder.IsCancled())
            {
                triggerOrder.OrderStatusStr = "已撤销";
            }
            else
            {
                triggerOrder.OrderStatusStr = "待发送";
            }

            triggerOrder.TradingDay = "/";
            triggerOrder.InsertTime = "/";
            triggerOrder.ServerId = condOrder.ServerId;
            triggerOrder.PriceTicks = condOrder.PriceTicks;
            return triggerOrder;
        }
    }
}
