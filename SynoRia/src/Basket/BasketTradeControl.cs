/*
 * A DevExpress WinForms view for basket trading that fills its combo boxes, builds the list of
 * baskets and styles and wires its grids, buttons and check boxes. LoadBasketContent puts one
 * holdings basket first in basketSrc and the cbeBaskets list, then one basket per distinct product
 * name taken from the base product data and the future combination data. InitGui attaches the
 * event handlers and builds the grid repository editors. InitInvestors must set
 * continsMoreShareHolder before either InitShareHolderByInvertId overload runs, because both
 * overloads return early when it is false.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketCTPTradeView<BasketCTPTradePresenter>
    {
        /// <summary>
        /// Child records whose GetExchangeId() is '1' take their ExeSelected value from
        /// ckeCTPTradeSQNY.Checked, not from the sender. Other records keep their selection.
        /// </summary>
        private void CkeSH_CheckedChanged(object sender, EventArgs e)
        {
            // With no grid data source, the per-record loop is skipped, but the interested basket
            // is still refreshed below.
            if (this.multiLevelGridControl.bsData.DataSource != null)
            {
                (this.multiLevelGridControl.bsData.DataSource as List<BasketChildOrderRecordData>).ForEach(x =>
                {
                    if (x.GetExchangeId() == '1')
                    {
                        x.ExeSelected = this.ckeCTPTradeSQNY.Checked;
                    }
                });
                // The records are changed in place, so RefreshData is needed for the grid to show
                // the new ExeSelected values.
                this.multiLevelGridControl.gridView1.RefreshData();
            }
            this.UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }

        /// <summary>
        /// Rounds by formatting and parsing again. For example, with flot 2, the value 1234.567
        /// becomes "1,234.57" in a culture that uses commas, and Double.Parse reads it back as
        /// 1234.57. Format and parse use the same current culture, and Double.Parse accepts group
        /// separators by default. Any flot other than 2 or 3, such as 4, returns the value
        /// unchanged.
        /// </summary>
        public double GetDoubleStr(double value, int flot)
        {
            if(2 == flot)
            {
                return Double.Parse(String.Format("{0:N2}", value));
            }
            else if(3 == flot)
            {
                return Double.Parse(String.Format("{0:N3}", value));
            }
            else
            {
                return value;
            }
        }

        private void LoadBasketContent()
        {
            // The basket map is rebuilt from scratch on each load, so baskets from an earlier load
            // do not survive.
            basketSrc.Clear();
            // Holds the display names in the order they appear in cbeBaskets. It is also used to
            // skip products whose name is already taken.
            List<String> bskName = new List<string>();
            GBasketData sp = presenter.GenStockPositionBasket(true);
            if(null != sp)
            {
                // The position basket is stored under its own BasketName. When the presenter
                // returns null, an empty placeholder basket is stored under the "我的持仓" (my
                // holdings) label instead.
                basketSrc[sp.BasketName] = sp;
            }
            else
                basketSrc.Add("我的持仓", new GBasketData("我的持仓"));
            // The holdings label is always the first combo entry, whether or not a position basket
            // was produced.
            bskName.Add("我的持仓");

            BaseData bsData = Jallazo.BizAdapter.Mvp.PresenterHelper.GetJallazoBaseData();
            // Products with exchangeId "2" are left out, here and again for the combination
            // products below.
            SrtProductDatas = bsData.t_product.Where(x => { return x.exchangeId != "2"; }).ToList();

            List<BaseData_product> baseDt2 = null;
            List<BaseData_instrument> baseDt3 = null;

            Jallazo.BizAdapter.Mvp.PresenterHelper.GetFutureCombinationData(out baseDt2, out baseDt3);

            SrtProductDatas.AddRange(baseDt2.FindAll(c => c.exchangeId != "2"));
            var InstumentIdLst = presenter.GetWholeInstruments();

            if (SrtProductDatas != null)
            {
                SrtProductDatas.ForEach(p =>
                {
                    // Only the first product with a given productName gets a basket. A later
                    // product with the same name, or one named like the holdings entry, is
                    // skipped.
                    if (!bskName.Contains(p.productName))
                    {
                        bskName.Add(p.productName);

                        // The product whose productId equals SrtPositionIndexId gets a basket
                        // built by the presenter. Every other product gets a new GBasketData built
                        // from the product record.
                        if (p.productId == SrtPositionIndexId)
                            basketSrc[p.productName] = presenter.GenStockIndexPositionBasket();
                        else
                            basketSrc[p.productName] = new GBasketData(p);
                    }
                });
            }
            // BeginUpdate and EndUpdate batch the item changes so the combo box is not redrawn for
            // each added name.
            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            bskName.ForEach(bn =>
            {
                cbeBaskets.Properties.Items.Add(bn);
            });
            cbeBaskets.Properties.EndUpdate();
            // With a real position basket, the holdings entry at index 0 is selected. With only
            // the placeholder, the first product entry at index 1 is selected.
            if (null != sp)
                cbeBaskets.SelectedIndex = 0;
            else
                cbeBaskets.SelectedIndex = 1;
        }

        /// <summary>
        /// Fills the direction, price type and order policy combos from their enum arrays, then the
        /// order method combo, whose contents depend on the stock login state.
        /// </summary>
        private void IniControlContent()
        {
            this.InitComboxBoxContent(this.cbeDirection, directions);
            this.InitComboxBoxContent(this.cbePriceType, priceTypes);
            this.InitComboxBoxContent(this.cbeBasketOrderPolicy, basketPolicys);
            this.InitComboxContentForMethods();
        }
        private void InitComboxContentForMethods()
        {
            // When Global.SkStockLogined() is true, the combo gets the methods array; otherwise it
            // gets methodsNormal.
            if (Global.SkStockLogined())
            {
                this.InitComboxBoxContent(this.cbeBasketOrderType, methods);
            }
            else
            {
                this.InitComboxBoxContent(this.cbeBasketOrderType, methodsNormal);
            }
            // The selection is reset to the first method after the item list is replaced.
            this.cbeBasketOrderType.SelectedIndex = 0;
        }
        /// <summary>
        /// Each item is shown as "index-description". For example, an enum whose description is
        /// "Limit", at position 1, appears as "1-Limit". The first item is selected afterwards.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, System.Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i != values.Length; ++i)
                cbe.Properties.Items.Add(String.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            cbe.Properties.EndUpdate();
            cbe.SelectedIndex = 0;
        }
        /// <summary>
        /// The grid repository variant adds the bare description without an index, replacing a null
        /// description with an empty string. A repository item has no selection, so none is set.
        /// </summary>
        private void InitComboxBoxContent(RepositoryItemComboBox cbe, System.Enum[] values)
        {
            cbe.BeginUpdate();
            cbe.Items.Clear();
            for (int i = 0; i != values.Length; ++i)
                cbe.Items.Add(DescriptionHelper.GetEnumFieldDescription(values[i]) ?? "");
            cbe.EndUpdate();
        }

        private void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            //init GridViews and InquiryGridViews
            GridView[] inquiryGridViews = new GridView[] { this.gridViewLiveOrder };
            // Only gridViewLiveOrder is handled here. Header and cell text are centered before the
            // shared grid styling helper is applied.
            foreach (GridView gv in inquiryGridViews)
            {
                foreach (GridColumn c in gv.Columns)
                {
                    c.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    c.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                XtraGridHelper.InitAppGridViewGUI(gv);
            }

            this.layoutControlGroup2.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;

            this.cbeInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cbeInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeShareholders.BackColor = AppConstantString.AppGridBackColor;
            this.cbeShareholders.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbePriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeDirection.BackColor = AppConstantString.AppGridBackColor;
            this.cbeDirection.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Maps the direction index to the place-order button's caption and color. Buy
            // directions (indexes 0, 2, 3 and 4) use the up color, and sell directions (1, 5, 6
            // and 7) use the down color. For example, index 3 shows "生成买平今篮子" (generate
            // buy-close-today basket). An index above 7 leaves the button unchanged.
            this.cbeDirection.SelectedIndexChanged += (object sender, EventArgs e) => {
                if (cbeDirection.SelectedIndex == 0)
                {
                    this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    this.btPlaceBasketOrder.Text = "生成买开篮子";
                }
                else if(cbeDirection.SelectedIndex == 1)
                {
                    this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    this.btPlaceBasketOrder.Text = "生成卖开篮子";
                }
                else if(cbeDirection.SelectedIndex == 2)
                {
                    this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    this.btPlaceBasketOrder.Text = "生成买平篮子";
                }
                else if(cbeDirection.SelectedIndex == 3)
                {
                    this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    this.btPlaceBasketOrder.Text = "生成买平今篮子";
                }
                else if(cbeDirection.SelectedIndex == 4)
                {
                    this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    this.btPlaceBasketOrder.Text = "生成买平昨篮子";
                }
                else if(cbeDirection.SelectedIndex == 5)
                {
                    this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    this.btPlaceBasketOrder.Text = "生成卖平篮子";
                }
                else if(cbeDirection.SelectedIndex == 6)
                {
                    this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    this.btPlaceBasketOrder.Text = "生成卖平今篮子";
                }
                else if(cbeDirection.SelectedIndex == 7)
                {
                    this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    this.btPlaceBasketOrder.Text = "生成卖平昨篮子";
                }
            };
            this.cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            this.cbeHedgeFlag.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Changing the order policy re-runs UpdateInputControl.
            this.cbeBasketOrderPolicy.SelectedIndexChanged += (object sender, EventArgs e) =>
            {
                this.UpdateInputControl();
            };
            this.cbeBasketOrderType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Changing the order method re-runs UpdateStrategyBtnVisible.
            this.cbeBasketOrderType.SelectedIndexChanged += (object sender, EventArgs e) =>
            {
                this.UpdateStrategyBtnVisible();
            };

            this.seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            this.seRatio.BackColor = AppConstantString.AppGridBackColor;
            this.teMoney.BackColor = AppConstantString.AppGridBackColor;

            this.btMgntBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btMgntBasket.MouseClick += this.BtMgntBasket_MouseClick;
            // The initial up color matches direction index 0, which is buy open.
            this.btPlaceBasketOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btPlaceBasketOrder.MouseClick += this.BtPlaceBasketOrder_MouseClick;
            this.btn_LoadBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_LoadBasket.Click += this.Btn_LoadBasket_Click;
            this.btn_DelBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_DelBasket.Click += this.Btn_DelBasket_Click;
            this.btn_TradeAll.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_TradeAll.Click += this.Btn_TradeAll_Click;
            this.btn_CancleAll.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_CancleAll.Click += this.Btn_CancleAll_Click;
            this.btPolicySettings.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btPolicySettings.MouseClick += this.BtPolicySettings_MouseClick;

            // The handler is subscribed before InitGui is called, so that if InitGui raises
            // OnInitGuiCalled, MlgCtrl_OnInitGuiCalled receives it.
            this.multiLevelGridControl.OnInitGuiCalled += MlgCtrl_OnInitGuiCalled;
            this.multiLevelGridControl.InitGui(typeof(BasketChildOrderRecordData));

            // The position management, index and history trade pages are turned off, the order
            // page gets focus, and the action columns are disabled. All of this happens before the
            // embedded control's InitGui and grid setup run.
            this.tradeDisplayCtrl.EnablePositionActionColumn = false;
            this.tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.PositionManangement, false);
            this.tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.Index, false);
            this.tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.HistoryTrade, false);
            this.tradeDisplayCtrl.SetDataPageFocus(TradeDataDisplayPageType.Order);
            this.tradeDisplayCtrl.EnableTradeActionColumn = false;
            this.tradeDisplayCtrl.InitGui();
            this.tradeDisplayCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
            this.tradeDisplayCtrl.SetFilter(false);

            // Clicks and mouse-wheel events on the child-order grid are routed to this control's
            // handlers.
            this.multiLevelGridControl.gridView1.Click += new System.EventHandler(this.GridViewChdBasket_Click);
            this.multiLevelGridControl.gridView1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GridViewChdBasket_MouseWheel);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDisplayCtrl.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDisplayCtrl.gridViewTrade);

            //RsDT1
            this.RsDT1 = new RepositoryItemSpinEdit();
            this.RsDT1.AutoHeight = false;
            this.RsDT1.BorderStyle = BorderStyles.HotFlat;
            this.RsDT1.ButtonsStyle = BorderStyles.HotFlat;
            this.RsDT1.IsFloatValue = false;
            this.RsDT1.Mask.EditMask = "N00";
            this.RsDT1.AllowFocused = false;
            this.RsDT1.ReadOnly = true;
            //RsDT2
            this.RsDT2 = new RepositoryItemSpinEdit();
            this.RsDT2.AutoHeight = false;
            this.RsDT2.BorderStyle = BorderStyles.NoBorder;
            this.RsDT2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new EditorButton(ButtonPredefines.OK)});
            this.RsDT2.ButtonsStyle = BorderStyles.NoBorder;
            this.RsDT2.IsFloatValue = false;
            this.RsDT2.Mask.EditMask = "N00";
            this.RsDT2.AllowFocused = true;
            this.RsDT2.MouseDown += new MouseEventHandler(RsDT2_MouseDown);
            this.RsDT2.MouseLeave += new EventHandler(RsDT2_MouseLeave);
            this.RsDT2.EditValueChanging += new ChangingEventHandler(RsDT2_EditValueChanging);
            this.RsDT2.EditValueChanged += new EventHandler(RsDT2_EditValueChanged);
            //RsDT3
            this.RsDT3 = new RepositoryItemSpinEdit();
            this.RsDT3.AutoHeight = false;
            this.RsDT3.BorderStyle = BorderStyles.NoBorder;
            this.RsDT3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new EditorButton(ButtonPredefines.OK)});
            this.RsDT3.ButtonsStyle = BorderStyles.NoBorder;
            this.RsDT3.IsFloatValue = false;
            this.RsDT3.Mask.EditMask = "N00";
            this.RsDT3.AllowFocused = true;
            this.RsDT3.MouseLeave += new EventHandler(RsDT3_MouseLeave);
            this.RsDT3.MouseDown += new MouseEventHandler(RsDT3_MouseDown);
            //childOrderData price
            this.childRecordPriceTextEdit = new RepositoryItemTextEdit();
            this.childRecordPriceTextEdit.AutoHeight = false;
            this.childRecordPriceTextEdit.BorderStyle = BorderStyles.HotFlat;
            this.childRecordPriceTextEdit.AllowFocused = false;
            this.childRecordPriceTextEdit.ReadOnly = true;

            this.childRecordPriceTextCanEdit = new RepositoryItemTextEdit();
            this.childRecordPriceTextCanEdit.AutoHeight = false;
            this.childRecordPriceTextCanEdit.BorderStyle = BorderStyles.NoBorder;
            this.childRecordPriceTextCanEdit.AllowFocused = true;
            // The regex mask requires at least one digit and then a decimal point. For example,
            // "12.5" and "12." match, but "12" alone does not.
            this.childRecordPriceTextCanEdit.Mask.EditMask = "([0-9]{1,}[.][0-9]*)";
            this.childRecordPriceTextCanEdit.Mask.MaskType = MaskType.RegEx;
            this.childRecordPriceTextCanEdit.ReadOnly = false;
            this.childRecordPriceTextCanEdit.MouseDown += new MouseEventHandler(ChildRecordPriceTextCanEdit_MouseDown);
            this.childRecordPriceTextCanEdit.MouseLeave += new EventHandler(ChildRecordPriceTextCanEdit_MouseLeave);
            this.childRecordPriceTextCanEdit.EditValueChanged += new
            EventHandler(ChildRecordPriceTextCanEdit_EditValueChanged);

            //全选篮子
            this.ceSltAll.CheckedChanged += new System.EventHandler(this.CeSltAll_CheckedChanged);
            this.ceUSltAll.CheckedChanged += new System.EventHandler(this.CeUntiSlt_CheckedChanged);
            this.lcSmartMovePosition.Click += new System.EventHandler(this.LcSmartMovePosition_Click);

            // Buy check boxes use the market-up color and sell check boxes use the market-down
            // color, as on the place-order button.
            this.ckeCTPTradeBuyOpen.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCTPTradeSellOpen.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeCTPTradeBuyClose.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCTPTradeSellClose.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            this.ckeCTPTradeBuyOpen.CheckedChanged += this.CkeCTPTradeBuyOpen_CheckedChanged;
            this.ckeCTPTradeBuyClose.CheckedChanged += this.CkeCTPTradeBuyClose_CheckedChanged;
            this.ckeCTPTradeSellOpen.CheckedChanged += this.CkeCTPTradeSellOpen_CheckedChanged;
            this.ckeCTPTradeSellClose.CheckedChanged += this.CkeCTPTradeSellClose_CheckedChanged;
            this.ckeCTPTradeSQ.CheckedChanged += this.CkeCTPTradeSQ_CheckedChanged;
            this.ckeCTPTradeSQNY.CheckedChanged += this.CkeCTPTradeSQNY_CheckedChanged;
            this.ckeCTPTradeGQ.CheckedChanged += this.CkeCTPTradeGQ_CheckedChanged;
            this.ckeCTPTradeZS.CheckedChanged += this.CkeCTPTradeZS_CheckedChanged;
            this.ckeCTPTradeDS.CheckedChanged += this.CkeCTPTradeDS_CheckedChanged;
            this.ckeCTPTradeZJ.CheckedChanged += this.CkeCTPTradeZJ_CheckedChanged;
            this.ckeCTPTradeTJ.CheckedChanged += this.CkeCTPTradeTJ_CheckedChanged;
            this.ckeCTPTradeTB.CheckedChanged += this.CkeCTPTradeTB_CheckedChanged;

            // Live-order cells are colored per column through the RowCellStyle handler.
            this.gridViewLiveOrder.RowCellStyle += GridViewLiveOrder_RowCellStyle;
        }

        private void GridViewLiveOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // When the private future setting to show unfilled orders in a different color is off,
            // every cell keeps its default appearance.
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowUnfilledOrderInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName") //合约名称着色;
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // GetRow can return null for a handle that has no data row, so no color is set in
                // that case.
                object oRow = this.gridViewLiveOrder.GetRow(e.RowHandle);
                if (oRow == null)
                {
                    return;
                }

                // The row is cast directly, so the live-order view is expected to hold
                // AppCtpOrderData rows. Buy orders get the up color and all other orders get the
                // down color.
                AppCtpOrderData record = (AppCtpOrderData)oRow;
                if (record.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void InitInvestors()
        {
            List<String> sinvses = LoginAccountManager.Default.GetInvestors(AppAssetType.AssetSk, true);
            // Must be set before InitShareHolderByInvertId is called below, because that method
            // returns early when it is false.
            this.continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.AssetSk);
            // The investor combo is used only when there is more than one investor. With zero or
            // one investor, or a null list, its layout item is hidden and the logged-in stock
            // investor ID is used.
            if (null != sinvses && sinvses.Count > 1)
            {
                this.cbeInvestors.Properties.BeginUpdate();
                this.cbeInvestors.Properties.Items.Clear();
                this.cbeInvestors.Properties.Items.AddRange(sinvses);
                this.cbeInvestors.Properties.EndUpdate();

                // When the current account is a stock account, its investor is preselected.
                // Otherwise the logged-in stock investor ID is used.
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.AssetSk)
                {
                    this.cbeInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    this.cbeInvestors.Text = Global.LoginedStockInvestorID;
                }

                this.continsMoreInverst = true;
                this.InitShareHolderByInvertId(this.cbeInvestors.Text);
            }
            else
            {
                this.continsMoreInverst = false;
                this.lciInvestors.Visibility = LayoutVisibility.Never;
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }

            // With at most one shareholder, the shareholder layout item is hidden, and the combo
            // was left untouched because InitShareHolderByInvertId returned early.
            if (!this.continsMoreShareHolder)
            {
                this.lciShareholders.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Replaces the shareholder combo items with the shareholders of the given investor across
        /// the stock asset, then selects the first one.
        /// </summary>
        private void InitShareHolderByInvertId(String inverId)
        {
            if (!this.continsMoreShareHolder)
            {
                return;
            }

            List<String> shareHolders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.AssetSk, inverId);
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(shareHolders);
            this.cbeShareholders.Properties.EndUpdate();
            this.cbeShareholders.SelectedIndex = 0;
        }
        /// <summary>
        /// With ToraExchangeType.ALL, this delegates to the single-argument overload. Otherwise the
        /// enum value is converted to a Char and passed on, which limits the list to shareholders
        /// for that exchange.
        /// </summary>
        private void InitShareHolderByInvertId(String inverId, ToraExchangeType exchangeType)
        {
            if (!this.continsMoreShareHolder)
            {
                return;
            }

            if (exchangeType == ToraExchangeType.ALL)
            {
                this.InitShareHolderByInvertId(inverId);
                return;
            }

            // (Char)exchangeType converts the enum's numeric value to its character code, so the
            // enum's values must be the codes GetStockShareholderAll expects.
            List<String> shareHolders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.AssetSk, inverId, (Char)exchangeType);
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(shareHolders);
            this.cbeShareholders.Properties.EndUpdate();
            this.cbeShareholders.SelectedIndex = 0;
        }
    }
}
