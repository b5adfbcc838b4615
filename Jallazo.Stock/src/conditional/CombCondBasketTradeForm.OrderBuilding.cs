/*
 * Turns a chosen basket, an order policy and a user-written condition expression into a grid of
 * per-stock conditional orders, then sends the rows the user keeps to the presenter. The policy
 * and basket combo boxes decide which inputs are shown. ProductOrder checks the basket and the
 * expression, asks the presenter for per-stock volumes, and fills combCondOrderSrc, which is bound
 * to the grid through bsCombCondBasket. The select-all and invert check boxes change each row's
 * Selected flag. OrderInsert enforces the daily limit, asks for confirmation and converts each
 * selected row with MakeupCondOrderField. VerifyCondLogic must run before GetCondParam, because it
 * sets the condLogic field that GetCondParam and the row builder read.
 */
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public partial class CombCondBasketTradeForm : DevExpress.XtraEditors.XtraForm, IStkCombCondBasketTradeView<StockCombCondTradePresenter>
    {
        /// <summary>
        /// Fills the combo box with each enum value's description, adding empty text for a value
        /// without one, and then selects the first entry.
        /// </summary>
        private void InitComboxBoxContent(DevExpress.XtraEditors.ComboBoxEdit cbe, Enum[] values)
        {
            // BeginUpdate and EndUpdate bracket the clear-and-refill, so the item list is rebuilt
            // as one batch rather than once per added item.
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(values[i].GetEnumFieldDescription() ?? "");
            }

            cbe.Properties.EndUpdate();
            // Selecting index 0 after EndUpdate makes the first value the current choice, and
            // raises SelectedIndexChanged when the index actually changes.
            cbe.SelectedIndex = 0;
        }

        /// <summary>
        /// Works like InitComboxBoxContent, but each entry is prefixed with its zero-based
        /// position, such as "0-desc" or "1-desc", so the text shows its index in values. A null
        /// description gives just "2-".
        /// </summary>
        private void InitComboxBoxContentWithIndex(DevExpress.XtraEditors.ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, values[i].GetEnumFieldDescription()));
            }

            cbe.Properties.EndUpdate();
            cbe.SelectedIndex = 0;
        }

        /// <summary>
        /// Ratio layout used by the two holdings policies. It hides the amount/volume and
        /// basket-volume inputs and shows the ratio and percent inputs.
        /// </summary>
        private void UpdateInputControlForRatio()
        {
            lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; //持仓0
            lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void UpdateInputControl()
        {
            // The switch reads the current policy. PrivateWISHARE1, PrivateMyPosionLight and any
            // policy not listed leave every visibility as it was.
            BasketTradePolicyType bsTradePolicy = TgtOrderPolicyType;
            // 按权重下单
            // 按权重下单--减仓
            // 按权重下单--清仓(卖出方向有效)
            switch (bsTradePolicy)
            {
                case BasketTradePolicyType.PrivateWISHARE: // 按权重下单
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciVolumeOrMoney.Text = "权重金额";

                    break;
                case BasketTradePolicyType.PrivateWISHARE1: // 按权重下单--减仓
                    break;
                case BasketTradePolicyType.PrivateWISHARE2: // 按权重下单--清仓(卖出方向有效)
                    lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    break;
                case BasketTradePolicyType.PrivateFIX_MONEY: // 固定金额
                    // In fixed-amount mode a zero amount becomes 10000, and the spinner then
                    // allows decimals and steps by 10000.
                    if (this.seMoney.Value == 0)
                    {
                        this.seMoney.Value = 10000m;
                    }

                    this.seMoney.Properties.IsFloatValue = true;
                    this.seMoney.Properties.Increment = 10000;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; //持仓0
                    lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciVolumeOrMoney.Text = "固定金额";

                    break;
                case BasketTradePolicyType.PrivateFIX_VOLUME: // 固定数量
                    // Fixed volume reuses the same seMoney spinner. A zero value, or one above
                    // int.MaxValue, resets to 100. Any other value is cut to a whole number, so
                    // 12345.67 becomes 12345.
                    decimal val = this.seMoney.Value;
                    if (val == 0m || val > int.MaxValue)
                    {
                        this.seMoney.Value = 100;
                    }
                    else
                    {
                        this.seMoney.Value = (int)val;
                    }
                    // From here the spinner only takes integers and steps by 100, which matches
                    // the reset value above.
                    this.seMoney.Properties.IsFloatValue = false;
                    this.seMoney.Properties.Increment = 100;
                    lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; //持仓0
                    lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lciVolumeOrMoney.Text = "固定数量";

                    break;
                case BasketTradePolicyType.PrivateMyPosion: // 我的持仓
                    // Builds a basket from current holdings and stores it in basketSrc under its
                    // own name, replacing any earlier basket of that name. Index 0 of cbeBaskets
                    // is then taken to be that holdings entry.
                    GBasketData basket = presenter.GenStockPositionBasket(false);
                    if (basket != null)
                        basketSrc[basket.BasketName] = basket;
                    cbeBaskets.SelectedIndex = 0; //我的持仓
                    UpdateInputControlForRatio();

                    break;
                case BasketTradePolicyType.PrivateMyPosionLight: //我的持仓-减仓
                    break;
                case BasketTradePolicyType.PrivateMyPosionClear: //我的持仓-清仓
                    // Same as the holdings case, but it passes true to GenStockPositionBasket
                    // instead of false.
                    GBasketData basket2 = presenter.GenStockPositionBasket(true);
                    if (basket2 != null)
                        basketSrc[basket2.BasketName] = basket2;
                    cbeBaskets.SelectedIndex = 0; //我的持仓
                    UpdateInputControlForRatio();
                    break;
            }
        }

        private void CbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The holdings basket, shown as "我的持仓", gets the holdingbasketPolicys list and every
            // other basket gets basketPolicys. Either refill selects the first policy.
            string curBasketName = this.cbeBaskets.Text;
            if (!string.IsNullOrEmpty(curBasketName))
            {
                if (curBasketName == "我的持仓")
                {
                    InitComboxBoxContentWithIndex(this.cbeBasketOrderPolicy, this.holdingbasketPolicys);

                }
                else
                {
                    InitComboxBoxContentWithIndex(this.cbeBasketOrderPolicy, this.basketPolicys);
                }

            }
        }

        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // emptySpaceItem3's minimum width is set to emptySpaceItem1's width while the
            // visibilities change, and set to 10 after they are done.
            emptySpaceItem3.MinSize = new System.Drawing.Size(emptySpaceItem1.Width, emptySpaceItem3.MinSize.Height);
            // The price and price-percent inputs appear only for the "自定义价格" (custom price) type.
            lciOrderPrice.Visibility = "自定义价格".Equals(orderPriceTypeStr) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciPricePercent.Visibility = lciOrderPrice.Visibility;
            //条件单：设置触发价格的跳数
            if (TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == this.cbeOrderPriceType.SelectedItem.ToString()) != 0)
            {
                // FirstOrDefault returns the zero enum value when no trigger type description
                // matches the selected text. So the tick inputs appear only when the text matches
                // a trigger type with a non-zero value.
                lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            emptySpaceItem3.MinSize = new System.Drawing.Size(10, emptySpaceItem3.MinSize.Height);

        }

        private void BtnInitBuy_MouseClick(object sender, MouseEventArgs e)
        {
            // Buy and sell both go through ProductOrder, which gets only the direction from each
            // button.
            ProductOrder(ApiToraDirectionType.BUY);
        }

        private void BtnInitSell_MouseClick(object sender, MouseEventArgs e)
        {
            ProductOrder(ApiToraDirectionType.SELL);
        }

        private void ProductOrder(ApiToraDirectionType atdt)
        {
            // With no basket name chosen, nothing happens and no message is shown.
            if (string.IsNullOrEmpty(this.TgtBasketName))
            {
                return;
            }

            //验证组合
            if (!this.CheckBasketContins())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("篮子不存在");
                return;
            }


            // Must run before GetCondParam, because it stores the normalised expression in
            // condLogic. If it fails, the grid keeps its current rows.
            if (!VerifyCondLogic(out var errMsg))
            {
                MessageBox.Show(errMsg);
                return;
            }
            string condParam = GetCondParam();

            // Rebuilds the grid's price-type editor list before the rows are made, so the row
            // price strings are among its choices.
            InitRepositoryOrderPirceType();
            GBasketData basket;
            if (basketSrc.TryGetValue(this.TgtBasketName, out basket))
            {
                // TgtBasketOrderName holds the basket that last filled the grid. Rebuilding the
                // same basket asks first, and choosing No keeps the current rows.
                if (!string.IsNullOrEmpty(TgtBasketOrderName) && TgtBasketOrderName == TgtBasketName)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("已有同名篮子，是否清除原篮子数据？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The presenter works out each stock's volume from the basket, the policy, the
                // basket volume, the ratio, the fixed amount and the direction. A null result
                // leaves the grid unchanged.
                List<GBasketItemData> stkVol = presenter.CalcVolumeByPolicy(basket, this.TgtOrderPolicyType,
                    this.TgtBasketVolume, this.TgtRatio, this.TgtFixMoney, atdt);
                if (stkVol != null)
                {
                    bool needWarn = false;
                    // Sets needWarn if any stock has cached market data flagged NeedWarnRisk. The
                    // return only leaves the lambda for the current item, so the scan goes on, but
                    // the flag stays true once set.
                    stkVol.ForEach(x =>
                        {
                            AppMarketData mkt = PresenterHelper.FindCacheMarket(x.StockID, x.ExchangeID, true);
                            if (mkt != null && mkt.NeedWarnRisk)
                            {
                                needWarn = true;
                                return;
                            }
                        });
                    // One confirmation covers the whole basket. Any answer but Yes stops before
                    // combCondOrderSrc is cleared.
                    if (needWarn)
                    {
                        StringBuilder warnMsg = new StringBuilder();
                        warnMsg.AppendLine("特殊风险：篮子中含有REITs基金近20日涨跌幅超20%或当日涨跌幅超5%的股票，注意风险；");
                        warnMsg.AppendLine("是否继续该委托？");
                        if (MessageBox.Show(warnMsg.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    // The grid list is emptied and rebuilt from stkVol in the order the presenter
                    // returned.
                    this.combCondOrderSrc.Clear();
                    string pTemp;
                    bool isLimited;
                    stkVol.ForEach(x =>
                        {
                            AppCombCondBasketOrderData orderData = new AppCombCondBasketOrderData();
                            pTemp = x.StockID + "." + x.ExchangeID;
                            AppInstrumentData inst = PresenterHelper.FindSecurity(pTemp);
                            // A stock whose security lookup fails gets no row. Because Key is set
                            // from the count before Add, the rows that are kept are still numbered
                            // 1, 2, 3 and so on.
                            if (inst == null)
                                return;
                            orderData.SecurityID = x.StockID;
                            orderData.ExchangeID = inst.exchangeId;
                            orderData.SecurityName = inst.SecurityName;

                            orderData.Volume = x.Volume;
                            // The direction enum is cast straight to its char value for the row.
                            orderData.Direction = (char)atdt;
                            orderData.OrderPriceType = this.orderPriceTypeStr;

                            double ratio = (double)this.seOrderRatio.Value;
                            // isLimited is true when the chosen price type is a trigger type.
                            // GetOrderPric gets it with the seOrderRatio value and whether the
                            // order is a buy.
                            isLimited = TrgOrderPriceTypes.Select(t => t.GetEnumFieldDescription()).Contains(this.orderPriceTypeStr);
                            orderData.OrderPrice = presenter.GetOrderPric(x.StockID, x.ExchangeID, this.orderPriceTypeStr, isLimited, ratio,
                                                        atdt == ApiToraDirectionType.BUY);
                            // A zero-volume row starts unselected. When ck_ALL is unchecked, every
                            // new row starts unselected.
                            orderData.Selected = x.Volume > 0;
                            orderData.Key = this.combCondOrderSrc.Count + 1;
                            // Every row shares the same condition string and expression, captured
                            // once before the loop.
                            orderData.CondParam = condParam;
                            orderData.CondLogic = condLogic;
                            orderData.PriceTick = (double)inst.PriceTick;
                            orderData.ProductId = inst.ProductId;
                            // The MACD and KDJ settings are joined as "p1,p2,p3" from the current
                            // configuration when each row is built.
                            orderData.MACDParam = PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam1 + "," +
                                PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam2 + "," +
                                PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam3;
                            orderData.KDJParam = PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam1 + "," +
                                PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam2 + "," +
                                PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam3;
                            orderData.PriceTicks = (int)sePriceTicks.Value;
                            if (!this.ck_ALL.Checked)
                                orderData.Selected = false;
                            this.combCondOrderSrc.Add(orderData);
                        });
                    this.bsCombCondBasket.DataSource = combCondOrderSrc;
                    this.bsCombCondBasket.ResetBindings(false);
                    // Records which basket filled the grid, for the same-name prompt above.
                    this.TgtBasketOrderName = this.TgtBasketName;
                    DoChangeOrderCKEStatus();
                }
            }
        }

        private string GetCondParam()
        {
            // Splitting on 且 (and), 或 (or) and parentheses leaves the condition names. For
            // example, "A且(B或C)" gives A, B and C, and a name used twice appears twice.
            var list = condLogic.Split(new[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).ToList();//条件名称
            //条件框参数-chbCond的TAG属性拼接
            List<string> allCondParamList = new List<string>();
            List<string> condParamList = new List<string>();
            list.ForEach(x =>
            {
                condParamList.Clear();
                condParamList.Add(x);
                // Relies on control names of the form prefix_name_order. Each name's controls are
                // matched on the second segment and ordered by the third as text, so "10" sorts
                // before "2".
                allCondCtrlSrc.FindAll(c => c.Name.Split('_')[1] == x).OrderBy(t => t.Name.Split('_')[2]).ToList().ForEach(t =>
                {
                    if (!(t is DevExpress.XtraEditors.CheckEdit) && !(t is DevExpress.XtraEditors.LabelControl))
                    {
                        // Check boxes and labels carry no parameter. A SpinEdit gives its numeric
                        // value and any other control gives its Text.
                        condParamList.Add(t is DevExpress.XtraEditors.SpinEdit ? ((t as DevExpress.XtraEditors.SpinEdit).Value).ToString() : t.Text);
                    }
                });
                // Each condition becomes "name#p1#p2". For example, A with spinner 5 and text x
                // gives "A#5#x", and the conditions are joined with ';' as "A#5#x;B#…".
                allCondParamList.Add(string.Join("#", condParamList));
            });
            return string.Join(";", allCondParamList);
        }

        bool CheckBasketContins()
        {
            // The basket exists only if basketSrc has a key equal to TgtBasketName.
            return this.basketSrc.ContainsKey(this.TgtBasketName);
        }

        bool VerifyCondLogic(out string errMsg)
        {
            errMsg = string.Empty;
            //验证条件逻辑合法性
            this.condLogic = this.teCondLogic.Text.Replace('（', '(').Replace('）', ')');
            // Rejects a blank expression, one that starts or ends with 且 or 或, adjacent operators,
            // "()", ")(", and unequal counts of '(' and ')'. Only the counts are compared, not the
            // order of the parentheses.
            if (string.IsNullOrWhiteSpace(this.condLogic) || this.condLogic.StartsWith("且") || this.condLogic.StartsWith("或") ||
                this.condLogic.EndsWith("且") || this.condLogic.EndsWith("或") || this.condLogic.Contains("或且") || this.condLogic.Contains("且或") ||
                this.condLogic.Contains("且且") || this.condLogic.Contains("或或") || this.condLogic.Contains("()") || this.condLogic.Contains(")(") ||
                this.condLogic.Where(x => x == '(').Count() != this.condLogic.Where(x => x == ')').Count())
            {
                errMsg = "无效的条件逻辑.";
                return false;
            }
            else
            {
                List<string> list = this.condLogic.Split(new[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).ToList();//条件名称
                // Only check-box controls define valid condition names. They are matched on the
                // second '_' segment of their name.
                List<Control> chbCondSrc = allCondCtrlSrc.FindAll(x => x is DevExpress.XtraEditors.CheckEdit);//条件框类型:复选框
                foreach (var item in list)
                {
                    var chb = chbCondSrc.Find(t => t.Name.Split('_')[1] == item);
                    if (chb != null)
                    {
                        // Every name in the expression must have its check box ticked. For
                        // example, "A且B" with B unticked fails with "未勾选条件：B".
                        if ((chb as DevExpress.XtraEditors.CheckEdit).Checked) //必须为复选框选中状态
                            continue;
                        else
                        {
                            errMsg = "未勾选条件：" + item;
                            return false;
                        }
                    }
                    else
                    {
                        // A name with no matching check box fails the check, and the message
                        // quotes that name.
                        errMsg = "条件逻辑包含无效字符：" + item;
                        return false;
                    }
                }
            }
            return true;
        }

        //刷新gridcontrol绑定数据源,有需求需定位到刚刚编辑的前一行
        void ResertBingSource(bool isFcouedCell = false)
        {
            // Rebinds combCondOrderSrc to the binding source. When isFcouedCell is true, it
            // focuses row foucedRowIndex on the order-price column and opens its editor.
            this.bsCombCondBasket.DataSource = combCondOrderSrc;
            this.bsCombCondBasket.ResetBindings(false);
            if (isFcouedCell)
            {
                this.gridViewBasket.FocusedRowHandle = this.foucedRowIndex;
                this.gridViewBasket.FocusedColumn = colOrderPrice;
                this.gridViewBasket.ShowEditor();
            }
        }

        /// <summary>
        /// 删除选中的策略
        /// </summary>
        private void BtnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // Only rows selected among the grid's currently visible rows are collected. Rows
            // hidden by a filter stay, even if they are selected.
            List<AppCombCondBasketOrderData> sbCondOrders = GetSelectedConditionalBasketDataList(true);
            if (sbCondOrders != null)
            {
                if (sbCondOrders.Count <= 0)
                    return;
                DialogResult dr = MessageBox.Show(string.Format("确定要删除选中的{0}条策略?", sbCondOrders.Count), "删除提示", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // Removal goes by object from combCondOrderSrc, and the grid is then rebound
                    // to show the result.
                    sbCondOrders.ForEach(x => this.combCondOrderSrc.Remove(x));
                    ResertBingSource();
                }
            }
        }

        /// <summary>
        /// 获取选中的篮子
        /// </summary>
        /// <param name="isDeleted"></param>
        private List<AppCombCondBasketOrderData> GetSelectedConditionalBasketDataList(bool isDeleted)
        {
            List<AppCombCondBasketOrderData> rst = new List<AppCombCondBasketOrderData>();
            // Walks visible grid rows and maps each one to its data-source index before reading
            // bsCombCondBasket. With isDeleted false, nothing is added, so the list is always
            // empty.
            for (int i = 0; i < this.gridViewBasket.RowCount; i++)
            {
                try
                {
                    int rowIndex = this.gridViewBasket.GetDataSourceRowIndex(i);
                    AppCombCondBasketOrderData rowData = this.bsCombCondBasket[rowIndex] as AppCombCondBasketOrderData;
                    if (isDeleted && rowData.Selected)
                    {
                        rst.Add(rowData);
                    }
                }
                catch { }
            }
            return rst;
        }

        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void BtnOrder_MouseClick(object sender, MouseEventArgs e)
        {
            // Orders are refused while the market-data connection is down, before any row is
            // collected.
            if (!presenter.IsMdConnect())
            {
                MessageBox.Show("行情服务器无法连接");
                return;
            }
            OrderInsert();
        }

        private void GridViewBasket_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Changing a filter changes which rows are visible, so the order status is recomputed.
            DoChangeOrderCKEStatus();
        }

        private void Ck_NALL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_NALL.Checked)
            {
                if (this.ck_ALL.Checked)
                {
                    // The handler is detached while ck_ALL is unchecked. Otherwise
                    // Ck_ALL_CheckedChanged would clear every row and uncheck ck_NALL before the
                    // inversion runs.
                    this.ck_ALL.CheckedChanged -= Ck_ALL_CheckedChanged;//设置不是全选
                    this.ck_ALL.Checked = false;
                    this.ck_ALL.CheckedChanged += Ck_ALL_CheckedChanged;
                }
                for (int i = 0; i < combCondOrderSrc.Count; i++)
                {
                    AppCombCondBasketOrderData item = combCondOrderSrc[i];
                    // Inverts each row in the full list, including rows hidden by a filter. For
                    // example, a selected row becomes unselected.
                    item.Selected = !item.Selected;//将选择转换为反选
                }
                ResertBingSource();
            }
            DoChangeOrderCKEStatus();
        }

        private void Ck_ALL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_ALL.Checked)
            {
                // Unchecking ck_NALL raises Ck_NALL_CheckedChanged. While it is unchecked, that
                // handler only refreshes the status, so no inversion happens.
                this.ck_NALL.Checked = false;
                for (int i = 0; i < combCondOrderSrc.Count; i++)
                    combCondOrderSrc[i].Selected = true;
                ResertBingSource();
            }
            else
            {
                this.ck_NALL.Checked = false;
                for (int i = 0; i < combCondOrderSrc.Count; i++)
                    combCondOrderSrc[i].Selected = false;
                ResertBingSource();
            }
            DoChangeOrderCKEStatus();
        }

        private void OrderInsert()
        {
            List<AppCombCondBasketOrderData> sbCondOrders = new List<AppCombCondBasketOrderData>();
            // Collects selected rows among the visible grid rows only, using the same lookup and
            // skip-on-error steps as the delete path.
            for (int i = 0; i < this.gridViewBasket.RowCount; i++)
            {
                try
                {
                    int rowIndex = this.gridViewBasket.GetDataSourceRowIndex(i);
                    AppCombCondBasketOrderData rowData = this.bsCombCondBasket[rowIndex] as AppCombCondBasketOrderData;
                    if (rowData.Selected)
                    {
                        sbCondOrders.Add(rowData);
                    }
                }
                catch { }
            }
            int selectCount = sbCondOrders.Count;
            if (selectCount <= 0)
            {
                return;
            }
            // The limit is 300 orders a day, counting orders already made. For example, 250
            // existing plus 60 selected is 310, so the message shows 50 left and nothing is sent.
            if (presenter.GetCurStkCombCondOrders().Count >= 300)
            {
                MessageBox.Show("今日组合条件单已达上限：300条.");
                return;
            }
            else if ((presenter.GetCurStkCombCondOrders().Count + selectCount) > 300)
            {
                int overPlusOrders = 300 - presenter.GetCurStkCombCondOrders().Count;
                MessageBox.Show(string.Format("组合条件单上限为300条，选中：{0}条，剩余可创建：{1}条", selectCount, overPlusOrders > 0 ? overPlusOrders : 0));
                return;
            }
            else
            {
                // The tips dialog is shown unless the stored tips date equals today's date as
                // yyyyMMdd. Any answer but Yes stops the order.
                if (!DateTime.Now.ToString("yyyyMMdd").Equals(PrivateSettingConfigManager.PrivateSetting.StockConfig.CombCondTipsDate))
                {
                    CombCondTradeTips ct = new CombCondTradeTips(false);
                    if (ct.ShowDialog() != DialogResult.Yes)
                        return;
                }
            }
            DialogResult res = DialogResult.No;
            // At 200 or more selected rows, the prompt warns that each row needs its own
            // market-data subscription.
            if (selectCount >= 200)
            {
                res = MessageBox.Show(string.Format("需订阅{0}条行情，监控过多的股票有可能导致行情性能下降，您确定要继续么？", selectCount), "委托提示", MessageBoxButtons.YesNo);
            }
            else
            {
                res = MessageBox.Show(string.Format("确定要委托选中的{0}条策略?", selectCount), "委托提示", MessageBoxButtons.YesNo);
            }

            if (res == DialogResult.Yes)
            {
                // The presenter's message handler starts before any order is input. The form
                // closes after every selected row has been sent.
                presenter.StartMessageHandler();
                sbCondOrders.ForEach(x => presenter.InputCombCondOrder(MakeupCondOrderField(x)));
                this.Close();
            }
        }

        private AppCombCondOrderData MakeupCondOrderField(AppCombCondBasketOrderData orderData)
        {
            char orderPriceType, timeCondition, volumeCondition, trgOrderPriceType;
            // Gets the four order codes from the row's price-type text. Unknown text leaves every
            // code as '\0'.
            GetCombCondOrderPriceType(orderData.OrderPriceType, out orderPriceType, out timeCondition, out volumeCondition, out trgOrderPriceType);

            AppCombCondOrderData combCond = new AppCombCondOrderData();
            combCond.SecurityID = orderData.SecurityID;
            combCond.ExchangeID = orderData.ExchangeID;
            combCond.Direction = orderData.Direction;
            combCond.VolumeTotalOriginal = orderData.Volume;
            combCond.LimitPrice = orderData.OrderPrice;
            combCond.OrderPriceType = orderPriceType;
            combCond.TimeCondition = timeCondition;
            combCond.VolumeCondition = volumeCondition;
            combCond.CondLogic = orderData.CondLogic;
            combCond.CondParam = orderData.CondParam;
            combCond.PriceTick = orderData.PriceTick;
            combCond.ProductId = orderData.ProductId;
            combCond.MACDParam = orderData.MACDParam;
            combCond.KDJParam = orderData.KDJParam;

            // A trigger code of '1' comes from "自定义价格" and copies no tick count. Other trigger
            // codes copy PriceTicks.
            if (trgOrderPriceType != 0)
            {
                combCond.TriggerOrderPriceType = trgOrderPriceType;
                if (trgOrderPriceType != '1')
                    combCond.PriceTicks = orderData.PriceTicks;
            }
            else
            {
                // Plain exchange price types have no trigger code and are sent with '1', with no
                // ticks. For example, "限价" gets '1'.
                combCond.TriggerOrderPriceType = '1';
            }
            return combCond;
        }

        private void GetCombCondOrderPriceType(string orderType, out char priceType, out char timeCondition, out char volumeCondition, out char trgOrderPriceType)
        {
            // All four codes start at '\0', and only an exact text match to a case changes them.
            priceType = '\0';
            timeCondition = '\0';
            volumeCondition = '\0';
            trgOrderPriceType = '\0';
            switch (orderType)
            {
                case "限价":
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "本方最优":
                    priceType = '6';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "对手方最优":
                    priceType = '3';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                // The two best-five-levels types share price code '5' and differ only in time
                // condition, '1' against '3'.
                case "最优五档成交转撤销":
                    priceType = '5';
                    volumeCondition = '1';
                    timeCondition = '1';
                    break;
                case "最优五档成交转限价":
                    priceType = '5';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "立即成交转撤销":
                    priceType = '1';
                    volumeCondition = '1';
                    timeCondition = '1';
                    break;
                // "全额成交转撤销" differs from "立即成交转撤销" only in volume condition, '3' against '1'.
                case "全额成交转撤销":
                    priceType = '1';
                    volumeCondition = '3';
                    timeCondition = '1';
                    break;
                // The four trigger types use the same price, volume and time codes as "限价" and add
                // a trigger code. Their text must match the TrgOrderPriceTypes descriptions
                // exactly, or every code stays '\0'.
                case "自定义价格":
                    trgOrderPriceType = '1';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "卖一价":
                    trgOrderPriceType = '3';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "最新价":
                    trgOrderPriceType = '2';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "买一价":
                    trgOrderPriceType = '4';
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
            }
        }
        private void InitRepositoryOrderPirceType()
        {
            // Lists the six plain exchange types, then the description of each trigger type. These
            // are the strings GetCombCondOrderPriceType matches.
            repositoryOrderPriceType.Items.BeginUpdate();
            repositoryOrderPriceType.Items.Clear();
            repositoryOrderPriceType.Items.Add("最优五档成交转撤销");
            repositoryOrderPriceType.Items.Add("最优五档成交转限价");
            repositoryOrderPriceType.Items.Add("本方最优");
            repositoryOrderPriceType.Items.Add("对手方最优");
            repositoryOrderPriceType.Items.Add("立即成交转撤销");
            repositoryOrderPriceType.Items.Add("全额成交转撤销");
            repositoryOrderPriceType.Items.AddRange(TrgOrderPriceTypes.Select(x => x.GetEnumFieldDescription()).ToList());
            repositoryOrderPriceType.EndUpdate();
        }
    }
}
