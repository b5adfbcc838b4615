/*
 * Runs the right-hand trade area of the fund hedge view. It handles action buttons raised by the
 * order display for one or many orders: cancel, re-send, replace and re-place at market. It also
 * opens the add-position form and places ETF, basket and fund purchase/redemption orders from the
 * area's buttons. It builds and colours the banded grid of basket members. Order actions follow
 * one pattern: check the target, ask for confirmation only when the matching global setting is on,
 * then act and pass a "SecurityID_ExchangeIDStr" key to zdcbPresenter.SetDisCancleChangeCount.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Jallazo.Common.MetaData.PrivateSettingConfig;
using BandedGrid = DevExpress.XtraGrid.Views.BandedGrid;

namespace Jallazo.Stock.FundPur {
    public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<FundHedgeActionPresenter> {

        /// <summary>
        /// Dispatches on the integer in e.Tag. e.Target is one AppToraOrderData for tags 0, 1 and
        /// 2, and a List&lt;AppToraOrderData&gt; for 0x3E9, 0x3EA and 0x3EB. Any other tag falls
        /// through the switch with no action.
        /// </summary>
        private void TradeDispCtrl_OnLivingOrderActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            // Tag must hold a boxed int. Unboxing a null or a value of another type throws before
            // any case runs.
            int eventType = (int)e.Tag;

            switch (eventType)
            {
                // Cancels a single order. A cast target of null shows a prompt and stops before
                // any settings are read.
                case 0:
                    {
                        AppToraOrderData orderData = (AppToraOrderData)e.Target;
                        if (orderData == null)
                        {
                            MessageBox.Show("撤单前请先选择一条委托");
                            return;
                        }
                        DialogResult ret = DialogResult.Yes;
                        var setData = PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig;
                        // When the confirmation setting is off, ret keeps its initial Yes, so the
                        // cancel goes ahead without a dialog.
                        if (setData.Stock.CancleConfim)
                        {
                            ret = MessageBox.Show($"{orderData.SecurityName}:{orderData.VolumeTotal},是否要撤单？", "撤单", MessageBoxButtons.YesNo);

                        }
                        if (ret != DialogResult.Yes)
                        {
                            return;
                        }

                        // The key sent to zdcbPresenter joins SecurityID and ExchangeIDStr with an
                        // underscore, e.g. "600000" and "1" give "600000_1". It is passed only
                        // when a cancel request is actually made.
                        if (orderData.Cancellable())
                        {
                            zdcbPresenter.SetDisCancleChangeCount(orderData.SecurityID + "_" + orderData.ExchangeIDStr);
                            OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(orderData);
                        }
                        else
                        {
                            MessageBox.Show("该委托当前状态不允许撤单");
                        }
                        break;
                    }
                // Re-sends one order through the replace form. The key is passed before the fund
                // lookup, so it is passed even when no fund record is found.
                case 1:
                    {
                        AppToraOrderData orderData = (AppToraOrderData)e.Target;

                        if (orderData == null)
                        {
                            MessageBox.Show("重发前请先选择一条委托");
                            return;
                        }
                        zdcbPresenter.SetDisCancleChangeCount(orderData.SecurityID + "_" + orderData.ExchangeIDStr);
                        // Finds the client's fund record by the order's InvestorID and ServerId. A
                        // null result ends the action with a message and opens no form.
                        var assetinfo = presenter.LoadAssetBuyInverstorId(orderData.InvestorID, orderData.ServerId);
                        if (assetinfo == null)
                        {
                            MessageBox.Show("未找到对应客户资金");
                            return;
                        }
                        // The form is shown modally with ToraReOrderType.Reorder, so this handler
                        // waits until the user closes it.
                        XtraToraReplaceForm form = new XtraToraReplaceForm(orderData, assetinfo, ToraReOrderType.Reorder);
                        form.ShowDialog();
                        break;
                    }
                // Cancels the order and re-places it as a market order, after a confirmation that
                // depends on the TradeConfim setting.
                case 2:
                    {
                        AppToraOrderData orderData = (AppToraOrderData)e.Target;

                        var setData = PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig;
                        DialogResult ret = DialogResult.Yes;
                        if (setData.Stock.TradeConfim)
                        {
                            ret = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }
                        if (ret != DialogResult.Yes)
                        {
                            return;
                        }
                        // PresenterHelper.StockOrderTradeByMarket reports failure as a non-empty
                        // message. An empty or null return counts as success.
                        var toErr = PresenterHelper.StockOrderTradeByMarket(orderData, "");
                        if (!string.IsNullOrEmpty(toErr))
                        {
                            MessageBox.Show(toErr);
                            return;
                        }
                        // The key is passed only after a successful market re-order, unlike the
                        // single cancel, which passes it before the request.
                        zdcbPresenter.SetDisCancleChangeCount(orderData.SecurityID + "_" + orderData.ExchangeIDStr);
                        break;
                    }
                // Batch cancel. One confirmation covers the whole list and shows its count, e.g.
                // "3条委托" for three selected orders.
                case 0x3E9:
                    {
                        List<AppToraOrderData> orders = e.Target as List<AppToraOrderData>;
                        if (orders == null || orders.Count <= 0)
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }

                        var setData = PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig;
                        DialogResult ret = DialogResult.Yes;
                        if (setData.Stock.CancleAllConfim)
                        {
                            ret = MessageBox.Show($"确认撤销选中的{orders.Count}条委托吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }

                        if (ret != DialogResult.Yes)
                        {
                            return;
                        }
                        // Orders that are not cancellable are skipped without a message. Each
                        // cancellable one gets its key and its own cancel request, and no result
                        // is checked here.
                        orders.ForEach((x) =>
                        {
                            if (x.Cancellable())
                            {
                                zdcbPresenter.SetDisCancleChangeCount(x.SecurityID + "_" + x.ExchangeIDStr);
                                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(x);
                            }
                        });

                        break;
                    }
                // Batch replace. There is no confirmation and no cancellable filter here: every
                // order's key is passed, then BatchReplaceOrderForm opens modally with the whole
                // list.
                case 0x3EA:
                    {
                        List<AppToraOrderData> orders = e.Target as List<AppToraOrderData>;
                        if (orders == null || orders.Count <= 0)
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }
                        orders.ForEach((x) => { zdcbPresenter.SetDisCancleChangeCount(x.SecurityID + "_" + x.ExchangeIDStr); });
                        BatchReplaceOrderForm form = new BatchReplaceOrderForm(orders);
                        form.ShowDialog();
                        break;
                    }
                // Batch re-place at market, limited to orders whose Cancellable() is true.
                case 0x3EB:
                    {
                        List<AppToraOrderData> orders = e.Target as List<AppToraOrderData>;
                        if (orders == null || orders.Count <= 0)
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }
                        var setData = PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig;
                        DialogResult ret = DialogResult.Yes;
                        if (setData.Stock.TradeAllConfim)
                        {
                            ret = MessageBox.Show($"共计{orders.Count}只股票,确认所选委托全部市价成交吗？", "交易提示",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }

                        // Any answer other than Yes skips the loop and still reaches the break, so
                        // nothing is sent.
                        if (ret == DialogResult.Yes)
                        {
                            orders.ForEach((x) =>
                            {
                                if (x.Cancellable())
                                {
                                    // A failure message for one order is dropped, and the loop
                                    // goes on to the next. Only orders whose market re-order
                                    // succeeds get their key passed.
                                    if (string.IsNullOrEmpty(PresenterHelper.StockOrderTradeByMarket(x, "")))
                                    {
                                        zdcbPresenter.SetDisCancleChangeCount(x.SecurityID + "_" + x.ExchangeIDStr);
                                    }
                                }
                            });
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the add-position form for the basket members ticked in EtfBasketOrderSrc. It warns
        /// first when constituent orders for those members are still open.
        /// </summary>
        private void TradeDispCtrl_OnAddPositionBtnClicked(object sender, EventArgs e)
        {
            var etfBasketOrders = EtfBasketOrderSrc.FindAll(x => x.IsSelected);
            // An order counts as open when Cancellable() is true and its DispPrmKey equals the
            // ETFSecurityIDPmKey of a selected member. A null AllOrders list yields null and skips
            // the warning.
            var canCancleCs = tradeDispCtrl.AllOrders?.FindAll(x => x.Cancellable() && etfBasketOrders?.Find(t => t.ETFSecurityIDPmKey == x.DispPrmKey) != null);
            if (canCancleCs != null && canCancleCs.Count > 0)
            {
                if (MessageBox.Show("还有未成交的成份股委托，确认要继续补仓么？", "补仓提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            // A new form is built on every click and kept in the addPositionForm field. Init
            // receives the current ETF file, investor, selected members, basket volume, buy/sell
            // price types and offsets, and node id.
            addPositionForm = new AddPositionForm();
            addPositionForm.Init(TgtETFFile, SelectedInvestor, etfBasketOrders,
                 TgtBasketTradeVolume, HedgeActionBuyPriceType, HedgeActionBuyPriceFlt, HedgeActionSellPriceType, HedgeActionSellPriceFlt, CurrentNodeID);
            if (addPositionForm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result moves the trade display to the 委托 (orders) page. Cancel leaves
                // the current page.
                tradeDispCtrl.SetSelectedPage(TradeDataDisplayPageType.委托);
            }
        }

        #region 面板右侧交易区初始化

        /// <summary>
        /// Styles the ETF trade panel and wires its buy/sell buttons. Calling it a second time
        /// would attach the MouseClick handlers again, so one click would place two orders.
        /// </summary>
        void InitFundTradeAreaGui()
        {
            lcgFundTrade.CustomDrawBackground += (sender, e) =>
            {
                // Fills the group's content area with the grid background colour. Setting Handled
                // stops the layout control from painting its own background over it.
                e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
                e.Handled = true;
            };
            spe_etfTrade_volume.BackColor = AppConstantString.AppGridBackColor;
            // Raising MaxValue to int.MaxValue lifts the spin editor's upper bound for volume and
            // price entry.
            spe_etfTrade_volume.Properties.MaxValue = int.MaxValue;
            spe_etfTrade_price.BackColor = AppConstantString.AppGridBackColor;
            spe_etfTrade_price.Properties.MaxValue = int.MaxValue;
            bt_etfTrade_Buy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            bt_etfTrade_Sell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            bt_etfTrade_Buy.MouseClick += Bt_etfTrade_Buy_MouseClick;
            bt_etfTrade_Sell.MouseClick += Bt_etfTrade_Sell_MouseClick;

        }

        private void BtRedFund_MouseClick(object sender, MouseEventArgs e)
        {
            // Redemption uses the 等价置换赎回 direction, then shows the 成分股 (constituent) page so the
            // resulting member orders are visible.
            DoPurRedFund(ApiToraDirectionType.等价置换赎回);
            tradeDispCtrl.SetSelectedPage(TradeDataDisplayPageType.成分股);
        }

        private void BtSellBasket_MouseClick(object sender, MouseEventArgs e)
        {
            // Builds the sell basket's combination tag from the ETF code, exchange, local time to
            // the second and an "s" suffix. For example, "510300" on exchange "SH" at 09:31:05
            // gives "etfarb#510300.SH#093105#s".
            string combNo = "etfarb#" + TgtETFFile.ETFSecurityID + "." + TgtETFFile.ExchangeStr + "#" + DateTime.Now.ToString("HHmmss") + "#s"; ;

            //如果选择依据APEX系统下单，则执行APEX的combNo方式
            if (Global.LoginApexSys)
            {
                // When logged in to APEX, the tag is replaced by the digit-only form. That form
                // has no buy/sell marker, so buy and sell baskets sent in the same second share a
                // tag.
                combNo = GetApexetfFlag();
            }

            DoPlaceBasketOrder(ApiToraDirectionType.卖出, combNo);
        }

        /// <summary>
        /// 返回APEX系统下单所用的combNo字符串
        /// </summary>
        /// <returns></returns>
        private string GetApexetfFlag()
        {
            // Wraps the ETF code and the HHmmss time in 9s. For example, "510300" at 09:31:05
            // gives "9510300909310590".
            return "9" + this.TgtETFFile.ETFSecurityID + "9" + DateTime.Now.ToString("HHmmss") + "90";
        }

        private void BtPurFund_MouseClick(object sender, MouseEventArgs e)
        {
            // Purchase uses the 等价置换申购 direction, then shows the 成分股 page.
            DoPurRedFund(ApiToraDirectionType.等价置换申购);
            tradeDispCtrl.SetSelectedPage(TradeDataDisplayPageType.成分股);
        }

        private void BtBuyBasket_MouseClick(object sender, MouseEventArgs e)
        {
            // Same tag layout as the sell basket, ending with "b" instead of "s".
            string combNo = "etfarb#" + TgtETFFile.ETFSecurityID + "." + TgtETFFile.ExchangeStr + "#" + DateTime.Now.ToString("HHmmss") + "#b"; ;

            //如果选择依据APEX系统下单，则执行APEX的combNo方式
            if (Global.LoginApexSys)
            {
                combNo = GetApexetfFlag();
            }

            DoPlaceBasketOrder(ApiToraDirectionType.买入, combNo);
        }

        private void Bt_etfTrade_Sell_MouseClick(object sender, MouseEventArgs e)
        {
            // Places the ETF order itself, not its basket, then shows the T日ETF交易 page.
            DoPlaceETFOrder(ApiToraDirectionType.卖出);
            tradeDispCtrl.SetSelectedPage(TradeDataDisplayPageType.T日ETF交易);
        }

        private void Bt_etfTrade_Buy_MouseClick(object sender, MouseEventArgs e)
        {
            DoPlaceETFOrder(ApiToraDirectionType.买入);
            tradeDispCtrl.SetSelectedPage(TradeDataDisplayPageType.T日ETF交易);
        }

        /// <summary>
        /// Fills a combo box with each enum value's description in array order, so an item's index
        /// matches its position in values. The fill sits inside BeginUpdate/EndUpdate, so the
        /// control redraws once.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values, Enum defaultVal)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(values[i]));
            }
            cbe.Properties.EndUpdate();

            // IndexOf uses Enum equality, so the default must be of the same enum type as the
            // array to be found. Otherwise the first item is selected.
            var tgtIdx = values.ToList().IndexOf(defaultVal);
            if (tgtIdx >= 0)
            {
                cbe.SelectedIndex = tgtIdx;
            }
            else
            {
                cbe.SelectedIndex = 0;
            }
        }

        #endregion


        #region 右侧成份股列表区

        /// <summary>
        /// Builds the constituent grid: a leading selection band, then the bands and columns from
        /// FundHedgeAction_BandedGridCfg in their configured order. It then applies the saved
        /// visibility settings and hooks the style, header-click and select-all events.
        /// gbBasketBands must be filled here before RefreshETFMemberInfo can find the 成分股信息 band.
        /// </summary>
        private void InitBandedGridAreaGui()
        {
            lcgBasketMember.CustomDrawBackground += (sender, e) =>
            {
                e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
                e.Handled = true;
            };

            seBasketVol.Properties.MaxValue = int.MaxValue;

            seBasketVol.BackColor = AppConstantString.AppGridBackColor;
            // Every change of basket count recomputes member parameters, and can also update the
            // ETF volume.
            seBasketVol.ValueChanged += SeBasketVol_ValueChanged;

            // The binding source is typed to AppEtfArbActionMemberData, so the grid knows the
            // fields before any rows are loaded.
            bsETFBasket = new BindingSource();
            bsETFBasket.DataSource = typeof(AppEtfArbActionMemberData);
            gridETFBasket.DataSource = bsETFBasket;

            gridViewETFBasket.OptionsView.ShowGroupPanel = false;
            gridViewETFBasket.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            gridViewETFBasket.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            gridViewETFBasket.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewETFBasket.OptionsView.ColumnAutoWidth = false;
            gridViewETFBasket.OptionsView.ShowIndicator = false;
            gridViewETFBasket.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewETFBasket.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewETFBasket.OptionsSelection.EnableAppearanceFocusedCell = false;

            gridViewETFBasket.OptionsView.ShowGroupPanel = false;
            gridViewETFBasket.OptionsView.ShowIndicator = false;

            // The selection band shows IsSelected in a 50-pixel column. The column cannot be
            // edited or sorted in the cell; clicks are handled by the RowCellClick handler.
            gbETFBasketCheckSelect = new BandedGrid.GridBand();
            gbETFBasketCheckSelect.AppearanceHeader.Options.UseTextOptions = true;
            gbETFBasketCheckSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbETFBasketCheckSelect.Caption = "";
            bgcETFBasketCheckSelect = new BandedGrid.BandedGridColumn();
            bgcETFBasketCheckSelect.FieldName = "IsSelected";
            bgcETFBasketCheckSelect.Caption = " ";
            bgcETFBasketCheckSelect.OptionsColumn.AllowEdit = false;
            bgcETFBasketCheckSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            bgcETFBasketCheckSelect.Visible = true;
            bgcETFBasketCheckSelect.Width = 50;
            gridViewETFBasket.Columns.Add(bgcETFBasketCheckSelect);
            gbETFBasketCheckSelect.Columns.Add(bgcETFBasketCheckSelect);

            gridViewETFBasket.Bands.Add(gbETFBasketCheckSelect);
            gridViewETFBasket.RowCellClick += GridViewETFBasket_RowCellClick;
            // Band headers whose caption is in this list are right-aligned, and all other band
            // headers are centred.
            List<string> farCaption = new List<string>();
            farCaption.Add("权重数量");
            farCaption.Add("现价");
            farCaption.Add("委托价格");
            farCaption.Add("委托数量");
            farCaption.Add("替代");
            farCaption.Add("保留");
            farCaption.Add("全部持仓");
            farCaption.Add("可用持仓");
            farCaption.Add("使用库存");
            farCaption.Add("申购可用数量");
            farCaption.Add("权重市值");
            farCaption.Add("涨幅");
            var cfg = new FundHedgeAction_BandedGridCfg();
            var bands = cfg.GetAllBands();
            // Each created band and column is also added to gbBasketBands and bgcBasketColumns, so
            // later code can find them by caption.
            bands.ForEach(x =>
            {
                BandedGrid.GridBand band = new BandedGrid.GridBand();
                gbBasketBands.Add(band);
                band.AppearanceHeader.Options.UseTextOptions = true;
                band.Caption = x.bandCaption;
                //表头文本居右，否则居中
                if (farCaption.Contains(x.bandCaption))
                {
                    band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                else
                {
                    band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                //如果未设置与默认背景色，则调用默认的色
                if (!string.IsNullOrEmpty(x.backColor))
                {
                    // A band header gets its own background only when the configuration gives an
                    // HTML colour string. Otherwise the skin's default is used.
                    band.AppearanceHeader.Options.UseBackColor = true;
                    band.AppearanceHeader.BackColor = ColorTranslator.FromHtml(x.backColor);

                }

                x.bandCols.ForEach(c =>
                {
                    BandedGrid.BandedGridColumn col = new BandedGrid.BandedGridColumn();
                    bgcBasketColumns.Add(col);
                    col.FieldName = c.field;
                    col.Caption = c.caption;
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                    col.SortMode = ColumnSortMode.Value;
                    col.Visible = true;
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.Options.UseTextOptions = true;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    // A non-empty format makes the column numeric-formatted. All generated columns
                    // are read-only, sortable by value and right-aligned.
                    if (!string.IsNullOrEmpty(c.format))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = c.format;
                    }
                    // A column captioned "..." is the settings column: it is narrow, centred and
                    // not filterable. Clicking its header opens the member-info settings form.
                    if ("...".Equals(col.Caption))
                    {
                        col.Width = 30;
                        col.OptionsFilter.AllowFilter = false;
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    }
                    // The 涨幅 column keeps its format string but switches to Custom type, which
                    // overrides the numeric type set just above.
                    if ("涨幅".Equals(col.Caption))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                        col.DisplayFormat.FormatString = c.format;
                    }

                    gridViewETFBasket.Columns.Add(col);
                    band.Columns.Add(col);
                });

                gridViewETFBasket.Bands.Add(band);
            });
            // Fits column widths before the saved visibility settings hide any columns.
            gridViewETFBasket.BestFitColumns();
            RefreshETFMemberInfo();

            //gridViewBasket大表格css
            gridViewETFBasket.RowCellStyle += new RowCellStyleEventHandler(GridViewETFBasket_RowCellStyle);

            //更改head头
            gridViewETFBasket.MouseDown += GridViewETFBasket_MouseDown;

            //checkedit全选按钮的事件等
            ceSelectAll.MouseUp += CeSelectAll_MouseUp;
        }

        private void SeBasketVol_ValueChanged(object sender, EventArgs e)
        {
            // Only when this checkbox is ticked does the basket count drive the ETF volume. For
            // example, 3 baskets with a creation/redemption unit of 1,000,000 set the volume to
            // 3,000,000.
            if (chk_etfTradeVolumeLoow.Checked)
            {
                //勾选时，有uint转double丢失精度问题
                decimal hasVol = seBasketVol.Value;
                spe_etfTrade_volume.Value = (decimal)TgtETFFile.CreationRedemptionUnit * hasVol;
            }
            // Runs whether or not the checkbox is ticked, so member parameters always follow the
            // new basket count.
            UpdateBasketMemberPara(0);
        }

        private void GridViewETFBasket_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Hit-testing limits the action to a left click on the column header panel. Clicks
                // on rows or on other headers do nothing here.
                GridHitInfo hi = gridViewETFBasket.CalcHitInfo(e.X, e.Y);
                if (hi.InColumnPanel)
                {
                    if (hi.Column != null && "...".Equals(hi.Column.Caption))
                    {
                        ETFMemberInfoSetForm form = new ETFMemberInfoSetForm();
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            RefreshETFMemberInfo();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies each saved visibility flag to the column with the same caption in the 成分股信息
        /// band. Columns with no saved entry keep their current visibility, and a missing band does
        /// nothing.
        /// </summary>
        private void RefreshETFMemberInfo()
        {
            var band = gbBasketBands.Find(x => x.Caption == "成分股信息");
            if (band != null)
            {
                foreach (BandedGrid.BandedGridColumn col in band.Columns)
                {
                    var memInfo = PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig.ETFMemberInfoVisibilities.Find(x => x.Caption == col.Caption);
                    if (memInfo != null)
                    {
                        col.Visible = memInfo.Visible;
                    }
                }
            }

        }

        /// <summary>
        /// Colours the 涨幅 and 现价 cells by the row's price change: positive uses the up colour,
        /// negative the down colour, and zero white. For example, a change of 0.012 uses the up
        /// colour.
        /// </summary>
        private void GridViewETFBasket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.Caption == "涨幅" || e.Column.Caption == "现价")
            {
                AppEtfArbActionMemberData data = (sender as GridView).GetRow(e.RowHandle) as AppEtfArbActionMemberData;
                double prcIncrese = data.priceIncrese;
                if (prcIncrese > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;

                }
                else if (prcIncrese < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                }
                // At limit-up, the cell is filled with the up colour and its text made
                // transparent. The early return keeps the limit-down branch below from resetting
                // that background.
                if (data.IsZTLimit())
                {
                    e.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    e.Appearance.ForeColor = Color.Transparent;
                    return;
                }
                else
                {
                    e.Appearance.BackColor = Color.Transparent;
                }
                // At limit-down, the cell is filled with the down colour and its text made
                // transparent. Otherwise the background is reset to transparent.
                if (data.ISDTLimit())
                {
                    e.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    e.Appearance.ForeColor = Color.Transparent;
                }

                else
                {
                    e.Appearance.BackColor = Color.Transparent;
                }
            }
            // The 名称 and 权重数量 colours are applied whatever the price change, because these checks
            // are outside the price block.
            if (e.Column.Caption == "名称")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            if (e.Column.Caption == "权重数量")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }


        #endregion

    }
}
