/*
 * Builds and wires the basket-trading panel for credit accounts: it fills the basket selector, the
 * direction, price-type and order-method combo boxes, styles every grid and editor, and colours
 * grid cells. `LoadBasketContent` merges several sources into the shared `basketSrc` dictionary
 * and mirrors their names into `cbeBaskets`. `IniControlContent` fills the combo boxes and then
 * picks a price type that matches the chosen direction. `InitGui` subscribes all event handlers
 * with `+=`, so it runs once per control instance; running it again would make every handler fire
 * twice. The remaining handlers either send `CrossDllMessageHandler` messages to other modules or
 * recolour cells when the private colour settings are on.
 */
using System;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.BizAdapter;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Common.Mvp;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.CrossDllMessage;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.SharedControls;
using DevExpress.XtraLayout.Utils;
using System.Collections.Generic;
using System.Linq;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        private void LoadBasketContent()
        {
            // The show configuration is reloaded on each call, so changes to which built-in
            // baskets are shown take effect the next time the basket list is rebuilt.
            BasketShowConfig.Cfg.Load(AppAssetType.Credit);
            // `basketSrc` is rebuilt from scratch. `comboxSrc` keeps the display order, because
            // the dictionary has no order to rely on.
            basketSrc.Clear();
            List<string> comboxSrc = new List<string>();
            if (BasketShowConfig.Cfg.ShowCRTHolding)
            {
                // The holdings basket is added only when the configuration asks for it and the
                // presenter returns one. It is keyed by its own `BasketName`, but it is listed in
                // the combo under a fixed label.
                GBasketData existingBasket = presenter.GenStockPositionBasket(true);
                if (existingBasket != null)
                {
                    basketSrc[existingBasket.BasketName] = existingBasket;
                    comboxSrc.Add("我的持仓");
                }
            }
            var existingBaskets = presenter.GetCreditDets();
            // The debt baskets are not added here directly. They are listed only if
            // `UpdateCreditDebts` left entries under exactly these two keys, and financing debt
            // always comes before lending debt.
            UpdateCreditDebts(existingBaskets);
            if (basketSrc.ContainsKey("我的融资负债"))
            {
                comboxSrc.Add("我的融资负债");
            }
            if (basketSrc.ContainsKey("我的融券负债"))
            {
                comboxSrc.Add("我的融券负债");
            }
            if (BasketShowConfig.Cfg.ShowCRTArg)
            {
                // A null or empty instrument list adds no convertible-bond basket at all, so an
                // empty basket never appears in the selector.
                var cnvsInstruments = presenter.GetBondConversionInstruments();
                if (cnvsInstruments != null)
                {
                    if (cnvsInstruments.Count > 0)
                    {
                        GBasketData v = new GBasketData("可转债");
                        foreach (AppCreditSecurityData item in cnvsInstruments)
                        {
                            GBasketItemData iv = new GBasketItemData();
                            // Each instrument gets a fixed quantity of 100 in the generated
                            // basket.
                            iv.SetGbasketData(item.ExchangeIDStr, item.SecurityID, 100);
                            v.BasketItems.Add(iv);
                        }
                        basketSrc[v.BasketName] = v;
                        comboxSrc.Add(v.BasketName);
                    }
                }
            }
            var localbaskets = presenter.GetExistingBaskets(false);
            if (localbaskets != null)
            {
                // The list is copied with `ToArray` before it is walked. The dictionary indexer
                // overwrites any earlier basket with the same name, but `comboxSrc` still gains
                // another entry for that name.
                foreach (GBasketData baket in localbaskets.ToArray())
                {
                    basketSrc[baket.BasketName] = baket;
                    comboxSrc.Add(baket.BasketName);
                }
            }
            // `BeginUpdate`/`EndUpdate` batch the item changes so the editor refreshes once rather
            // than once per item.
            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            comboxSrc.ForEach(x => { cbeBaskets.Properties.Items.Add(x); });
            cbeBaskets.Properties.EndUpdate();
            if (cbeBaskets.Properties.Items.Count > 0)
            {
                // The first entry is selected only when something was loaded. With no baskets, the
                // selection stays as the editor leaves it.
                cbeBaskets.SelectedIndex = 0;
            }
        }

        void InitPriceTypeByCbeDirection()
        {
            // The three margin-offer directions default to the `OPP` price type, and short-sell
            // offers default to `OSP`. Any other direction leaves the current price-type selection
            // unchanged.
            if (TgtDirectionType == ApiCreditDirectionType.OfferMarginBuy
               || TgtDirectionType == ApiCreditDirectionType.OfferMarginSell
                || TgtDirectionType == ApiCreditDirectionType.OfferMarginRepayment)
            {
                int idx = DescriptionHelper.FindIndex(priceTypes, MonitorPriceType.OPP);
                // `FindIndex` can return a negative index when `priceTypes` lacks the value. The
                // guard keeps an invalid index from being assigned.
                if (idx >= 0)
                {
                    cbePriceType.SelectedIndex = idx;
                }
            }
            else if (TgtDirectionType == ApiCreditDirectionType.OfferShortSell)
            {
                int idx = DescriptionHelper.FindIndex(priceTypes, MonitorPriceType.OSP);
                if (idx >= 0)
                {
                    cbePriceType.SelectedIndex = idx;
                }
            }
        }

        void IniControlContent()
        {
            // Normal smart baskets use `directions`; every other `BasketSmartType` uses
            // `directionsV2`.
            InitComboxBoxContent(cbeDirection, TrgSmartType == BasketSmartType.Normal ? directions : directionsV2);
            InitComboxBoxContent(cbePriceType, priceForCreditType);
            InitComboxContentForMethods();
            // This runs last because `InitComboxBoxContent` resets `cbePriceType` to index 0. The
            // direction-based default then overrides that reset.
            InitPriceTypeByCbeDirection();
        }
        void InitComboxContentForMethods()
        {
            // Which order-method list appears depends on the login state at the moment this runs.
            // A later login does not refresh the list unless this method is called again.
            if (Global.SkCreditLogined())
            {
                InitComboxBoxContent(cbeBasketOrderType, methods);
            }
            else
            {
                InitComboxBoxContent(cbeBasketOrderType, methodsNormal);
            }
        }
        void InitComboxBoxContent(DevExpress.XtraEditors.ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; ++i)
            {
                // Each item text is the value's position plus its description, so the list index
                // maps back to the same index in `values`. For example, the third value appears as
                // "2-" followed by its description.
                cbe.Properties.Items.Add($"{i}-{DescriptionHelper.GetEnumFieldDescription(values[i])}");
            }
            cbe.Properties.EndUpdate();
            // Selecting index 0 moves the selection to the first item after each refill.
            cbe.SelectedIndex = 0;
        }

        void InitComboxBoxContent(RepositoryItemComboBox cbe, Enum[] values)
        {
            cbe.BeginUpdate();
            cbe.Items.Clear();
            for (int i = 0; i < values.Length; ++i)
            {

                // Unlike the editor overload, this one adds no index prefix, maps a null
                // description to an empty string, and does not change any selection.
                cbe.Items.Add(DescriptionHelper.GetEnumFieldDescription(values[i]) ?? "");
            }
            cbe.EndUpdate();
        }

        void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            // Both grids get centred header and cell text and then the shared application grid
            // styling.
            GridView[] allGrids = new GridView[]
            {
                    this.gridViewLiveOrder,
                    this.gridView1
            };
            foreach (GridView av in allGrids)
            {
                foreach (GridColumn item in av.Columns)
                {
                    item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(av);
            }
            this.cbeInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cbeInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeShareholders.BackColor= AppConstantString.AppGridBackColor;
            this.cbeShareholders.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.rg_CreditSell.BackColor = AppConstantString.AppGridBackColor;

            this.cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.SelectedIndexChanged += CbePriceType_SelectedIndexChanged;
            this.cbeDirection.BackColor = AppConstantString.AppGridBackColor;
            this.cbeDirection.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // A direction change updates the trade button caption and the direction-specific
            // inputs, then resets the price selection so it matches the new direction.
            this.cbeDirection.SelectedIndexChanged += (sender, e) =>
            {
                SetTradeBtnCaption();
                UpdateDirectionSettingVisible();
                ResertPriceSltType();
            };

            this.cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderPolicy.SelectedIndexChanged += (sender, e) =>
            {
                UpdateInputControl();
            };

            this.cbeBasketOrderType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderType.SelectedIndexChanged += (sender, e) =>
            {
                UpdateStrategyBtnVisible();
            };

            this.seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            this.seRatio.BackColor = AppConstantString.AppGridBackColor;

            this.spe_Price.BackColor = AppConstantString.AppGridBackColor;

            this.teMoney.BackColor = AppConstantString.AppGridBackColor;


            this.btMgntBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btMgntBasket.MouseClick += BtMgntBasket_MouseClick;
            this.tradeBtn.MouseClick += BtnOrder_MouseClick;

            // The file-dialog filter uses description/pattern pairs, one pair for each of the four
            // accepted basket file formats.
            BasketFileReader.Filter = ".csv|*.csv|.txt|*.txt|.xls|*.xls|.xlsx|*.xlsx";
            this.btPolicySettings.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btPolicySettings.MouseClick += BtPolicySettings_MouseClick;

            this.btn_LoadBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_LoadBasket.Click += Btn_LoadBasket_Click;

            this.btn_DelBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_DelBasket.Click += Btn_DelBasket_Click;

            this.btn_RunBasket.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btn_RunBasket.Click += Btn_RunBasket_Click;

            this.btn_StopBasket.Appearance.BackColor = Color.Gray;
            this.btn_StopBasket.Click += Btn_StopBasket_Click;

            this.btn_RefshStatus.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.multiLevelGridControl.OnInitGuiCalled += MlgCtrl_OnInitGuiCalled;
            // The multi-level grid's init callback is subscribed before `InitGui` is called, so
            // the callback can run during that call.
            this.multiLevelGridControl.InitGui(typeof(BasketCreditTradeRecordData));
            this.tradeDisplayCtrl.EnablePositionActionColumn = false;
            // The position, order and trade pages are switched off, and the living-order page gets
            // focus. This panel shows working orders and the trade pool instead.
            this.tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.PositionPage, false);
            this.tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.OrderPage, false);
            this.tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.TradePage, false);
            this.tradeDisplayCtrl.SetDataPageFocus(TradeDataDisplayPageType.LivingOrderPage);
            this.tradeDisplayCtrl.EnableTradeActionColumn = false;
            this.tradeDisplayCtrl.InitGui(AutoTradeType.Basket);
            this.tradeDisplayCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
            this.tradeDisplayCtrl.EnableTradePoolPage(true);
            this.tradeDisplayCtrl.EnabeleDataPageCalcBasketOrder();
            this.tradeDisplayCtrl.TradeRefsh_DoubleClicked += TradeDisplayCtrl_TradeRefsh_DoubleClicked;
            this.tradeDisplayCtrl.MergerBuy_DoubleClicked += TradeDisplayCtrl_MergerBuy_DoubleClicked;
            // Sell merges reuse the buy handler, because both only recalculate the trade totals.
            this.tradeDisplayCtrl.MergerSell_DoubleClicked += TradeDisplayCtrl_MergerBuy_DoubleClicked;
            this.tradeDisplayCtrl.UseAllOrderAndTradeCheck(true, "篮子交易");
            this.tradeDisplayCtrl.OnAllOrderAndTradeCheckClicked += TradeDisplayCtrl_OnAllOrderAndTradeCheckClicked;
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(this.tradeDisplayCtrl.gridViewOrder);
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(this.tradeDisplayCtrl.gridViewTrade);
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(this.gridViewLiveOrder);
            this.multiLevelGridControl.gridView1.Click += GridViewChdBasket_Click;
            this.multiLevelGridControl.gridView1.MouseWheel += GridViewChdBasket_MouseWheel;
            this.tradeDisplayCtrl.SetFilter(false);
            //持仓比例设定
            this.RsDT1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.RsDT1.AutoHeight = false;
            this.RsDT1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.RsDT1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.RsDT1.IsFloatValue = false;
            // The "N00" mask shows whole numbers only, which matches `IsFloatValue = false`.
            // `RsDT1` is a read-only display editor.
            this.RsDT1.Mask.EditMask = "N00";
            this.RsDT1.AllowFocused = false;
            this.RsDT1.ReadOnly = true;

            this.RsDT2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.RsDT2.AutoHeight = false;
            this.RsDT2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // `RsDT2` is the editable variant. It has a combo-style button and mouse and
            // value-change handlers that drive its input.
            this.RsDT2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RsDT2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RsDT2.IsFloatValue = false;
            this.RsDT2.Mask.EditMask = "N00";
            this.RsDT2.AllowFocused = true;
            this.RsDT2.MouseDown += RsDT2_MouseDown;
            this.RsDT2.MouseLeave += RsDT2_MouseLeave;
            this.RsDT2.EditValueChanging += RsDT2_EditValueChanging;
            this.RsDT2.EditValueChanged += RsDT2_EditValueChanged;
            CeSltAll.CheckedChanged += CeSltAll_CheckedChanged;
            CeUntiSlt.CheckedChanged += CeUntiSlt_CheckedChanged;
            this.lcSmartMovePosition.Click += LcSmartMovePosition_Click;
            //买卖
            this.ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            //信用买卖
            this.ckeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            this.ckeBuy.CheckedChanged += CkeBuy_CheckedChanged;
            this.ckeSell.CheckedChanged += CkeSell_CheckedChanged;
            this.ckeCreditBuy.CheckedChanged += CkeCreditBuy_CheckedChanged;
            this.ckeCreditSell.CheckedChanged += CkeCreditSell_CheckedChanged;

            this.ckeSH.CheckedChanged += CkeSH_CheckedChanged;
            this.ckeSZ.CheckedChanged += CkeSZ_CheckedChanged;
            this.ckeBJ.CheckedChanged += CkeBJ_CheckedChanged;

            this.ce_BasketSlt.CheckedChanged += Ce_BasketSlt_CheckedChanged;
            this.ce_BasketUSlt.CheckedChanged += Ce_BasketUSlt_CheckedChanged;

            this.cke_ZTNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            // All five no-trade filter check boxes share one handler, so any one of them triggers
            // the same refresh.
            this.cke_DTNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            this.cke_STNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            this.cke_TPNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            this.cke_KRNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            this.gridView1.RowCellStyle += GridViewPosition_RowCellStyle;
            this.btn_SmartMovePosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_SmartMovePosition.ForeColor = Color.White;
            this.btn_SmartMovePosition.Click += Btn_SmartMovePosition_Click;
            this.gridViewLiveOrder.RowCellStyle += GridViewLiveOrder_RowCellStyle;
            this.layoutControlGroup9.CustomDrawBackground += LayoutControlGroup9_CustomDrawBackground;

            this.labelControl8.Click += lcYZZZ_Click;
            this.labelControl9.Click += lc_debt_buy_Click;
            this.labelControl10.Click += lc_debt_sell_Click;
        }

        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            // The deposit form is asked to open in `RZ_ZC` mode and is given the current credit
            // asset snapshot taken at click time.
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.GDSHOW_Notify_DepositeForm);
            msg.mDepositeType = DepositeType.RZ_ZC;
            msg.mCreditAsset = PresenterHelper.GetCreditAssetData();
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void lc_debt_buy_Click(object sender, EventArgs e)
        {
            // The two debt labels send only the message type, with no asset data. The receiving
            // module decides what the form shows.
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.GDSHOW_Notify_DepositeFormCancelHZ);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void lc_debt_sell_Click(object sender, EventArgs e)
        {
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.GDSHOW_Notify_DepositeFormCancelHQ);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        private void LayoutControlGroup9_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            // Setting `Handled` suppresses the default group background, so only the application
            // back colour is painted over the content area.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colouring is skipped completely when the private setting is off, so cells keep the
            // grid's default appearance.
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                // The row is cast to `AppCreditPositionData`, so this handler assumes `gridView1`
                // is bound to that type. A zero profit leaves the default colour.
                var r = ((GridView)sender).GetRow(e.RowHandle);
                if (r == null) return;
                var p = (AppCreditPositionData)r;
                if (p.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (p.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                var r = ((GridView)sender).GetRow(e.RowHandle);
                if (r == null) return;
                var p = (AppCreditPositionData)r;
                if (p.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (p.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }

        }

        private void Btn_SmartMovePosition_Click(object sender, EventArgs e)
        {
            // Opens the move-position form in credit-arbitrage mode through the cross-module
            // message bus.
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.OpenMoveForm);
            msg.showType = CmdtShowType.CreditArbitrage;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void TradeDisplayCtrl_OnAllOrderAndTradeCheckClicked(object sender, int e)
        {
            // The lookup table turns the clicked index into a flag. Indices 0 and 2 map to true,
            // so the "only" flag becomes false. Indices 1 and 3 map to false, so the flag becomes
            // true. For example, e = 3 sets `Is_showCCTradesOnly` to true and reloads trades. Any
            // other value is ignored.
            var old = new bool[] { true, false, true, false };
            if (e == 0 || e == 1)
            {
                presenter.Is_showCCOrdersOnly = !old[e];
                // The orders are reloaded right away, so the grid reflects the new filter without
                // waiting for the next refresh.
                tradeDisplayCtrl.RefreshOrdersAtOnce(presenter.LoadOrdersV2());
            }
            else if (e == 2 || e == 3)
            {
                presenter.Is_showCCTradesOnly = !old[e];
                tradeDisplayCtrl.RefreshTradesAtOnce(presenter.LoadTradesV2());
            }
        }

        /// <summary>
        /// Holds the bold font, which is built lazily from the first direction cell's font and then
        /// reused, so no new `Font` is created on each paint.
        /// </summary>
        private Font liveOrderDirectionBoldFont;

        private void GridViewLiveOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowUnfilledOrderInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                if (liveOrderDirectionBoldFont == null)
                    liveOrderDirectionBoldFont = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.Font = liveOrderDirectionBoldFont;
                var r = ((GridView)sender).GetRow(e.RowHandle);
                if (r == null) return;
                // The row is cast to `AppCreditOrderData`. Orders that are neither buys nor sells
                // keep the default colour but still use the bold font.
                var p = (AppCreditOrderData)r;
                if (p.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (p.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void CbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A manual price entry is shown only for market orders whose price type is `OPP`,
            // `OSP` or the close price. The lookup assumes `cbePriceType`'s selected index is a
            // valid index into `priceTypes`.
            if (TgtOrderType == TradeMethodType.Market)
            {
                var ptype = (MonitorPriceType)priceTypes[cbePriceType.SelectedIndex];
                if (ptype == MonitorPriceType.OPP
                    || ptype == MonitorPriceType.OSP
                    || ptype == MonitorPriceType.CLOSE_PRICE)
                {
                    lci_PriceTip.Visibility = lci_Price.Visibility = LayoutVisibility.Always;
                    return;
                }
            }
            // In all other cases the price fields are hidden and the price is reset to 0, so a
            // stale manual price is not carried into an order.
            lci_PriceTip.Visibility = lci_Price.Visibility = LayoutVisibility.Never;
            spe_Price.Value = 0;
        }

        private void TradeDisplayCtrl_MergerBuy_DoubleClicked(object sender, EventArgs e)
        {
            calcTradeSum();
        }
    }
}
