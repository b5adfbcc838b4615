/*
 * Keeps the view's keyed collection of conditional orders, condOrderSrc, in step with pushed
 * updates, and passes order, trade, position, asset, security and bond data on to the grid control
 * and any open child forms. UpdateCondOrder merges each incoming conditional order: it removes or
 * re-keys entries, keeps selection state, links orders that depend on each other by szCondOrderID,
 * and builds the TriggerOrders rows that list the real or placeholder exchange orders behind it.
 * Incoming stock orders go through UpdateStockOrder into UpdateCondTriggerOrders, which refreshes
 * matching rows through UpdateCondTriggerOrder. Several update paths finish by setting
 * condOrderChanged. The button handlers act on the selected conditional orders through the
 * presenter.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
    {
        #region conditional order

        /// <summary>
        /// Merges one conditional-order update into condOrderSrc, then links it to related orders
        /// and fills its trigger rows. The steps after the add or remove run for every operation
        /// type, including Delete, so a deleted order's object is still linked and marked.
        /// </summary>
        public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            // Deletes remove only the PrmKey entry; a TimeId entry stays untouched.
            if (operationType == SKOperationType.Delete)//用户删除
            {
                condOrderSrc.Remove(orderData.PrmKey);
            }
            else
            {
                //实际运行中的条件单，先删除，后增加
                if (operationType != SKOperationType.New && orderData.TimeId != null && condOrderSrc.ContainsKey(orderData.TimeId) && orderData.ContingentConditionType != 2)
                {
                    // A running order already stored under its TimeId is moved: the TimeId entry
                    // is dropped and dumpCondOrder is raised, and the PrmKey store below re-adds
                    // it. New operations and dependent orders (type 2) never take this path.
                    dumpCondOrder = true;
                    condOrderSrc.Remove(orderData.TimeId);
                }
                // Each update arrives as a fresh object, so the stored entry's tick is copied
                // across before the overwrite below, or the user's selection would be lost.
                if (condOrderSrc.ContainsKey(orderData.PrmKey)) //更新中的条件单有可能未被勾选，不能覆盖,可能已经被新建的条件单选择上。
                {
                    orderData.IsSelected = condOrderSrc[orderData.PrmKey].IsSelected;
                }
                else
                {
                    // Orders not seen before take their tick from condOrd_SelectType: "all" and
                    // "part" tick them, "none" clears the tick, and any other value keeps
                    // IsSelected as received.
                    switch (condOrd_SelectType)
                    {
                        case "all":
                        case "part":
                            orderData.IsSelected = true;
                            break;
                        case "none":
                            orderData.IsSelected = false;
                            break;
                        default:
                            break;
                    }
                }

                // 重新赋值买卖方向
                if (!string.IsNullOrEmpty(orderData.OrderSysID))
                {
                    // Time-triggered and price-triggered orders that already have an exchange
                    // OrderSysID always show the description of direction K, whatever Direction
                    // they arrived with.
                    if (orderData.CondCase == "时间触发" || orderData.CondCase == "价格触发")
                    {
                        if (orderData.Direction != TTORATstpDirectionType.K.GetEnumFieldDescription())
                        {
                            orderData.Direction = TTORATstpDirectionType.K.GetEnumFieldDescription();
                        }
                    }
                }
                // Stores or overwrites by PrmKey; a second update with the same key replaces the
                // whole object.
                condOrderSrc[orderData.PrmKey] = orderData;
            }
            // Links orders by ContingentConditionType. Each lookup runs Find over a ToList
            // snapshot of condOrderSrc, so only the first match is used.
            switch (orderData.ContingentConditionType)
            {
                case 2://条件类型:无（依赖单）
                    // Type 2: the entry whose childCondintialOrderData has this szCondOrderID gets
                    // that reference swapped for the fresh object, and handleCondType recomputes
                    // its display from it.
                    var parent = condOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                    if (parent != null)
                    {
                        parent.childCondintialOrderData = orderData;
                        parent.handleCondType();
                    }
                    break;
                case 1://条件类型:依赖其它条件单
                    // Type 1: childszCondOrderID holds the szCondOrderID of the order this one
                    // depends on; when that order is present it is attached and the display is
                    // recomputed.
                    var condrderID = orderData.childszCondOrderID; //parent condorder strategyID
                    var parentOrd = condOrderSrc.Values.ToList().Find(x => x.szCondOrderID == condrderID);//父条件单
                    if (parentOrd != null)
                    {
                        orderData.childCondintialOrderData = parentOrd;
                        orderData.handleCondType();
                    }
                    else //依赖死的条件单，挂上即时委托单
                    {
                        // No linked order is stored, so the live exchange order with the same
                        // OrderSysID, if any, is attached as a trigger row instead.
                        var item = PresenterHelper.GetAllToraOrders()?.Find((t) => t.OrderSysID == orderData.OrderSysID);
                        if (item != null)
                        {
                            orderData.TriggerOrders.Add(new AppCondTriggerOrder(item, orderData));
                        }
                    }
                    break;
                case 3:
                    // For a 波段捞金 order, the exchange order whose OrderSysID equals
                    // condOrderdata.RelativeParam on the same ServerId supplies one price of the
                    // text. With Direction '0', LimitPrice 10.5 and AppendConditionPrice 11.2 give
                    // "最新价 ≤10.5买入,最新价 ≥11.2卖出"; any other direction puts the sell leg first.
                    if ("波段捞金".Equals(orderData.CondCase) && orderData.condOrderdata != null)//挂起的波段捞金单局部合并到一起
                    {
                        var item = PresenterHelper.GetAllToraOrders()?.Find((t) => t.OrderSysID == orderData.condOrderdata.RelativeParam && t.ServerId == orderData.ServerId);
                        if (item != null)
                        {
                            if (item.Direction == '0')//根据开仓方向 判断条件单是波段买入还是波段卖出
                            {
                                orderData.CondType = String.Format("最新价 ≤{0}买入,最新价 ≥{1}卖出", item.LimitPrice, orderData.condOrderdata.AppendConditionPrice); //价格触发 最新价 ≤{0点} 买入
                            }
                            else
                            {
                                orderData.CondType = String.Format("最新价 ≥{0}卖出,最新价 ≤{1}买入", item.LimitPrice, orderData.condOrderdata.AppendConditionPrice); //价格触发 最新价 ≤{1点} 卖出
                            }

                            // A cancelled conditional order whose exchange order can still be
                            // cancelled gets a cancel request for that exchange order.
                            if (orderData.IsCancled() && item.Cancellable())
                            {
                                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(item);
                            }
                        }
                    }
                    else
                    {
                        orderData.HandleToraDoubleCondType();
                    }
                    break;
            }

            // Trigger rows are built only while the list is empty, so repeat updates keep the rows
            // already built; dependent orders (type 2) get none.
            if (orderData.ContingentConditionType != 2 && orderData.TriggerOrders.Count <= 0)
            {
                // 波段捞金 gets two rows: first the live exchange order, or a placeholder built from
                // the Order_ fields when none is found, then a generic placeholder.
                // UpdateCondTriggerOrder relies on the first row sitting at index 0.
                if ("波段捞金".Equals(orderData.CondCase))
                {
                    var item = PresenterHelper.GetAllToraOrders()?.Find((t) => t.OrderSysID == orderData.condOrderdata?.RelativeParam);
                    if (item != null)
                    {
                        orderData.TriggerOrders.Add(new AppCondTriggerOrder(item, orderData));
                    }
                    else
                    {
                        orderData.TriggerOrders.Add(CreateBoDuanLaoJinInitOrder(orderData)); //波段捞金初始单
                    }
                    orderData.TriggerOrders.Add(CreateInitCondTriggerOrder(orderData));
                }
                else
                {

                    if (!string.IsNullOrEmpty(orderData.OrderSysID))
                    {
                        // Time and price triggers with an OrderSysID take only the real exchange
                        // order; when it is not found the list stays empty and the next update
                        // tries again.
                        if (orderData.CondCase == "时间触发" || orderData.CondCase == "价格触发")
                        {
                            var item = PresenterHelper.GetAllToraOrders()?.Find((t) => t.OrderSysID == orderData.OrderSysID);
                            if (item != null)
                            {
                                orderData.TriggerOrders.Add(new AppCondTriggerOrder(item, orderData));
                            }
                        }
                        else
                        {
                            orderData.TriggerOrders.Add(CreateInitCondTriggerOrder(orderData));
                        }
                    }
                    else
                    {
                        orderData.TriggerOrders.Add(CreateInitCondTriggerOrder(orderData));
                    }
                }
            }

            // Placeholder rows, those with an empty PrmKey, are marked "已撤销" once the order is
            // cancelled or ended. For a type 2 order the rows belong to the entry linked to it,
            // found as in the type 2 case above.
            if (orderData.IsCancled() || orderData.IsEnd())
            {
                if (orderData.ContingentConditionType == 2) //父单取消后，把子单的相关信息也相应修改下
                {
                    var parent = condOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                    if (parent != null)
                    {
                        foreach (AppCondTriggerOrder item in parent.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))
                        {
                            item.OrderStatusStr = "已撤销";
                        }
                    }
                }
                else
                {
                    foreach (AppCondTriggerOrder item in orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))
                    {
                        item.OrderStatusStr = "已撤销";
                    }
                }
            }
            // Flags condOrderSrc as changed after every path through this method.
            condOrderChanged = true;
        }

        #endregion

        #region trade order & trade data & position


        /// <summary>
        /// Hands the full order list to the grid's Orders page.
        /// </summary>
        public void UpdateStockOrders(List<AppToraOrderData> orderData)
        {
            stockTradeDataDspCtrl.UpdateDataSource(orderData, TradeDataDisplayPageType.Orders);
        }

        /// <summary>
        /// Handles one stock order update. SInfo starting with "wave" marks an order placed for
        /// 波段捞金. If such an order was cancelled, the conditional order holding it (same
        /// RelativeParam and ServerId) is cancelled too, its linked order first, unless
        /// ShouldRemove already holds.
        /// </summary>
        public void UpdateStockOrder(AppToraOrderData orderData)  // 股票委托数据
        {
            if (orderData.SInfo != null && orderData.SInfo.StartsWith("wave"))      // 波段捞金条件单撤单
            {
                var condCond = condOrderSrc.Values.FirstOrDefault(x => x.condOrderdata != null && orderData.OrderSysID == x.condOrderdata.RelativeParam && x.ServerId == orderData.ServerId); //波段捞金条件单
                if (orderData.IsCancled() && condCond != null && !condCond.ShouldRemove())
                {
                    if (condCond.childCondintialOrderData != null)
                    {
                        presenter.CancelConditionalOrder(condCond.childCondintialOrderData);
                    }
                    presenter.CancelConditionalOrder(condCond);
                }
            }
            // The order then goes to the grid, to the trigger rows of conditional orders, and to
            // each child form; null-conditional calls skip forms that do not exist.
            stockTradeDataDspCtrl.UpdateDataSource(orderData, TradeDataDisplayPageType.SingleOrder);
            UpdateCondTriggerOrders(orderData);//即时委托
            conditionalInputCtrl?.UpdateStockOrder(orderData);
            priceCondFrm?.UpdateStockOrder(orderData);
            stopProfitFrm?.UpdateStockOrder(orderData);
            copyFrm?.UpdateStockOrder(orderData);
            limitCondFrm?.UpdateStockOrder(orderData);
            condOrderChanged = true;
        }

        /// <summary>
        /// Hands the full fill list to the grid's Trade page.
        /// </summary>
        public void UpdateStockTrades(List<AppCommonFillData> tradeDatas)
        {
            stockTradeDataDspCtrl.UpdateDataSource(tradeDatas, TradeDataDisplayPageType.Trade);
        }

        /// <summary>
        /// Hands a single fill to the grid's SingleTrade page.
        /// </summary>
        public void UpdateStockTrade(AppCommonFillData tradeData)
        {
            stockTradeDataDspCtrl.UpdateDataSource(tradeData, TradeDataDisplayPageType.SingleTrade);
        }

        /// <summary>
        /// Positions also go to the wave form and the other entry forms, which may need holdings;
        /// only the grid gets order and trade lists.
        /// </summary>
        public void UpdateStockPositions(List<AppCommonPositionData> positionDatas)
        {
            stockTradeDataDspCtrl.UpdateDataSource(positionDatas, TradeDataDisplayPageType.Position);
            waveFrm?.UpdateStockPositions(positionDatas);
            conditionalInputCtrl?.UpdateStockPositions(positionDatas);
            priceCondFrm?.UpdateStockPositions(positionDatas);
            stopProfitFrm?.UpdateStockPositions(positionDatas);
            copyFrm?.UpdateStockPositions(positionDatas);
            limitCondFrm?.UpdateStockPositions(positionDatas);
        }

        /// <summary>
        /// Hands asset data to the grid's Assets page.
        /// </summary>
        public void UpdateAssets(object data)
        {
            stockTradeDataDspCtrl.UpdateDataSource(data, TradeDataDisplayPageType.Assets);
        }

        /// <summary>
        /// Instrument lists are passed only to the wave form.
        /// </summary>
        public void UpdateSecurity(List<AppInstrumentData> list)
        {
            waveFrm?.UpdateSecurity(list);
        }

        /// <summary>
        /// Opens the wave form through its button handler, passing null sender and args, then fills
        /// in the position. The second call needs waveFrm to be set by that handler.
        /// </summary>
        public void ShowBoDuanLaoJin(AppCommonPositionData pPosition)
        {
            BtnWave_Click(null, null);
            waveFrm.SetWavePositon(pPosition);
        }

        #endregion
        //根据成交的委托(子委托或是依赖单),判断这个成交所属的条件单
        private void UpdateCondTriggerOrder(AppConditionalOrderData condOrder, AppToraOrderData orderData)
        {
            // A "wave" order takes the first trigger row, the exchange-order slot built for 波段捞金
            // in UpdateCondOrder; the list must therefore already hold a row.
            if (orderData.SInfo != null && orderData.SInfo.StartsWith("wave"))
            {
                condOrder.TriggerOrders[0] = new AppCondTriggerOrder(orderData, condOrder);
            }
            else
            {
                // Otherwise, once a real order arrives, rows with a null PrmKey are dropped; a row
                // with the same key is updated in place, or a new row is appended. For example, a
                // row list of one placeholder becomes one real row.
                condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);

                if (condOrder.TriggerOrders.Any(x => x.PrmKey == orderData.PrimaryKey))
                {
                    for (int i = 0; i < condOrder.TriggerOrders.Count; i++)
                    {
                        if (condOrder.TriggerOrders[i].PrmKey == orderData.PrimaryKey)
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
        }

        /// <summary>
        /// Builds a placeholder row from the conditional order itself, used until an exchange order
        /// exists for it.
        /// </summary>
        private AppCondTriggerOrder CreateInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            AppCondTriggerOrder triggerOrder = new AppCondTriggerOrder();
            triggerOrder.InvestorID = condOrder.InvestorID;
            triggerOrder.ShareholderID = condOrder.ShareholderID;
            triggerOrder.SecurityID = condOrder.SecurityID;
            triggerOrder.SecurityName = condOrder.SecurityName;
            triggerOrder.DirectionStr = condOrder.Direction;
            triggerOrder.PriceType = condOrder.PriceType;
            //回购存续期显示修改
            if (!condOrder.isSkAutoDebtOrder && condOrder.TrgOrderPriceType != (char)TTORATstpTriggerOrderPriceTypeType.LatestPrice)
            {
                // Non-repurchase orders with a trigger price type other than LatestPrice show that
                // type's description in the price column; the rest show the numeric Price.
                triggerOrder.Pirce = ((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType).GetEnumFieldDescription();
            }
            else
            {
                triggerOrder.Pirce = condOrder.Price;
            }
            triggerOrder.OrderPrice = condOrder.OrderPrice;
            triggerOrder.VolumeTotalOriginal = condOrder.VolumeStr;
            triggerOrder.VolumeTraded = "0";
            // The row shows "已撤销" if the order is cancelled or ended, or is type 1 and its linked
            // order is cancelled; otherwise "待发送".
            var isParentParamConditionDied = condOrder.ContingentConditionType == 1 && condOrder.childCondintialOrderData?.IsCancled() == true;
            if (condOrder.IsCancled() || (isParentParamConditionDied || condOrder.IsEnd()))
            {
                triggerOrder.OrderStatusStr = "已撤销";
            }
            else
            {
                triggerOrder.OrderStatusStr = "待发送";
            }
            // "/" fills trading day and insert time because nothing has been sent yet.
            triggerOrder.TradingDay = "/";
            triggerOrder.InsertTime = "/";
            triggerOrder.ServerId = condOrder.ServerId;
            triggerOrder.PriceTicks = condOrder.PriceTicks;
            return triggerOrder;
        }

        /// <summary>
        /// Builds the 波段捞金 placeholder from the Order_ fields as a limit order; prices use three
        /// decimals, so 10.5 shows as "10.500".
        /// </summary>
        private AppCondTriggerOrder CreateBoDuanLaoJinInitOrder(AppConditionalOrderData condOrder)
        {
            return new AppCondTriggerOrder()
            {
                InvestorID = condOrder.InvestorID,
                ShareholderID = condOrder.ShareholderID,
                SecurityID = condOrder.SecurityID,
                SecurityName = condOrder.SecurityName,
                DirectionStr = ((ApiToraDirectionType)condOrder.Order_Direction).GetEnumFieldDescription(),
                PriceType = TTORATstpOrderPriceTypeType.LimitPrice.GetEnumFieldDescription(),
                Pirce = condOrder.Order_Price.ToString("f3"),
                OrderPrice = condOrder.Order_Price.ToString("f3"),
                VolumeTotalOriginal = condOrder.Order_Volume.ToString(),
                VolumeTraded = "0",
                OrderStatusStr = "待发送",
                TradingDay = "/",//初始化
                InsertTime = "/",//初始化
                ServerId = condOrder.ServerId
            };
        }

        /// <summary>
        /// Finds every conditional order that already has a trigger row with this order's PrmKey
        /// and updates that row. An order with no matching row anywhere is not attached here.
        /// </summary>
        private void UpdateCondTriggerOrders(AppToraOrderData orderData)  // 更新条件单的及时委托单
        {
            var pds = condOrderSrc.Values.ToList().FindAll(x =>
            {
                var src = x.TriggerOrders.ToList();
                var result = src.Find(y => y.PrmKey == orderData.PrmKey);
                return result != null;
            });

            pds.ForEach(condOrder =>
            {
                UpdateCondTriggerOrder(condOrder, orderData);
            });
        }

        /// <summary>
        /// Re-scans all exchange orders from PresenterHelper and matches them to every
        /// non-dependent conditional order.
        /// </summary>
        private void UpdateCondTriggerOrders()
        {
            foreach (AppConditionalOrderData condOrder in condOrderSrc.Values.ToList())
            {
                if (condOrder.ContingentConditionType != 2)
                {
                    // For 波段捞金, the exchange order named by RelativeParam on the same ServerId is
                    // merged into the first row.
                    if ("波段捞金".Equals(condOrder.CondCase) && condOrder.condOrderdata != null)//合并到子单
                    {
                        var item = PresenterHelper.GetAllToraOrders()?.Find((t) => t.OrderSysID == condOrder.condOrderdata.RelativeParam && t.ServerId == condOrder.ServerId);
                        if (item != null)
                        {
                            UpdateCondTriggerOrder(condOrder, item);
                        }
                    }

                    // Exchange orders are matched through SInfo split on '.': the third part must
                    // equal szCondOrderID, or childszCondOrderID for type 1 orders. For example,
                    // "a.b.123" matches an order whose id is "123"; SInfo with fewer than three
                    // parts never matches.
                    if (condOrder.IsSkCond() || condOrder.isSkAutoDebtOrder)
                    {
                        var items = PresenterHelper.GetAllToraOrders()?.FindAll((t) =>
                        {
                            var dataSpilt = t.SInfo?.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                            if (dataSpilt != null && dataSpilt.Length > 2)
                            {
                                if (condOrder.ContingentConditionType == 1)
                                    return dataSpilt[2].Equals(condOrder.childszCondOrderID);
                                else
                                    return dataSpilt[2].Equals(condOrder.szCondOrderID);
                            }
                            return false;
                        });
                        items.ForEach(t => UpdateCondTriggerOrder(condOrder, t));
                    }
                    else
                    {
                        // Other conditional orders match the exchange order with an equal PrmKey.
                        var item = PresenterHelper.GetAllToraOrders()?.Find((t) => t.PrmKey == condOrder.PrmKey);
                        if (item != null)
                        {
                            UpdateCondTriggerOrder(condOrder, item);
                        }
                    }
                }
            }
        }

        #region repurchaseBond

        /// <summary>
        /// Keeps the bond list for this view and forwards it to the repurchase form if open.
        /// </summary>
        public void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData)
        {
            repurchaseBondSrc = bondData;
            autoDebtFrm?.UpdateRepurchaseBondData(bondData);
        }

        #endregion


        #region trade msg
        /// <summary>
        /// Applies a server reply for a request. Cancel replies are keyed by seqId as text: success
        /// removes the order, failure sets status 'F' with the error message. Other replies use
        /// key, and only failure changes anything. An unknown key returns before condOrderChanged
        /// is set.
        /// </summary>
        public void UpdateTradeIfo(int seqId, string key, bool isSucced, SKOperationType operationType, string msg)
        {
            if (operationType == SKOperationType.Cancel)
            {
                if (!condOrderSrc.ContainsKey(seqId.ToString())) return;
                var str = seqId.ToString();
                if (isSucced)
                {
                    condOrderSrc.Remove(str);
                }
                else
                {
                    condOrderSrc[str].UpdateCondStatus('F');
                    condOrderSrc[str].CondStatus = AutoDebt_Status.F.GetEnumFieldDescription();
                    condOrderSrc[str].EroStatus = msg;
                }
            }
            else
            {
                if (!isSucced)
                {
                    if (!condOrderSrc.ContainsKey(key)) return;
                    condOrderSrc[key].UpdateCondStatus('F');
                    condOrderSrc[key].CondStatus = AutoDebt_Status.F.GetEnumFieldDescription();
                    condOrderSrc[key].EroStatus = msg;
                }
                else
                {
                    if (!condOrderSrc.ContainsKey(key)) return;
                }
            }

            condOrderChanged = true;
        }

        /// <summary>
        /// Attaches a server error message to the order with the same StrategyId; unknown ids are
        /// ignored.
        /// </summary>
        public void UpdateEroMsg(SKErroMsgData sKErroMsgData)
        {
            if (condOrderSrc.ContainsKey(sKErroMsgData.StrategyId))
            {
                condOrderSrc[sKErroMsgData.StrategyId].EroStatus = sKErroMsgData.msg;
                condOrderChanged = true;
            }

        }
        #endregion

        #region operations

        /// <summary>
        /// Ends the selected running orders. An order qualifies if it or its linked order can be
        /// cancelled, and the user must confirm the count first.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            var orders = GetSelectedCondOrders()?.FindAll(x => x.CanBeCancel() || (x.childCondintialOrderData != null && x.childCondintialOrderData.CanBeCancel()));
            if (orders.Count <= 0)
            {
                MessageBox.Show("请选择需要终止的运行中条件单.");
                return;
            }

            DialogResult usrConfirm = MessageBox.Show(String.Format("确定终止选中的{0}条运行中条件单吗？", orders.Count),
                       "终止提示", System.Windows.Forms.MessageBoxButtons.OKCancel);
            if (usrConfirm != DialogResult.OK)
                return;

            orders.ForEach(x =>
            {
                // Repurchase orders are cancelled through the auto-debt path. For linked pairs,
                // the linked order is cancelled before the order itself, each only if still
                // cancellable.
                if (x.isSkAutoDebtOrder)
                {
                    presenter.HandleAutoDebtOrder(x.AutoDebtData, BelsaRioOption.Cancel);
                }
                else if (x.childCondintialOrderData != null)
                {
                    if (x.childCondintialOrderData.CanBeCancel())
                        presenter.CancelConditionalOrder(x.childCondintialOrderData);
                    if (x.CanBeCancel())
                        presenter.CancelConditionalOrder(x);
                }
                else
                {
                    presenter.CancelConditionalOrder(x);
                }
            });
        }

        /// <summary>
        /// Exports the selected conditional orders after confirmation. A selection made up only of
        /// repurchase orders is rejected with a message.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            var selectedOrders = GetSelectedCondOrders();
            if (selectedOrders.Count <= 0)
            {
                MessageBox.Show("请选择需要导出的条件单.");
                return;
            }

            if (selectedOrders.All(x => x.isSkAutoDebtOrder
            ))
            {
                MessageBox.Show("暂不支持导出定时逆回购.");
                return;
            }

            DialogResult usrConfirm = MessageBox.Show(String.Format("确定导出选中的{0}条条件单吗？{1}(条件单的触发条件，将以指定价格保存)", selectedOrders.Count, Environment.NewLine),
                       "导出提示", System.Windows.Forms.MessageBoxButtons.OKCancel);
            if (usrConfirm != DialogResult.OK)
                return;

            ExportCondOrders(selectedOrders);
        }
        #endregion
    }
}
