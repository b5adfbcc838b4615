/*
 * Builds and sends basket conditional orders for a chosen basket, working inside the form's shared
 * state. A build button calls ProductOrder, which checks the inputs and sizes the basket through
 * the presenter. It then turns each basket item into an AppContitonBasketOrderData row in
 * currentContionalOrderList and binds that list to the grid through appConditionalDataSource. Grid
 * editor handlers then recompute a row's order price or condition price in place and rebind.
 * OrderInsert takes the selected rows in grid order, checks them, asks for confirmation and hands
 * each row to presenter.OrderInsert before closing the form. The check-edit handlers switch the
 * trigger mode and move the active trigger spin edit and its remembered value between modes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jallazo.Common4;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.Stock
{
    public partial class ConditionalBasketTradeForm : XtraForm, IConditionalBasketTradeView<ConditionalBasketPresenter>
    {
        /// <summary>
        /// 生成篮子条件单
        /// </summary>
        /// <param name="atdt"></param>
        private void ProductOrder(Jallazo.Common.ApiToraDirectionType atdt)
        {
            // Selects the grid column layout at the end: 1 is the single-condition layout, and it
            // becomes 2 only in rebound mode, which shows the second-condition columns.
            int orderType = 1;
            // With no basket name, the method does nothing and shows no message.
            if (string.IsNullOrEmpty(TgtBasketName))
            {
                return;
            }
            if (!CheckBasketContins())
            {
                XtraMessageBox.Show("篮子不存在");
                return;
            }
            // Checks that inputs are present before building. Indexes 0 and 1 use the
            // take-profit/stop-loss fields, and index 2 uses the cross/break/rebound fields. Only
            // empty text is rejected here, so bad numbers are not caught at this point.
            switch (belongOrderTypeIndex)
            {
                case 0:
                case 1:
                    // An empty trigger field is rejected only when the first base-price type
                    // (index 0) is selected.
                    if (string.IsNullOrEmpty(teTriggerPrice.Text) && (this.cbeCondBasePriceType.SelectedIndex == 0))
                    {
                        XtraMessageBox.Show("止盈止损单指定价格应输入触发涨幅");
                        return;
                    }
                    if (orderPriceType == 2 && string.IsNullOrEmpty(teOrderPice.Text))
                    {
                        XtraMessageBox.Show("委托价格指定为涨幅时应输入涨幅");
                        return;
                    }
                    break;
                case 2:
                    if (ceCrossTrans.Checked && string.IsNullOrEmpty(seCrossPrice.Text))
                    {
                        XtraMessageBox.Show("上穿买卖时请输入对应涨跌幅");
                        return;
                    }
                    if (ceBrokenTrans.Checked && string.IsNullOrEmpty(seBrokenPrice.Text))
                    {
                        XtraMessageBox.Show("下破买卖时请输入对应涨跌幅");
                        return;
                    }
                    // Rebound mode needs both the break-down ratio and the rebound ratio, because
                    // MarkeUpContionBaseketData parses both with Double.Parse.
                    if ((ceReboundBuyTrans.Checked || ceReboundSellTrans.Checked) && (string.IsNullOrEmpty(seReboundBrokenPrice.Text) || string.IsNullOrEmpty(seReboundPrice.Text)))
                    {
                        XtraMessageBox.Show("请输入对应涨跌幅条件");
                        return;
                    }
                    break;
            }
            if (basketSrc.TryGetValue(TgtBasketName, out GBasketData tgtBasket))
            {
                // 因配置单数据在被使用后会清空，当委托篮子名与上次编辑的篮子名相同则不作提醒
                if (!string.IsNullOrEmpty(TgtBasketOrderName) && TgtBasketOrderName == TgtBasketName && XtraMessageBox.Show("已有同名篮子，是否清除原篮子数据？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // The presenter turns the basket into per-stock volumes using the chosen policy,
                // with the lot count, ratio or fixed amount. If it returns null, no rows are
                // rebuilt, but the select-all checkboxes below are still reset.
                var tmpBasket = presenter.CalcVolumeByPolicy(tgtBasket, TgtOrderPolicyType, TgtBasketVolume, TgtRatio, TgtFixMoney);
                if (tmpBasket != null)
                {
                    //判断是否需要风险提示
                    bool needWarn = false;
                    // Scans every item for the cached market's risk flag. A return here ends only
                    // the callback for this item, and List.ForEach goes on to the next one.
                    // needWarn stays true once any item sets it.
                    tmpBasket.ForEach(x =>
                    {
                        var market = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket(x.StockID, x.ExchangeID);
                        if (market != null)
                        {
                            if (market.NeedWarnRisk)
                            {
                                needWarn = true;
                                return;
                            }
                        }
                    });
                    // If any stock carries the risk flag, the user must answer Yes, or the build
                    // stops before the current list is touched.
                    if (needWarn)
                    {
                        StringBuilder tmpSB = new StringBuilder();
                        tmpSB.AppendLine("特殊风险：篮子中含有REITs基金近20日涨跌幅超20%或当日涨跌幅超5%的股票，注意风险；");
                        tmpSB.AppendLine("是否继续该委托？");
                        if (MessageBox.Show(tmpSB.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    // The previous rows are dropped, so each build fully replaces what the grid
                    // showed before.
                    currentContionalOrderList.Clear();
                    switch (belongOrderTypeIndex)
                    {
                        case 0:
                        case 1:
                            // Take-profit/stop-loss path: every basket item becomes a row, even
                            // one whose condition price is not positive. Such a row just stays
                            // unselected.
                            tmpBasket.ForEach(x =>
                            {
                                #region
                                AppContitonBasketOrderData tiger = new AppContitonBasketOrderData();
                                tiger.SecurityID = x.StockID;
                                tiger.ExchangeID = x.ExchangeID;
                                tiger.Volume = x.Volume;
                                if (belongOrderTypeIndex == 0 || belongOrderTypeIndex == 1)
                                {
                                    tiger.ContionOrderTypeStr = cbeTriggerPriceType.SelectedItem.ToString();
                                }
                                else
                                {
                                    tiger.ContionOrderTypeStr = ContionOrderTypeStr;
                                }
                                // The combo box's selected index picks the enum value out of
                                // CondBasePriceTypes, so the two must stay in the same order.
                                tiger.CondBasePriceType = (CondBasePriceType)this.CondBasePriceTypes[this.cbeCondBasePriceType.SelectedIndex];
                                tiger.CondBasePriceTypeStr = tiger.CondBasePriceType.GetEnumFieldDescription();
                                tiger.ContionPecent = ConditiionRatio;
                                // These rows are always built as sells, whatever atdt the caller
                                // passed.
                                tiger.cDirection = (char)Jallazo.Common.ApiToraDirectionType.Sell;
                                tiger.OrderPriceType = cbeOrderPriceType.SelectedItem.ToString();
                                // Fills the row's position cost prices by ref before the next line
                                // uses them as the base for the condition price.
                                presenter.UpdatePositionCostPrice(ceAutoAdjustIncrease.Checked, ref tiger);
                                // The condition price is computed from the percentage, the
                                // selected base-price index and the row's cost prices. For
                                // example, with a last-price base, a ratio of 5 and a price of
                                // 10.00, it comes out near 10.50, depending on the presenter's
                                // rounding.
                                tiger.ContionPrice = presenter.GetPrice(x.StockID, x.ExchangeID, ConditiionRatio, this.cbeCondBasePriceType.SelectedIndex, tiger.PositionHoldingCostPrice, tiger.PositionCostPrice);
                                // With the order-price box left empty, the order price ratio falls
                                // back to the trigger ratio.
                                var tmpOrderRatio = string.IsNullOrEmpty(teOrderPice.Text) ? ConditiionRatio : orderRatio;
                                var tmpOrderPriceType = orderPriceType;
                                // A fixed-percentage or custom-price type under orderPriceType 0
                                // switches to a fixed price and copies the condition price as the
                                // order price.
                                if (orderPriceType == 0 && tiger.OrderPriceType.Contains("固定涨跌幅"))
                                {
                                    tmpOrderPriceType = 1;// 定价格
                                    tiger.OrderPrice = tiger.ContionPrice;
                                }
                                else if (orderPriceType == 0 && tiger.OrderPriceType.Equals("自定义价格"))
                                {
                                    tmpOrderPriceType = 1;// 定价格
                                    tiger.OrderPrice = tiger.ContionPrice;
                                }
                                // The presenter computes the order price only when the type was
                                // not switched above. A switched row keeps the condition price.
                                if (tmpOrderPriceType == orderPriceType)
                                {
                                    tiger.OrderPrice = presenter.GetOrderPric(x.StockID, x.ExchangeID, tmpOrderPriceType, tmpOrderRatio, false);
                                }
                                if (tiger.ContionPrice > 0)
                                {
                                    tiger.Selected = true;
                                }
                                // Keys are 1-based positions in the list. FocusErrorColumn later
                                // uses them to find the row again in the grid.
                                tiger.Key = currentContionalOrderList.Count + 1;
                                // When select-all is off, every row starts unselected, even one
                                // with a valid condition price.
                                if (!ck_ALL.Checked)
                                {
                                    tiger.Selected = false;
                                }
                                currentContionalOrderList.Add(tiger);
                                // This is set after the Add call. The row is a reference type, as
                                // the 'as' cast in OrderInsert requires, so the listed object
                                // still receives the tick count.
                                tiger.PriceTicks = (int)sePriceTicks.Value;
                                #endregion
                            });
                            break;
                        case 2:
                            // Rebound buy or rebound sell rows carry a second condition, so the
                            // grid must show the extra columns.
                            if (ceReboundBuyTrans.Checked || ceReboundSellTrans.Checked)
                            {
                                orderType = 2;
                            }
                            tmpBasket.ForEach(x =>
                            {
                                #region
                                AppContitonBasketOrderData tiger = MarkeUpContionBaseketData(x, atdt);
                                // In this path, rows whose condition price is not positive are
                                // left out of the list altogether. For example, if one of three
                                // items prices at 0, only two rows are listed, with keys 1 and 2.
                                if (tiger.ContionPrice > 0)
                                {
                                    tiger.Selected = true;
                                    tiger.Key = currentContionalOrderList.Count + 1;
                                    currentContionalOrderList.Add(tiger);
                                }
                                if (!ck_ALL.Checked)
                                {
                                    tiger.Selected = false;
                                }
                                #endregion
                            });
                            break;

                    }
                    // 重新填充列
                    ResertGridColumnVisable(orderType);

                    // Rebinding and then calling ResetBindings(false) makes the grid re-read the
                    // rebuilt list, without treating it as a change of schema.
                    appConditionalDataSource.DataSource = currentContionalOrderList;
                    appConditionalDataSource.ResetBindings(false);

                    // Remembers which basket the grid now holds. The same-name prompt above relies
                    // on this value the next time a build runs.
                    TgtBasketOrderName = TgtBasketName;
                }
                // The handlers are detached so that setting Checked here does not run the
                // select-all or select-none logic. They are attached again afterwards, and
                // DoChangeCKEStatus brings the related state into line once.
                ck_ALL.CheckedChanged -= this.ck_ALL_CheckedChanged;
                ck_NALL.CheckedChanged -= this.ck_NALL_CheckedChanged;
                ck_ALL.Checked = true;
                ck_NALL.Checked = false;
                ck_ALL.CheckedChanged += this.ck_ALL_CheckedChanged;
                ck_NALL.CheckedChanged += this.ck_NALL_CheckedChanged;
                this.DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// Builds one cross/break/rebound row for a basket item in direction atdt. Every price is
        /// computed against base-price index 0 with zero cost prices, unlike the
        /// take-profit/stop-loss path.
        /// </summary>
        private AppContitonBasketOrderData MarkeUpContionBaseketData(GBasketItemData x, Jallazo.Common.ApiToraDirectionType atdt)
        {
            double reboundBrokenPrice = double.MinValue;
            double.TryParse(seReboundBrokenPrice.Value.ToString(), out reboundBrokenPrice);
            AppContitonBasketOrderData tiger = new AppContitonBasketOrderData();
            // TJDType 0 stands for cross mode. Break mode and rebound-buy mode change it to 1
            // below.
            tiger.TJDType = 0;
            tiger.SecurityID = x.StockID;
            tiger.ExchangeID = x.ExchangeID;
            tiger.SecurityName = presenter.GetInstrumentName(x.StockID, x.ExchangeID);
            tiger.Volume = x.Volume;
            tiger.ContionOrderTypeStr = ContionOrderTypeStr;

            var conditionPrecnet = 0.0;
            var tempContionPersent = 0.0;//因为如果是反弹，则存储的是反弹比例，临时存储真是的触发幅度  
            // Cross takes priority over break when both are checked. A rebound mode then overrides
            // either of them.
            if (ceCrossTrans.Checked)
            {
                conditionPrecnet = Double.Parse(seCrossPrice.Text);
            }
            else if (ceBrokenTrans.Checked)
            {
                conditionPrecnet = Double.Parse(seBrokenPrice.Text);
            }

            // 先根据上穿下破修改  
            if (ceBrokenTrans.Checked || ceReboundBuyTrans.Checked)
            {
                tiger.TJDType = 1;
            }

            //反弹或者反转，则需要修改参数   
            if (ceReboundBuyTrans.Checked)
            {
                conditionPrecnet = Double.Parse(seReboundPrice.Text);
                tempContionPersent = Double.Parse(seReboundBrokenPrice.Text);
                tiger.ContionOrderTypeStr2 = "最新价 ≥";
                tiger.ContionPrice2 = presenter.GetPrice(x.StockID, x.ExchangeID, tempContionPersent, 0, 0, 0);
                tiger.ContionPecent2 = tempContionPersent;
            }

            if (ceReboundSellTrans.Checked)
            {
                conditionPrecnet = Double.Parse(seReboundPrice.Text);
                tempContionPersent = Double.Parse(seReboundBrokenPrice.Text);
                tiger.ContionOrderTypeStr2 = "最新价 ≤";
                tiger.ContionPrice2 = presenter.GetPrice(x.StockID, x.ExchangeID, tempContionPersent, 0, 0, 0);
                tiger.ContionPecent2 = tempContionPersent;
            }
            // 主条件可以统一设置  
            tiger.ContionPecent = conditionPrecnet;
            // The main condition price is computed only after the mode selection, so it reflects
            // the final conditionPrecnet.
            tiger.ContionPrice = presenter.GetPrice(x.StockID, x.ExchangeID, conditionPrecnet, 0, 0, 0);   // 转换成价格  
            tiger.cDirection = (char)atdt;   // 方向  
            // 委托价格类型  
            tiger.OrderPriceType = cbeOrderPriceType.SelectedItem.ToString();

            var tmpOrderRatio = string.IsNullOrEmpty(teOrderPice.Text) ? conditionPrecnet : orderRatio;
            var tmpOrderPriceType = orderPriceType;
            // 按涨跌幅下单，不弹窗
            if (orderPriceType == 0 && tiger.OrderPriceType.Contains("固定涨跌幅"))
            {
                tmpOrderRatio = conditionPrecnet;
                tmpOrderPriceType = 1;// 定价格
            }
            if (orderPriceType == 0 && tiger.OrderPriceType.Equals("自定义价格"))
            {
                tmpOrderRatio = conditionPrecnet;
                tmpOrderPriceType = 1;// 定价格
            }
            // Unlike the take-profit/stop-loss path, this path passes the buy flag, so the
            // presenter knows the direction when it picks the order price.
            tiger.OrderPrice = presenter.GetOrderPric(x.StockID, x.ExchangeID, tmpOrderPriceType, tmpOrderRatio, atdt == Common.ApiToraDirectionType.Buy );
            if (tiger.ContionPrice > 0)
            {
                tiger.Selected = true;
                // The key is count+1 here, and the caller adds the row right after, so keys stay
                // sequential.
                tiger.Key = currentContionalOrderList.Count + 1;
            }
            tiger.PriceTicks = (int)sePriceTicks.Value;
            return tiger;
        }

        /// <summary>
        /// Rebinds the grid after a row edit. When asked, it returns focus to the order-price cell
        /// of the row saved in foucedRowIndex and opens that cell's editor.
        /// </summary>
        private void ResertBingSource(bool isFcouedCell = false)
        {
            appConditionalDataSource.DataSource = currentContionalOrderList;
            appConditionalDataSource.ResetBindings(false);
            if (isFcouedCell)
            {
                gridViewBasket.FocusedRowHandle = foucedRowIndex;
                gridViewBasket.FocusedColumn = colOrderPrice;
                gridViewBasket.ShowEditor();
            }
        }

        /// <summary>
        /// 不同策略列表输出不一样
        /// </summary>
        /// <param name="contionType">1为其他 2为反弹策略，有2个主条件</param>
        private void ResertGridColumnVisable(int contionType)
        {
            // Type 1 hides the three second-condition columns. Type 2 shows them at visible
            // positions 8 to 10. Any other value leaves the layout unchanged.
            switch (contionType)
            {
                case 1:
                    coltigger.Caption = "触发条件";
                    colTigger2.Visible = false;
                    colCondion2.Visible = false;
                    colContionPrice2.Visible = false;
                    break;
                case 2:
                    coltigger.Caption = "主触发条件";
                    colTigger2.Visible = true;
                    colTigger2.VisibleIndex = 8;
                    colCondion2.Visible = true;
                    colCondion2.VisibleIndex = 9;
                    colContionPrice2.Visible = true;
                    colContionPrice2.VisibleIndex = 10;
                    break;

                default:
                    break;
            }
        }


        private bool CheckBasketContins()
        {
            if (basketSrc.ContainsKey(TgtBasketName))
            {
                return true;
            }
            return false;
        }

        private void btnInitBuy_Click(object sender, EventArgs e)
        {
            // Resets the price-type choices for buying before the rows are built. The sell button
            // passes false for the same step.
            this.InitOrderPirceType();
            ProductOrder(Jallazo.Common.ApiToraDirectionType.Buy);
        }

        private void btnInitSell_Click(object sender, EventArgs e)
        {
            this.InitOrderPirceType(false);
            ProductOrder(Jallazo.Common.ApiToraDirectionType.Sell);
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void gridViewBasket_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colOrderPrice)
            {
                try
                {
                    AppContitonBasketOrderData tiger = (AppContitonBasketOrderData)gridViewBasket.GetRow(e.RowHandle);
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// Handles a change of order price type in one grid row. It sets the row's order price to
        /// suit the new type and then rebinds the grid.
        /// </summary>
        private void repositoryItemComboBox1_EditValueChanged(object sender, EventArgs e)
        {
            // 价格类型修改
            bool bResertGrid = false;
            int currRowIndex = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData tiger = (AppContitonBasketOrderData)gridViewBasket.GetRow(currRowIndex);
            if (tiger == null)
            {
                return;
            }
            string pruceStr = ((DevExpress.XtraEditors.ComboBoxEdit)sender).EditValue.ToString();
            tiger.OrderPriceType = pruceStr;
            // A five-level market type keeps a price of 0, except on the two exchanges checked
            // here. There, a buy uses the upper limit price and a sell uses the lower limit price,
            // when the security is found.
            if (tiger.OrderPriceType.Contains("五档"))
            {
                tiger.OrderPrice = 0;
                if (tiger.ExchangeID == TTORATstpExchangeIDType.ExchangeIDType_SSE.GetEnumFieldDescription() ||
                    tiger.ExchangeID == TTORATstpExchangeIDType.ExchangeIDType_SZE.GetEnumFieldDescription())//是否沪深
                {
                    AppInstrumentData security = PresenterHelper.FindSecurity(tiger.SecurityID + "." + tiger.ExchangeID);
                    if (security != null)
                    {
                        if (tiger.cDirection == ((char)Jallazo.Common.ApiToraDirectionType.Buy))
                        {
                            tiger.OrderPrice = security.UpperLimitPrice;
                        }
                        else
                        {
                            tiger.OrderPrice = security.LowerLimitPrice;
                        }
                    }
                }
            } //以触发价格委托
            else if (tiger.OrderPriceType == TTORATstpTriggerOrderPriceTypeType.Self_FIX.GetEnumFieldDescription())
            {
                bResertGrid = true;
                if (tiger.OrderPrice == 0)
                {
                    tiger.OrderPrice = tiger.ContionPrice;
                }
                foucedRowIndex = currRowIndex;
            }
            else if ("涨停价".Equals(tiger.OrderPriceType) || "跌停价".Equals(tiger.OrderPriceType))
            {
                AppInstrumentData security = PresenterHelper.FindSecurity(tiger.SecurityID + "." + tiger.ExchangeID);
                if (security != null && security.bPriceLimit)
                {
                    tiger.OrderPrice = "涨停价".Equals(tiger.OrderPriceType) ? security.UpperLimitPrice : security.LowerLimitPrice;
                }
                else
                {
                    tiger.OrderPrice = 0;
                }
            }
            else
            {
                tiger.OrderPrice = 0;
            }
            ResertBingSource(bResertGrid);
        }
        private void btnOrder_Click(object sender, EventArgs e)
        {
            OrderInsert();
        }

        /// <summary>
        /// Handles an edit of a row's main condition percentage. It converts the value into a price
        /// with the row's own base-price type and cost prices. Text that is not a number leaves the
        /// row unchanged.
        /// </summary>
        private void repositoryItemTextEdit4_EditValueChanged(object sender, EventArgs e)
        {
            int last = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData tiger = (AppContitonBasketOrderData)gridViewBasket.GetRow(last);
            if (tiger == null)
            {
                return;
            }
            if (!Double.TryParse(((DevExpress.XtraEditors.TextEdit)sender).Text, out double temp))
            {
                return;
            }
            double tempPrice = presenter.GetPencentOrPrice(tiger.SecurityID, tiger.ExchangeID, temp, false, tiger.CondBasePriceType, tiger.PositionHoldingCostPrice, tiger.PositionCostPrice);
            tiger.ContionPecent = temp;
            tiger.ContionPrice = tempPrice;

            ResertBingSource(false);
        }

        /// <summary>
        /// Handles an edit of the second-condition percentage. It is always converted against the
        /// last price with zero cost prices, which matches how MarkeUpContionBaseketData fills it.
        /// </summary>
        private void repositoryItemTextEdit5_EditValueChanged(object sender, EventArgs e)
        {
            int last = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData tiger = (AppContitonBasketOrderData)gridViewBasket.GetRow(last);
            if (tiger == null)
            {
                return;
            }

            if (!Double.TryParse(((DevExpress.XtraEditors.TextEdit)sender).Text, out double temp))
            {
                return;
            }
            double tempPrice = presenter.GetPencentOrPrice(tiger.SecurityID, tiger.ExchangeID, temp, false, CondBasePriceType.LastPrice, 0, 0);
            tiger.ContionPecent2 = temp;
            tiger.ContionPrice2 = tempPrice;

            ResertBingSource(false);
        }

        /// <summary>
        /// Switches the order-price editor on or off as the mouse moves, based on the focused row.
        /// Only five-level types on the two exchanges, or the self-fixed type, allow editing.
        /// </summary>
        private void repositoryItemTextEdit2_MouseMove(object sender, MouseEventArgs e)
        {
            int last = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData tiger = (AppContitonBasketOrderData)gridViewBasket.GetRow(last);
            if (tiger == null)
            {
                return;
            }
            if ((tiger.OrderPriceType.Contains("五档") && (tiger.ExchangeID == TTORATstpExchangeIDType.ExchangeIDType_SSE.GetEnumFieldDescription() || tiger.ExchangeID == TTORATstpExchangeIDType.ExchangeIDType_SZE.GetEnumFieldDescription()))
                || tiger.OrderPriceType == TTORATstpTriggerOrderPriceTypeType.Self_FIX.GetEnumFieldDescription())
            {
                ((DevExpress.XtraEditors.TextEdit)sender).Enabled = true;
            }
            else
            {
                ((DevExpress.XtraEditors.TextEdit)sender).Enabled = false;
            }
            // Limit-up and limit-down types always disable the editor, overriding the check above.
            if ((tiger.OrderPriceType.Contains("涨停价") || tiger.OrderPriceType.Contains("跌停价")))
            {
                ((DevExpress.XtraEditors.TextEdit)sender).Enabled = false;
            }
        }


        /// <summary>
        /// Collects the selected rows, checks them and sends them after confirmation. The first
        /// invalid row stops the whole send and focuses the cell at fault.
        /// </summary>
        void OrderInsert()
        {
            List<AppContitonBasketOrderData> tempOrder = new List<AppContitonBasketOrderData>();
            // Loops over the grid's visible rows in display order, so filtered-out rows are
            // skipped even when they are selected.
            for (int i = 0; i < gridViewBasket.RowCount; i++)
            {
                // If reading a row throws, that row is left out of the send set and the loop goes
                // on.
                try
                {
                    // 绕过分组，获取在数据中的真正行号 
                    int dataGridRowIndex = this.gridViewBasket.GetDataSourceRowIndex(i);
                    AppContitonBasketOrderData tiger = appConditionalDataSource[dataGridRowIndex] as AppContitonBasketOrderData;
                    if (tiger.Selected)
                    {
                        if (tiger.OrderPriceType.Contains("五档"))
                        {
                            if (!PresenterHelper.IsSupportPriceType(tiger.SecurityID, tiger.ExchangeID, tiger.OrderPriceType))
                            {
                                MessageBox.Show(tiger.SecurityID + "-" + tiger.SecurityName + "不支持报价类型：" + tiger.OrderPriceType + ".");
                                FocusErrorColumn(tiger, colPriceType);
                                return;
                            }
                        }
                        // A selected row with a condition price of zero or less blocks the send.
                        if (tiger.ContionPrice <= 0)
                        {
                            MessageBox.Show(tiger.SecurityID + "-" + tiger.SecurityName + "触发价格不合法.");
                            FocusErrorColumn(tiger, colTigerPrice);
                            return;
                        }
                        tempOrder.Add(tiger);
                    }
                }
                catch
                {
                }
            }
            var countCnt = tempOrder.Count;
            if (countCnt <= 0)
            {
                MessageBox.Show("请选择需要委托的策略");
                return;
            }

            // Keys are code-name strings, so duplicate entries collapse into one. Securities with
            // no cached market data never count as triggering at once.
            var nowTrigger = new HashSet<string>();
            tempOrder.ForEach(x =>
            {
                if (this.isCurMarketSatisfiedCondition(x.SecurityID, x.ExchangeID, (TTORATstpContingentConditionType)x.cContingentCondition, x.ContionPrice))
                {
                    nowTrigger.Add(x.SecurityID + "-" + x.SecurityName);
                }
            });

            DialogResult isInsert = DialogResult.No;
            if (nowTrigger.Count > 0)
            {
                // Above three names, only the first three are listed. For example, five rows that
                // would trigger at once show three names followed by "etc." and the total count of
                // selected rows.
                if (nowTrigger.Count > 3)
                {
                    isInsert = MessageBox.Show(string.Format("{0}等将会立即触发，确定要委托选中的{1}条策略?", string.Join("、", nowTrigger.Take(3)), countCnt), "委托提示", MessageBoxButtons.YesNo);
                }
                else
                {
                    isInsert = MessageBox.Show(string.Format("{0}将会立即触发，确定要委托选中的{1}条策略?", string.Join("、", nowTrigger), countCnt), "委托提示", MessageBoxButtons.YesNo);
                }
            }
            else
            {
                isInsert = MessageBox.Show(string.Format("确定要委托选中的{0}条策略?", countCnt), "委托提示", MessageBoxButtons.YesNo);
            }

            // Above the configured limit, a second prompt replaces the first answer, so only this
            // answer decides whether the orders are sent.
            if (tempOrder.Count > Global.maxConderLimitTime)
            {
                isInsert = MessageBox.Show(string.Format("条件单上限{0}条，是否继续发送？", Global.maxConderLimitTime), "委托提示", MessageBoxButtons.YesNo);
            }
            if (isInsert == DialogResult.Yes)
            {
                // Sends each row in order, pausing 10 ms after each one on the calling thread. The
                // form closes only after all the calls return.
                tempOrder.ForEach(x =>
                {
                    presenter.OrderInsert(x);
                    System.Threading.Thread.Sleep(10);
                });
                Close();
            }
        }


        /// <summary>
        /// 聚焦到错误列
        /// </summary>
        /// <param name="errItem"></param>
        /// <param name="col"></param>
        private void FocusErrorColumn(AppContitonBasketOrderData errItem, GridColumn col)
        {
            // Finds the grid row whose Key matches. Focus is first moved to a neighbouring row, so
            // the following assignment always changes focus, even when that row was already
            // focused. The cell's editor is then opened.
            for (int i = 0; i < gridViewBasket.RowCount; i++)
            {
                if ((gridViewBasket.GetRow(i) as AppContitonBasketOrderData).Key == errItem.Key)
                {
                    gridViewBasket.FocusedRowHandle = i > 0 ? i - 1 : i + 1;
                    gridViewBasket.FocusedRowHandle = i;
                    gridViewBasket.FocusedColumn = col;
                    gridViewBasket.ShowEditor();
                }
            }
        }


        /// <summary>
        /// 市场数据是否满足设定的条件
        /// </summary>
        /// <param name="securityId"></param>
        /// <param name="exchangeId"></param>
        /// <param name="condType"></param>
        /// <param name="trgPrice"></param>
        bool isCurMarketSatisfiedCondition(string securityId, string exchangeId, TTORATstpContingentConditionType condType, double trgPrice)
        {
            var security = PresenterHelper.FindSecurity($"{securityId}.{exchangeId}");
            if (security == null)
            {
                return false;
            }
            var market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId);
            if (market == null)
            {
                return false;
            }
            // Each case compares one quote field with the trigger: last price, best ask or best
            // bid. For example, a last price of 10.5 against a trigger of 10.2 passes the
            // greater-or-equal case.
            switch (condType)
            {
                //价格大于等于条件价格
                case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterEqualStopPrice:
                    return market.LastPrice >= trgPrice;
                //价格小于等于条件价格
                case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserEqualStopPrice:
                    return market.LastPrice <= trgPrice;
                //价格上穿条件价格
                case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice:
                    return market.AskPrice1 >= trgPrice;
                //价格下穿条件价格
                case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice:
                    return market.AskPrice1 <= trgPrice;
                //价格上穿条件价格
                case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice:
                    return market.BidPrice1 >= trgPrice;
                //价格下穿条件价格
                case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice:
                    return market.BidPrice1 <= trgPrice;
                // An unlisted condition type is never treated as triggering at once.
                default:
                    return false;
            }
        }
        private void ceCrossTrans_CheckedChanged(object sender, EventArgs e)
        {
            // 修改条件单类型
            this.InitOrderPirceType();
            // When checked, the cross spin edit becomes the active trigger editor and is filled
            // with the remembered trigger value. Both order buttons are shown.
            if (ceCrossTrans.Checked)
            {
                this.seSPCTriggerPrice = this.seCrossPrice;
                this.seCrossPrice.Enabled = true;
                this.seSPCTriggerPrice.Focus();
                this.seSPCTriggerPrice.Value = spcTriggerPrice;

                this.lciSellOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciBuyOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                // When unchecked, the current value is saved to spcTriggerPrice for a mode checked
                // later, and the cross and rebound inputs are disabled and zeroed.
                this.spcTriggerPrice = this.seCrossPrice.Value;
                this.seCrossPrice.Enabled = false;
                this.seReboundBrokenPrice.Enabled = false;
                this.seReboundPrice.Enabled = false;
                this.seCrossPrice.Value = 0M;
                this.seReboundPrice.Value = 0M;
                this.seReboundBrokenPrice.Value = 0M;
            }
        }

        private void ceBrokenTrans_CheckedChanged(object sender, EventArgs e)
        {
            // 修改条件单类型
            this.InitOrderPirceType();
            if (ceBrokenTrans.Checked)
            {
                // Same as cross mode, but the break spin edit becomes the active trigger editor.
                this.seSPCTriggerPrice = this.seBrokenPrice;
                this.seBrokenPrice.Enabled = true;
                this.seSPCTriggerPrice.Focus();
                this.seSPCTriggerPrice.Value = spcTriggerPrice;
                this.lciSellOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciBuyOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                // The break value is saved before zeroing. This branch zeroes the cross value too,
                // along with both rebound inputs.
                this.spcTriggerPrice = this.seBrokenPrice.Value;
                this.seBrokenPrice.Enabled = false;
                this.seBrokenPrice.Value = 0M;
                this.seCrossPrice.Value = 0M;
                this.seReboundBrokenPrice.Enabled = false;
                this.seReboundPrice.Enabled = false;
                this.seReboundPrice.Value = 0M;
                this.seReboundBrokenPrice.Value = 0M;
            }
        }

        private void ceReboundBuyTrans_CheckedChanged(object sender, EventArgs e)
        {
            // 修改条件单类型
            this.InitOrderPirceType();
            if (ceReboundBuyTrans.Checked)
            {
                // Rebound-buy mode activates both rebound inputs, seeds both with the remembered
                // value and relabels them for a break-down followed by a rebound. It shows only
                // the buy button.
                this.seSPCTriggerPrice = this.seReboundBrokenPrice;
                this.seReboundBrokenPrice.Enabled = true;
                this.seReboundPrice.Enabled = true;
                this.seSPCTriggerPrice.Focus();
                this.seSPCTriggerPrice.Value = spcTriggerPrice;
                this.lciFDLMCSTip.Text = "涨幅下破至";
                this.lciFTHL2Tip.Text = "最新涨幅反弹至";
                this.seReboundBrokenPrice.Enabled = true;
                this.seReboundPrice.Value = spcTriggerPrice;
                this.seReboundPrice.Enabled = true;
                this.lciSellOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciBuyOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                // When unchecked, the break-down value is saved to spcTriggerPrice, and both
                // rebound inputs are disabled and zeroed.
                this.spcTriggerPrice = this.seReboundBrokenPrice.Value;
                this.seReboundBrokenPrice.Enabled = false;
                this.seReboundPrice.Enabled = false;
                this.seReboundBrokenPrice.Value = 0M;
                this.seReboundPrice.Value = 0M;
            }
        }
    }
}
