/*
 * Keeps a dictionary of conditional orders (condOrderSrc) in step with pushed updates and attaches
 * to each one the stock orders it produced, held in its TriggerOrders rows. Stock order, trade,
 * position and asset lists are passed on to the shared display control and to whichever input
 * forms are open. Conditional orders are stored under PrmKey, but an imported order may first sit
 * under its TimeId and a handled request under its seqId string, so lookups depend on which key an
 * update carries. Trigger rows begin as placeholders with no PrmKey and are replaced or updated
 * once real stock orders are matched. Each update records its change by setting condOrderChanged.
 * The cancel and export buttons act on the selected orders through the presenter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using DevExpress.XtraEditors;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
    {
        #region 接口.
        /// <summary>
        /// Applies one pushed conditional order. Delete removes it by PrmKey. Any other operation
        /// stores it under PrmKey, carrying over the selection state first. The method then
        /// resolves composite parent/child links and adds placeholder or real trigger rows.
        /// Finally, if the order is cancelled or ended, its pending placeholder rows are relabelled
        /// as cancelled.
        /// </summary>
        public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            if (operationType == SKOperationType.Delete)
            {
                // Only the PrmKey entry is removed; an entry still stored under its TimeId is left
                // alone. The linking and trigger steps below still run on orderData.
                condOrderSrc.Remove(orderData.PrmKey);
            }
            else
            {
                // An entry first stored under its TimeId is moved to its PrmKey key on any update;
                // dumpCondOrder records that this happened.
                if (orderData.TimeId != null
                    && condOrderSrc.ContainsKey(orderData.TimeId))
                /**********************
                 *① 非修改 ; ② timeRg 存在 且 condOrderSrc中已添加  -- 操作1:导入
                 **/
                {
                    dumpCondOrder = true;
                    condOrderSrc.Remove(orderData.TimeId);
                }

                // This check runs after the TimeId entry was removed, so a migrated order takes
                // the add branch unless it was also stored under PrmKey. Its selection then comes
                // from condOrd_SelectType, not from the old entry.
                if (condOrderSrc.ContainsKey(orderData.PrmKey))
                /**********************
                 *condOrderSrc中已添加 --操作2:修改
                 **/
                {
                    // The incoming object replaces the stored one below, so the user's checkbox
                    // state is copied across here.
                    orderData.IsSelected = condOrderSrc[orderData.PrmKey].IsSelected;
                }
                else
                /**********************
                 *condOrderSrc未添加  -- 操作3:添加
                 **/
                {
                    // Any other value of condOrd_SelectType keeps whatever IsSelected the update
                    // already carried.
                    switch (condOrd_SelectType)
                    {
                        case "all":
                        case "part":        //添加的基础条件单默认选中
                            orderData.IsSelected = true;
                            break;

                        case "none":        //添加的子条件单默认未选中(与添加的父条件单保持一致)
                            orderData.IsSelected = false;
                            break;
                    }
                }


                if (!string.IsNullOrEmpty(orderData.OrderSysID))    //新发送基础委托缺红股漏洞修复
                {
                    if (orderData.CondCase == "时间触发" || orderData.CondCase == "价格触发") //时间触发、价格触发条件单 买卖方向，去买卖方向转换
                    {
                        if (orderData.Direction != DescriptionHelper.GetEnumFieldDescription(TTORATstpDirectionType.ALL))
                        {
                            orderData.Direction = DescriptionHelper.GetEnumFieldDescription(TTORATstpDirectionType.ALL);
                        }
                    }

                }

                // The order is stored before the switch, so the parent/child searches over
                // condOrderSrc.Values below can find this order itself.
                condOrderSrc[orderData.PrmKey] = orderData;
            }

            // Case 2 hands this fresh object to the stored entry whose childCondintialOrderData
            // has the same szCondOrderID, then recomputes that entry. Case 1 does the reverse: it
            // looks up its own child by childszCondOrderID. Whichever side arrives second
            // completes the link.
            switch (orderData.ContingentConditionType)
            {
                case 2: //复合条件单父条件单
                    AppConditionalOrderData Father = condOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                    if (Father != null)
                    {
                        Father.childCondintialOrderData = orderData;
                        Father.handleCondType();
                    }
                    break;

                case 1: //复合条件单子条件单
                    string szCondOrderID = orderData.childszCondOrderID;
                    AppConditionalOrderData child = condOrderSrc.Values.ToList().Find(x => x.szCondOrderID == szCondOrderID);
                    if (child != null)
                    {
                        orderData.childCondintialOrderData = child;
                        orderData.handleCondType();
                    }
                    else
                    {
                        // The child is not stored yet, so the stock order with this OrderSysID is
                        // attached directly. This makes TriggerOrders non-empty, so no placeholder
                        // is added below.
                        AppToraOrderData order = PresenterHelper.GetAllToraOrders()?.Find(t => t.OrderSysID == orderData.OrderSysID);
                        if (order != null)
                        {
                            orderData.TriggerOrders.Add(new AppCondTriggerOrder(order, orderData));//复合条件单子条件单
                        }
                    }
                    break;

                case 3: //波段捞金
                    // The related stock order is matched by RelativeParam and ServerId. Direction
                    // '0' gives buy-first wording and any other value gives sell-first. Example:
                    // '0', LimitPrice 10.5 and AppendConditionPrice 11.2 give "最新价 ≤10.5买入,最新价
                    // ≥11.2卖出".
                    if ("波段捞金".Equals(orderData.CondCase) && orderData.condOrderdata != null)
                    {
                        AppToraOrderData order = PresenterHelper.GetAllToraOrders()?.Find(t => t.OrderSysID == orderData.condOrderdata.RelativeParam && t.ServerId == orderData.ServerId);
                        if (order != null)
                        {
                            if (order.Direction == '0') orderData.CondType = string.Format("最新价 ≤{0}买入,最新价 ≥{1}卖出", order.LimitPrice, orderData.condOrderdata.AppendConditionPrice);
                            else orderData.CondType = string.Format("最新价 ≥{0}卖出,最新价 ≤{1}买入", order.LimitPrice, orderData.condOrderdata.AppendConditionPrice);

                            // A cancelled conditional order also sends a cancel request for its
                            // still-cancellable stock order.
                            if (orderData.IsCancled() && order.Cancellable())
                            {
                                OrderInsertTemplatePresenter.Default.RequestOrderCancel(order);
                            }
                        }
                    }
                    else orderData.HandleToraDoubleCondType();
                    break;

                default: break;
            }

            // Trigger rows are filled only while none are attached, and type 2 orders never get
            // them here. "波段捞金" gets two rows: the matched stock order or a synthetic pending one,
            // then a generic placeholder. Time/price orders with an OrderSysID get the real stock
            // order only if it is found. Every other order gets one placeholder.
            if (orderData.ContingentConditionType != 2
                && orderData.TriggerOrders.Count <= 0)
            {
                //清空所有委托，不会触发该逻辑
                if ("波段捞金".Equals(orderData.CondCase))
                {
                    AppToraOrderData order = PresenterHelper.GetAllToraOrders()?.Find(t => t.OrderSysID == orderData.condOrderdata?.RelativeParam);
                    if (order != null)
                    {
                        orderData.TriggerOrders.Add(new AppCondTriggerOrder(order, orderData));
                    }
                    else
                    {
                        orderData.TriggerOrders.Add(CreateBoDuanLaoJinInitOrder(orderData));
                    }
                    orderData.TriggerOrders.Add(CreateInitCondTriggerOrder(orderData));
                }
                else
                {
                    //补充红股委托缺失; 时间触发、价格触发条件单 买卖方向，去买卖方向转换
                    if (!string.IsNullOrEmpty(orderData.OrderSysID)
                        && (orderData.CondCase == "时间触发" || orderData.CondCase == "价格触发"))
                    {
                        AppToraOrderData order = PresenterHelper.GetAllToraOrders()?.Find(t => t.OrderSysID == orderData.OrderSysID);
                        if (order != null)
                        {
                            orderData.TriggerOrders.Add(new AppCondTriggerOrder(order, orderData));
                        }
                    }
                    else
                    {
                        orderData.TriggerOrders.Add(CreateInitCondTriggerOrder(orderData));
                    }
                }
            }

            // Placeholder rows are those with an empty PrmKey. For type 2, it is the linking
            // entry's placeholders that are relabelled, not this order's own rows.
            if (orderData.IsCancled() || orderData.IsEnd())
            {
                if (orderData.ContingentConditionType == 2)
                {
                    AppConditionalOrderData Father = condOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                    if (Father != null)
                    {
                        foreach (AppCondTriggerOrder cancelOrder in Father.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))
                        {
                            cancelOrder.OrderStatusStr = "已撤销";
                        }
                    }
                }
                else
                {
                    foreach (AppCondTriggerOrder cancelOrder in orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))
                    {
                        cancelOrder.OrderStatusStr = "已撤销";
                    }
                }
            }

            condOrderChanged = true;
        }

        public void UpdateStockOrders(List<AppToraOrderData> orderData)
        {
            stockTradeDataDspCtrl.UpdateDataSource(orderData, Jallazo.SharedControls.TradeDataDisplayPageType.StockOrder);
        }

        /// <summary>
        /// A cancelled "wave" stock order tied by RelativeParam and ServerId to a stored
        /// conditional order, one not yet due for removal, cancels that conditional order, child
        /// first. The order is then shown, matched trigger rows are refreshed, and the order is
        /// forwarded to the open forms.
        /// </summary>
        public void UpdateStockOrder(AppToraOrderData orderData)
        {
            if (orderData.SInfo != null && orderData.SInfo.StartsWith("wave"))
            {
                // 波段捞金 条件单撤单处理逻辑
                AppConditionalOrderData condOrder = condOrderSrc.Values.FirstOrDefault(x => x.condOrderdata != null && orderData.OrderSysID == x.condOrderdata.RelativeParam && x.ServerId == orderData.ServerId);
                if (orderData.IsCancled() && condOrder != null && !condOrder.ShouldRemove())
                {
                    if (condOrder.childCondintialOrderData != null)
                    {
                        presenter.CancelConditionalOrder(condOrder.childCondintialOrderData);
                    }
                    presenter.CancelConditionalOrder(condOrder);
                }
            }

            stockTradeDataDspCtrl.UpdateDataSource(orderData, Jallazo.SharedControls.TradeDataDisplayPageType.StockCondition);
            // This refreshes only conditional orders that already hold a trigger row with this
            // PrmKey. New links are made by the parameterless overload.
            UpdateCondTriggerOrders(orderData);

            conditionalInputCtrl?.UpdateStockOrder(orderData);
            priceCondFrm?.UpdateStockOrder(orderData);
            stopProfitFrm?.UpdateStockOrder(orderData);
            copyFrm?.UpdateStockOrder(orderData);
            limitCondFrm?.UpdateStockOrder(orderData);
            condOrderChanged = true;
        }

        public void UpdateStockTrades(List<AppCommonFillData> tradeDatas)
        {
            stockTradeDataDspCtrl.UpdateDataSource(tradeDatas, Jallazo.SharedControls.TradeDataDisplayPageType.StockTrade);
        }

        public void UpdateStockTrade(AppCommonFillData tradeData)
        {
            stockTradeDataDspCtrl.UpdateDataSource(tradeData, Jallazo.SharedControls.TradeDataDisplayPageType.StockTradeReal);
        }

        /// <summary>
        /// Positions also reach waveFrm, which UpdateStockOrder does not notify.
        /// </summary>
        public void UpdateStockPositions(List<AppCommonPositionData> positionDatas)
        {
            stockTradeDataDspCtrl.UpdateDataSource(positionDatas, Jallazo.SharedControls.TradeDataDisplayPageType.StockPosition);
            waveFrm?.UpdateStockPositions(positionDatas);
            conditionalInputCtrl?.UpdateStockPositions(positionDatas);
            priceCondFrm?.UpdateStockPositions(positionDatas);
            stopProfitFrm?.UpdateStockPositions(positionDatas);
            copyFrm?.UpdateStockPositions(positionDatas);
            limitCondFrm?.UpdateStockPositions(positionDatas);
        }

        public void UpdateAssets(object data)
        {
            stockTradeDataDspCtrl.UpdateDataSource(data, Jallazo.SharedControls.TradeDataDisplayPageType.StockAssets);
        }

        public void UpdateSecurity(List<AppInstrumentData> list)
        {
            waveFrm?.UpdateSecurity(list);
        }

        /// <summary>
        /// This relies on BtnWave_Click leaving waveFrm non-null, because the next line uses it
        /// without a null check.
        /// </summary>
        public void ShowBoDuanLaoJin(AppCommonPositionData pPosition)
        {
            BtnWave_Click(null, null);
            waveFrm.SetWavePositon((pPosition));
        }
        /***
         * 更新附属的条件单委托.
         * */
        private void UpdateCondTriggerOrder(AppConditionalOrderData condOrder, AppToraOrderData orderData)
        {
            // Wave orders overwrite slot 0, so the 波段捞金 stock order always occupies the first row.
            // Precondition: TriggerOrders must already hold at least one row.
            if (orderData.SInfo != null && orderData.SInfo.StartsWith("wave"))
            {
                condOrder.TriggerOrders[0] = new AppCondTriggerOrder(orderData, condOrder);
                return;
            }

            // Rows with a null PrmKey are dropped first, so the first real stock order takes the
            // place of the "待发送" placeholder.
            condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);
            // A row with the same primary key is updated in place, only the first match. Otherwise
            // the order is appended as a new row.
            if (condOrder.TriggerOrders.Any(x => x.PrmKey == ((AbsMetaData)orderData).PrimaryKey))
            {
                for (int i = 0; i < condOrder.TriggerOrders.Count; ++i)
                {
                    if (condOrder.TriggerOrders[i].PrmKey == ((AbsMetaData)orderData).PrimaryKey)
                    {
                        condOrder.TriggerOrders[i].Updated(orderData);
                        break;
                    }
                }

                return;
            }

            condOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, condOrder));
        }

        /***
         * 生成子委托初始化委托数据.
         * */
        private AppCondTriggerOrder CreateInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            var order = new AppCondTriggerOrder();
            order.InvestorID = condOrder.InvestorID;
            order.ShareholderID = condOrder.ShareholderID;
            order.SecurityID = condOrder.SecurityID;
            order.SecurityName = condOrder.SecurityName;
            order.DirectionStr = condOrder.Direction;
            order.PriceType = condOrder.PriceType;
            if (!condOrder.isSkAutoDebtOrder && condOrder.TrgOrderPriceType != '1')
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

            if (condOrder.IsCancled() || (condOrder.ContingentConditionType == 1 && condOrder.childCondintialOrderData != null && condOrder.childCondintialOrderData.IsCancled()) || condOrder.IsEnd())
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

        /***
        * 波段捞金条件单生成子委托初始化委托数据.
        * */
        private AppCondTriggerOrder CreateBoDuanLaoJinInitOrder(AppConditionalOrderData condOrder)
        {
            return new AppCondTriggerOrder
            {
                InvestorID = condOrder.InvestorID,
                ShareholderID = condOrder.ShareholderID,
                SecurityID = condOrder.SecurityID,
                SecurityName = condOrder.SecurityName,
                DirectionStr = DescriptionHelper.GetEnumFieldDescription((ApiToraDirectionType)condOrder.Order_Direction),
                PriceType = DescriptionHelper.GetEnumFieldDescription(TTORATstpOrderPriceTypeType.LimitPrice),
                Pirce = condOrder.Order_Price.ToString("f3"),
                OrderPrice = condOrder.Order_Price.ToString("f3"),
                VolumeTotalOriginal = condOrder.Order_Volume.ToString(),
                VolumeTraded = "0",
                OrderStatusStr = "待发送",
                TradingDay = "/",
                InsertTime = "/",
                ServerId = condOrder.ServerId,
            };
        }
        /// <summary>
        /// Scans every stored conditional order for a trigger row with the stock order's PrmKey and
        /// updates each match.
        /// </summary>
        private void UpdateCondTriggerOrders(AppToraOrderData orderData)
        {
            foreach (AppConditionalOrderData condOrder in condOrderSrc.Values)
            {
                if (condOrder.TriggerOrders.ToList().Find(x => x.PrmKey == orderData.PrmKey) != null)
                {
                    UpdateCondTriggerOrder(condOrder, orderData);
                }
            }
        }

        /// <summary>
        /// Rescans all stored conditional orders against the full stock order list, attaching or
        /// refreshing their trigger rows. Type 2 orders are skipped.
        /// </summary>
        private void UpdateCondTriggerOrders()
        {
            foreach (AppConditionalOrderData condOrder in condOrderSrc.Values.ToList())
            {
                if (condOrder.ContingentConditionType == 2)     //父条件单暂不修改状态
                {
                    continue;
                }

                if ("波段捞金".Equals(condOrder.CondCase) && condOrder.condOrderdata != null)
                {
                    AppToraOrderData order = PresenterHelper.GetAllToraOrders()?.Find(t => t.OrderSysID == condOrder.condOrderdata.RelativeParam && t.ServerId == condOrder.ServerId);
                    if (order != null)
                    {
                        UpdateCondTriggerOrder(condOrder, order);
                    }
                }

                // SK conditions and auto-debt orders match stock orders by the third dot-separated
                // field of SInfo. Type 1 compares it with childszCondOrderID and others with
                // szCondOrderID. Example: "a.b.123" yields "123". A 波段捞金 order can pass through
                // both this step and the one above.
                if (condOrder.IsSkCond() || condOrder.isSkAutoDebtOrder)
                {
                    /**通过strategyId 关联当前条件单发出的委托**/
                    PresenterHelper.GetAllToraOrders()?.FindAll(t =>
                    {
                        string[] strings = t.SInfo?.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                        if (strings != null && strings.Length > 2)
                        {
                            if (condOrder.ContingentConditionType == 1) return strings[2].Equals(condOrder.childszCondOrderID);
                            return strings[2].Equals(condOrder.szCondOrderID);
                        }
                        return false;
                    }).ForEach(t =>
                     {
                         UpdateCondTriggerOrder(condOrder, t);
                     });
                }
                else
                {
                    // Other orders link to the single stock order sharing their PrmKey.
                    AppToraOrderData order = PresenterHelper.GetAllToraOrders()?.Find(t => t.PrmKey == condOrder.PrmKey);
                    if (order != null)
                    {
                        UpdateCondTriggerOrder(condOrder, order);
                    }
                }


            }
        }

        /// <summary>
        /// Keeps the bond list and passes it to the auto-debt form if that form is open.
        /// </summary>
        public void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData)
        {
            repurchaseBondSrc = bondData;
            autoDebtFrm?.UpdateRepurchaseBondData(bondData);
        }

        /***
         * 因失败而主动删除订单. --- 成功出错，失败出错
         * */
        public void UpdateTradeIfo(int seqId, string key, bool isSucced, SKOperationType operationType, string msg)
        {
            // Handle results are keyed by seqId as a string; for example, 42 looks up "42".
            // Success removes the entry. Failure marks it 'F', sets the MessageFail status and
            // stores msg. An unknown key returns before condOrderChanged is set.
            if (operationType == SKOperationType.Handle)
            {
                if (!condOrderSrc.ContainsKey(seqId.ToString()))
                    return;

                var strKey = seqId.ToString();
                if (isSucced)
                {
                    condOrderSrc.Remove(strKey);
                }
                else
                {
                    condOrderSrc[strKey].UpdateCondStatus('F');
                    condOrderSrc[strKey].CondStatus = DescriptionHelper.GetEnumFieldDescription(AutoDebt_Status.MessageFail);
                    condOrderSrc[strKey].EroStatus = msg;
                }
            }
            else
            {
                // For other operations, success changes no entry but still sets condOrderChanged
                // when the key exists. Failure marks the entry just as the Handle branch does.
                if (isSucced)
                {
                    if (!condOrderSrc.ContainsKey(key))
                        return;
                }
                else
                {
                    if (!condOrderSrc.ContainsKey(key))
                        return;
                    condOrderSrc[key].UpdateCondStatus('F');
                    condOrderSrc[key].CondStatus = DescriptionHelper.GetEnumFieldDescription(AutoDebt_Status.MessageFail);
                    condOrderSrc[key].EroStatus = msg;
                }
            }

            condOrderChanged = true;
        }

        /// <summary>
        /// Errors are matched by StrategyId; unknown ids are ignored.
        /// </summary>
        public void UpdateEroMsg(SKErroMsgData sKErroMsgData)
        {
            if (condOrderSrc.ContainsKey(sKErroMsgData.StrategyId))
            {
                condOrderSrc[sKErroMsgData.StrategyId].EroStatus = sKErroMsgData.msg;
                condOrderChanged = true;
            }
        }

        /// <summary>
        /// A selected order is kept if it or its linked child can be cancelled. Auto-debt orders
        /// are stopped through HandleAutoDebtOrder. Linked pairs cancel the child before the
        /// parent, each only if cancellable. All other orders are cancelled directly.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            List<AppConditionalOrderData> orders = GetSelectedCondOrders()?.FindAll(x => x.CanBeCancel() || (x.childCondintialOrderData != null && x.childCondintialOrderData.CanBeCancel()));
            if (orders.Count <= 0)
            {
                MessageBox.Show("请选择需要终止的运行中条件单.");
                return;
            }

            if (MessageBox.Show($"确定终止选中的{orders.Count}条运行中条件单吗？", "终止提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            orders.ForEach(x =>
            {
                if (x.isSkAutoDebtOrder)
                {
                    presenter.HandleAutoDebtOrder(x.AutoDebtData, BelsaRioOption.Stop);
                }
                else if (x.childCondintialOrderData != null)
                {
                    if (x.childCondintialOrderData.CanBeCancel())
                    {
                        presenter.CancelConditionalOrder(x.childCondintialOrderData);
                    }

                    if (x.CanBeCancel())
                    {
                        presenter.CancelConditionalOrder(x);
                    }
                }
                else
                    presenter.CancelConditionalOrder(x);
            });
        }

        /// <summary>
        /// Export stops if nothing is selected or if every selected order is auto-debt. A mixed
        /// selection passes all of its orders, auto-debt ones included, to ExportCondOrders after
        /// confirmation.
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            List<AppConditionalOrderData> orders = GetSelectedCondOrders();
            if (orders.Count <= 0)
            {
                MessageBox.Show("请选择需要导出的条件单.");
                return;
            }

            if (orders.All(x => x.isSkAutoDebtOrder))
            {
                MessageBox.Show("暂不支持导出定时逆回购.");
                return;
            }

            if (MessageBox.Show($"确定导出选中的{orders.Count}条条件单吗？{Environment.NewLine}(条件单的触发条件，将以指定价格保存)", "导出提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            ExportCondOrders(orders);
        }

        #endregion
    }
}
