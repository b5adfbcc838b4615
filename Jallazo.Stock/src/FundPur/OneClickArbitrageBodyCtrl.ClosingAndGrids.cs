/*
 * Closes a stock position in one action and builds the execute-log and ETF basket grids of the
 * one-click arbitrage control. DoClosePositionAutomatically takes either a market-order path or an
 * opposite-price IOC path. It may ask for confirmation, and it may split a large available volume
 * into several requests through SplitApartBigOrderUty. TradeDispCtrl_OnInitCustomGridCalled stores
 * the log grid and its button editors in fields that GridView_CustomRowCellEdit and
 * CancelBtnEdt_ButtonClick read later, so it has to run before them. InitBandedGridAreaGui builds
 * the basket bands from FundHedgeAction_BandedGridCfg, and RefreshETFMemberInfo reapplies saved
 * column visibility.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        /// <summary>
        /// Sends the order requests that close pPosition's available volume. It returns early with
        /// an error box when the security cannot be found, or, on the opposite-price path, when
        /// there is no cached market data. The market path is taken only when the security allows
        /// market orders and IsHKStock() is false; every other case goes through the opposite-price
        /// branch. showTip can only be narrowed: a true value is replaced by the HoldingCloseConfim
        /// setting, while false always skips the dialog.
        /// </summary>
        private void DoClosePositionAutomatically(AppCommonPositionData pPosition, bool showTip = true)
        {
            AppInstrumentData security = PresenterHelper.FindSecurity(pPosition.DispPrmKey);
            if (security == null)
            {
                ShowErrMsg("无效合约");
                return;
            }

            bool isHKStock = pPosition.IsHKStock();

            // The direction is computed once but used differently by the two paths. The market
            // path only uses it to pick a price and always sends Sell, while the opposite-price
            // path casts it to ApiToraDirectionType for each request.
            char closePositionDirection = CalcClosePositionDirection(security);
            if (security.AllowMarketOrder() && !isHKStock)
            {

                // A dialog is shown only when the caller asked for one and HoldingCloseConfim is
                // on; any answer other than Yes leaves without ordering.
                if (showTip)
                {
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }

                DialogResult result;

                if (showTip)
                {

                    StringBuilder sbMsg = new StringBuilder();

                    sbMsg.AppendLine("市价平仓");
                    sbMsg.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");

                    sbMsg.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    result = MessageBox.Show(sbMsg.ToString(), "确认下单吗？",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    result = DialogResult.Yes;
                }

                if (result == DialogResult.Yes)
                {
                    AppMarketData cacheMarket = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                    double price = 0;
                    if (cacheMarket != null)
                    {
                        // Directions '1' and '3' take the lower limit price and any other
                        // direction the upper one. Without cached market data, the position's
                        // current price is used instead.
                        if (closePositionDirection == '1' || closePositionDirection == '3')
                        {
                            price = cacheMarket.LowerLmtPrice;
                        }
                        else
                        {
                            price = cacheMarket.UpperLmtPrice;
                        }
                    }
                    else
                    {
                        price = pPosition.CurPrice;
                    }
                    // The market order type is derived from the security, while each request on
                    // this path is sent as LimitPrice at the price chosen above.
                    var marketOrderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition(security);
                    // With StockCD_Sell running, volumeOfCD is the per-order cap: StandVolume
                    // capped at MaxMarketOrderSellVolume when CDVolume is 1, otherwise
                    // MaxMarketOrderSellVolume itself. Example: StandVolume 500, max 1000 and
                    // available 1200 give a cap of 500 and a split, while StandVolume 2000 is cut
                    // to 1000. A negative StandVolume leaves the cap at 0. A cap of 0, or an
                    // available volume not above the cap, falls through to a single order.
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        int volumeOfCD = 0;
                        int maxVol = security.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                            {
                                volumeOfCD = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > maxVol ? maxVol : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            volumeOfCD = maxVol;
                        }
                        if (pPosition.AvailablePosition > volumeOfCD && volumeOfCD > 0)
                        {
                            bool ret = true;
                            List<SetOrderInfo> priceDic = new List<SetOrderInfo>();
                            // With IsShow set, the plan goes through SplitApartBigOrderUty.Show,
                            // and orders go out only when it reports ret false with a non-null
                            // list; any other outcome returns without ordering. Without IsShow,
                            // the GenOrderList result is sent directly. Each slice is its own
                            // request with its own volume and price, with a 10 ms pause between
                            // requests.
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                            {
                                SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition, security, false, false, price, AppAssetType.Stock, out ret, out priceDic);
                                if (!ret && priceDic != null)
                                {
                                    for (int i = 0; i < priceDic.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security, ApiToraDirectionType.Sell, MonitorPriceType.LimitPrice, marketOrderType, ApiStockVolumeConditionType.ANY, priceDic[i].OrderVolume, priceDic[i].price, CurrentNodeID, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                priceDic = SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition, security, AppAssetType.Stock, false, false, price);
                                if (priceDic != null)
                                {
                                    for (int i = 0; i < priceDic.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security, ApiToraDirectionType.Sell, MonitorPriceType.LimitPrice, marketOrderType, ApiStockVolumeConditionType.ANY, priceDic[i].OrderVolume, priceDic[i].price, CurrentNodeID, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }
                            // Once the split branch is entered, the method returns whether or not
                            // anything was sent, so the full-volume request below is not also
                            // placed.
                            return;
                        }
                    }
                    // Single request for the whole available volume, reached when splitting is off
                    // or not needed.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security,
                        ApiToraDirectionType.Sell,
                        MonitorPriceType.LimitPrice, marketOrderType, ApiStockVolumeConditionType.ANY, pPosition.AvailablePosition, price,
                        CurrentNodeID, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                }
            }
            else
            {
                // This path needs cached market data, because both the order price and the split
                // plan's reference price come from it.
                AppMarketData cacheMarket = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                if (cacheMarket == null)
                {
                    ShowErrMsg("未查询到行情");
                    return;
                }

                // oppositePrice is the price on every request of this path, including each split
                // slice, while the split plan itself is built from BidPrice1.
                double oppositePrice = orderCheckPresenter.GetOppositePrice(cacheMarket, isHKStock);

                if (showTip)
                {
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }


                DialogResult result;

                if (showTip)
                {
                    StringBuilder sbMsg = new StringBuilder();

                    // The dialog text embeds the HoldingPositionDirectClose_MarketOrderType_ZQ
                    // setting plus one.
                    sbMsg.AppendLine($"对手价{PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1}平仓");
                    sbMsg.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");

                    sbMsg.AppendLine($"数量：{pPosition.AvailablePosition}股");
                    result = MessageBox.Show(sbMsg.ToString(), "确认下单吗？",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    result = DialogResult.Yes;
                }

                if (result == DialogResult.Yes)
                {
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                    {
                        // isDirectOrder is set to true here, so the cap is based on
                        // MaxLimitOrderSellVolume and the same flag goes to the split helpers;
                        // otherwise the cap rules match the market path.
                        bool isDirectOrder = true;
                        int volumeOfCD = 0;
                        int maxVol = isDirectOrder ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                            {
                                volumeOfCD = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > maxVol ? maxVol : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            volumeOfCD = maxVol;
                        }
                        if (pPosition.AvailablePosition > volumeOfCD && volumeOfCD > 0)
                        {
                            bool ret = true;
                            List<SetOrderInfo> priceDic = new List<SetOrderInfo>();
                            if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                            {
                                SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition, security, isDirectOrder, false, cacheMarket.BidPrice1, AppAssetType.Stock, out ret, out priceDic);
                                if (!ret && priceDic != null)
                                {
                                    for (int i = 0; i < priceDic.Count; i++)
                                    {
                                        // Slices on this path are IOC requests at oppositePrice
                                        // with the position's direction, using only the volume of
                                        // each plan entry.
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closePositionDirection, MonitorPriceType.ConvertToOpponentPrice,
                                   ApiStockTimeConditionType.THOST_FTDC_TC_IOC, ApiStockVolumeConditionType.ANY, priceDic[i].OrderVolume, oppositePrice,
                                   CurrentNodeID, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "");
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                priceDic = SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition, security, AppAssetType.Stock, isDirectOrder, false, cacheMarket.BidPrice1);
                                if (priceDic != null)
                                {
                                    for (int i = 0; i < priceDic.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closePositionDirection, MonitorPriceType.ConvertToOpponentPrice,
                                  ApiStockTimeConditionType.THOST_FTDC_TC_IOC, ApiStockVolumeConditionType.ANY, priceDic[i].OrderVolume, oppositePrice,
                                  CurrentNodeID, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "");
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }
                            return;
                        }
                    }
                    // Without splitting, one IOC request covers the full available volume at
                    // oppositePrice.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closePositionDirection, MonitorPriceType.ConvertToOpponentPrice,
                       ApiStockTimeConditionType.THOST_FTDC_TC_IOC, ApiStockVolumeConditionType.ANY, pPosition.AvailablePosition, oppositePrice,
                       CurrentNodeID, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                }
            }
        }

        /// <summary>
        /// Shows msg in a modal box captioned 错误 and blocks until the user closes it.
        /// </summary>
        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// Maps the security type to a direction character, checking IsProductStock before IsEtf.
        /// So '3' is returned only for an ETF that is not also a product stock, and bonds and every
        /// other type get '1'. On the market path, both values select the lower limit price.
        /// </summary>
        private char CalcClosePositionDirection(AppInstrumentData security)
        {
            if (security.IsProductStock())
            {
                return '1';
            }

            if (security.IsEtf())
            {
                return '3';
            }
            if (security.IsBond())
            {
                return '1';
            }
            return '1';
        }
        /// <summary>
        /// Thin wrappers that return orderCheckPresenter's answer unchanged.
        /// </summary>
        protected ApiStockTimeConditionType CheckDirectFillMarketOrderType()
        {
            return orderCheckPresenter.CheckDirectFillMarketOrderType();
        }

        protected ApiStockTimeConditionType CheckClosePositionMarketOrderType()
        {
            return orderCheckPresenter.CheckClosePositionMarketOrderType();
        }

        /// <summary>
        /// Overload that forwards productId to the presenter's matching check.
        /// </summary>
        private ApiStockTimeConditionType CheckClosePositionMarketOrderType(int productId)
        {
            return orderCheckPresenter.CheckClosePositionMarketOrderType(productId);
        }

        /// <summary>
        /// Builds the execute-log grid when the trade display control raises its custom-init event,
        /// keeping e.bs and e.gridView in fields that the row-edit and button handlers read later.
        /// Existing columns are cleared and replaced by read-only, left-aligned columns built from
        /// the field/caption pairs. An unbound operation column is then appended last.
        /// </summary>
        private void TradeDispCtrl_OnInitCustomGridCalled(object sender, InitGridEventArgs e)
        {
            e.gridView.InitAppGridViewGUI();

            bsExecuteLog = e.bs;
            gridViewExecuteLog = e.gridView;

            Tuple<string, string>[] cols = new Tuple<string, string>[]
            {
                Tuple.Create("Time","时间"),
                Tuple.Create("Id","ETF代码"),
                Tuple.Create("Name","ETF名称"),
                Tuple.Create("ArbitrageType","套利类型"),
                Tuple.Create("StepStr","步骤"),
                Tuple.Create("StatusStr","状态"),
                Tuple.Create("Comment","备注"),
            };

            e.gridView.Columns.Clear();
            GridColumn[] gridColumns = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                gridColumns[i] = new GridColumn();

                e.gridView.Columns.Add(gridColumns[i]);

                gridColumns[i].Visible = true;
                gridColumns[i].OptionsColumn.AllowEdit = false;
                gridColumns[i].FieldName = cols[i].Item1;
                gridColumns[i].Caption = cols[i].Item2;
                gridColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                gridColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }

            // The handler compares each cell's column against operateCol when it fires, so that
            // field has to be assigned below before rows are drawn.
            e.gridView.CustomRowCellEdit += GridView_CustomRowCellEdit;

            operateCol = new GridColumn();
            e.gridView.Columns.Add(operateCol);
            operateCol.Visible = true;
            // Unlike the data columns, this one allows editing so its button editor can activate
            // and raise ButtonClick; it has no FieldName, so it shows no data.
            operateCol.OptionsColumn.AllowEdit = true;
            operateCol.Caption = "操作";
            operateCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            operateCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // The editor keeps only the single skip button and disables text entry, so the cell
            // shows just the button. It is registered in the grid control's RepositoryItems before
            // being assigned to the column.
            operateBtnEdt = new RepositoryItemButtonEdit();
            operateBtnEdt.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(operateBtnEdt);
            operateCol.ColumnEdit = operateBtnEdt;
            operateBtnEdt.AutoHeight = false;

            var cancelButton = new EditorButton
            {
                Caption = "跳过该步骤",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            cancelButton.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            operateBtnEdt.Buttons.AddRange(new EditorButton[]
            {
                cancelButton
            });
            operateBtnEdt.TextEditStyle = TextEditStyles.DisableTextEditor;
            operateBtnEdt.ButtonClick += CancelBtnEdt_ButtonClick;


            // A clone with its one button hidden serves rows that cannot skip; it is made after
            // the button is added, so Buttons[0] exists.
            operateBtnEdtInvisible = (RepositoryItemButtonEdit)operateBtnEdt.Clone();
            operateBtnEdtInvisible.Buttons[0].Visible = false;
        }

        /// <summary>
        /// Skips the current arbitrage step of the first selected log row, only when that row's
        /// CanSkip is true and the user confirms. The next step is the following entry of
        /// PreArbitrageFlow or DisArbitrageFlow, chosen by IsPreArbitrage, or Finished when the
        /// step is last. Example: flow [A, B, C] with step C gives index 2, and 3 is not below 3,
        /// so Finished is shown. Any exception, including one from an empty selection, is swallowed
        /// and the click does nothing further.
        /// </summary>
        private void CancelBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            try
            {
                int[] selectIndex = gridViewExecuteLog.GetSelectedRows();
                OneClickArbitrageExecuteLog row = (OneClickArbitrageExecuteLog)(gridViewExecuteLog.GetRow(selectIndex[0]));
                if (row != null && row.CanSkip)
                {
                    List<ArbitrageStep> arbitrageFlow = IsPreArbitrage ? PreArbitrageFlow : DisArbitrageFlow;
                    // A step missing from the flow gives -1, so the first flow entry is offered as
                    // the next step.
                    int curStepIndex = arbitrageFlow.IndexOf(row.Step);
                    ArbitrageStep nextStep = ArbitrageStep.Finished;
                    if (curStepIndex + 1 < arbitrageFlow.Count)
                    {
                        nextStep = arbitrageFlow[curStepIndex + 1];
                    }

                    if (MessageBox.Show($"确定跳过当前步骤【{row.StepStr}】执行下一步骤【{DescriptionHelper.GetEnumFieldDescription(nextStep)}】吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }

                    // Leaving a basket step clears the ZDCB flag through zdcbPresenter, turns the
                    // living-order grid's custom rows off and turns its one-click operation
                    // controls on.
                    if (row.Step == ArbitrageStep.BuyBasket || row.Step == ArbitrageStep.SellBasket)
                    {
                        zdcbPresenter.SetZDCBFlag(false, 0);
                        tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(false);
                        tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(true);
                    }

                    // Unfilled living orders are cancelled only when there are any and the user
                    // agrees; declining still skips the step.
                    if (tradeDispCtrl.LivingOrders.Count > 0)
                    {
                        if (MessageBox.Show("是否需要撤销未成交委托？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CancelCurrentLivingOrders();
                        }
                    }

                    // Setting the finished flag for the skipped step's pair to 1 is the last
                    // action; steps outside these six leave every flag unchanged.
                    switch (row.Step)
                    {
                        case ArbitrageStep.BuyBasket:
                        case ArbitrageStep.SellBasket:
                            basketOrderFinished = 1;
                            break;
                        case ArbitrageStep.PurETF:
                        case ArbitrageStep.RedETF:
                            etfPurRedFinished = 1;
                            break;
                        case ArbitrageStep.BuyETF:
                        case ArbitrageStep.SellETF:
                            etfOrderFinished = 1;
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Chooses the operation cell's editor per row. Rows whose CanSkip is true get the editor
        /// with the visible button, and all others get the hidden-button clone. Other columns keep
        /// their default editors, and a failed row lookup leaves the editor unchanged.
        /// </summary>
        private void GridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.operateCol)
            {
                try
                {
                    OneClickArbitrageExecuteLog row = (OneClickArbitrageExecuteLog)(this.gridViewExecuteLog.GetRow(e.RowHandle));
                    if (row != null && row.CanSkip)
                    {
                        e.RepositoryItem = this.operateBtnEdt;
                    }
                    else
                    {
                        e.RepositoryItem = this.operateBtnEdtInvisible;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Sets up the ETF basket banded grid in order: background painting, appearance, a leading
        /// selection band, one band per configured group with its columns, then saved visibility
        /// and event handlers.
        /// </summary>
        private void InitBandedGridAreaGui()
        {
            // Fills the group's content area with the grid back color and sets Handled so the
            // default background is not drawn over it.
            lcgBasketMember.CustomDrawBackground += (sender, e) =>
            {
                e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
                e.Handled = true;
            };

            // The binding source is given the AppEtfArbActionMemberData type so columns can bind
            // by field name before any rows exist.
            bsETFBasket = new BindingSource();
            bsETFBasket.DataSource = typeof(AppEtfArbActionMemberData);
            gridETFBasket.DataSource = bsETFBasket;
            gridViewETFBasket.OptionsView.ShowGroupPanel = false;
            gridViewETFBasket.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            // Selected, focused and hidden-selection rows share the normal row color, so selection
            // does not recolor rows.
            gridViewETFBasket.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            gridViewETFBasket.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;

            gridViewETFBasket.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewETFBasket.OptionsView.ShowIndicator = false;
            gridViewETFBasket.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewETFBasket.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewETFBasket.OptionsSelection.EnableAppearanceFocusedCell = false;

            gbETFBasketCheckSelect = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbETFBasketCheckSelect.AppearanceHeader.Options.UseTextOptions = true;
            gbETFBasketCheckSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbETFBasketCheckSelect.Caption = "";


            // Bound to IsSelected, read-only and unsortable, and placed alone in the first band so
            // it sits left of the configured bands.
            bgcETFBasketCheckSelect = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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

            //初始化成分股信息表格显示
            FundHedgeAction_BandedGridCfg cfg = new FundHedgeAction_BandedGridCfg();

            // Each configured band becomes a centered GridBand tracked in gbBasketBands, with an
            // HTML header color only when backColor is set. Each of its columns is tracked in
            // bgcBasketColumns and is right-aligned, read-only and sorted by value. A numeric
            // display format is applied only when the column config gives a format string.
            cfg.GetAllBands().ForEach(x =>
            {

                GridBand gridBand = new GridBand();
                gbBasketBands.Add(gridBand);
                gridBand.Caption = x.bandCaption;
                gridBand.AppearanceHeader.Options.UseTextOptions = true;
                gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                if (!string.IsNullOrEmpty(x.backColor))
                {
                    gridBand.AppearanceHeader.Options.UseBackColor = true;
                    gridBand.AppearanceHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(x.backColor);
                }

                foreach (var col in x.bandCols)
                {
                    BandedGridColumn bandedGridColumn = new BandedGridColumn();
                    bgcBasketColumns.Add(bandedGridColumn);
                    bandedGridColumn.FieldName = col.field;
                    bandedGridColumn.Caption = col.caption;
                    bandedGridColumn.OptionsColumn.AllowEdit = false;
                    bandedGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                    bandedGridColumn.SortMode = ColumnSortMode.Value;
                    bandedGridColumn.Visible = true;
                    bandedGridColumn.AppearanceHeader.Options.UseTextOptions = true;
                    bandedGridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    bandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
                    bandedGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    if (!string.IsNullOrEmpty(col.format))
                    {
                        bandedGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        bandedGridColumn.DisplayFormat.FormatString = col.format;
                    }
                    // The column captioned "..." is a narrow, unfilterable header;
                    // GridViewETFBasket_MouseDown watches for left clicks on it.
                    if (("...".Equals(bandedGridColumn.Caption)))
                    {
                        bandedGridColumn.Width = 20;
                        bandedGridColumn.OptionsFilter.AllowFilter = false;
                        bandedGridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }
                    gridViewETFBasket.Columns.Add(bandedGridColumn);
                    gridBand.Columns.Add(bandedGridColumn);
                }

                gridViewETFBasket.Bands.Add(gridBand);
            });
            // Visibility is applied only after all bands exist, since RefreshETFMemberInfo looks
            // its band up in gbBasketBands.
            RefreshETFMemberInfo();
            gridViewETFBasket.RowCellStyle += GridViewETFBasket_RowCellStyle;
            gridViewETFBasket.MouseDown += GridViewETFBasket_MouseDown;
            ceSelectAll.MouseUp += CeSelectAll_MouseUp;
        }

        /// <summary>
        /// Only a left click inside the column header panel on the "..." column opens
        /// ETFMemberInfoSetForm, and visibility is refreshed only when that form returns OK.
        /// </summary>
        private void GridViewETFBasket_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo hitInfo = gridViewETFBasket.CalcHitInfo(e.X, e.Y);

                if (hitInfo.InColumnPanel && hitInfo.Column != null && "...".Equals(hitInfo.Column.Caption) && new ETFMemberInfoSetForm().ShowDialog() == DialogResult.OK)
                {
                    RefreshETFMemberInfo();
                }

            }
        }

        /// <summary>
        /// Reapplies saved visibility to the band captioned 成分股信息, matching each column to an
        /// ETFMemberInfoVisibilities entry by caption. Columns without an entry keep their current
        /// visibility, and nothing changes when the band is absent. With duplicate captions in the
        /// settings, Find takes the first entry.
        /// </summary>
        private void RefreshETFMemberInfo()
        {
            GridBand gridBand = gbBasketBands.Find(x => x.Caption == "成分股信息");

            if (gridBand != null)
            {
                foreach (BandedGridColumn col in gridBand.Columns)
                {
                    var setting = PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig.ETFMemberInfoVisibilities.Find(x => x.Caption == col.Caption);
                    if (setting != null)
                    {
                        col.Visible = setting.Visible;
                    }
                }
            }
        }

    }
}
