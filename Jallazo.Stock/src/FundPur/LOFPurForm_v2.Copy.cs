/*
 * A WinForms screen for LOF fund purchase and redemption. It keeps one direction value that the
 * two mode buttons switch; that value sets the button colours, the amount label, the
 * funds-or-position line and the Direction of the order it builds. A security chosen from the
 * lookup editor, a fund-list row, a grid double-click or a position action updates the volume
 * unit, the funds line and the shareholder list. The form builds its presenter in Shown, which
 * also starts a background thread that refreshes the active fund list every three seconds until
 * FormClosing sets isDisposed. The view methods named for ETF are left empty; only the LOF order,
 * asset and position updates redraw the grids.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class LOFPurForm_v2 : XtraForm, IFundPurView<FundPurPresenter>
    {
        #region 属性

        /// <summary>
        /// Null until FundPurForm_Shown creates it, so RunLoad and FormClosing depend on Shown
        /// having run first.
        /// </summary>
        public FundPurPresenter presenter { get; set; }

        //用户编码
        public string InvestorID
        {
            // Reads the investor combo box text, so the order takes whatever investor is shown,
            // even while that selector is hidden.
            get
            {
                return this.multiInvestor.Text;
            }
        }
        //股东代码
        public string ShareholderID
        {
            // Shareholder comes straight from the combo text, which UpdateShareholder or
            // InitShareHolderByInvertId has just refilled.
            get
            {
                return this.multiShareholder.Text;
            }
        }
        //申赎方向
        ApiToraDirectionType TradeDirectionType = ApiToraDirectionType.LOFPurchase;
        #endregion 属性
        /// <summary>
        /// The direction field starts as LOFPurchase, so a new form opens in purchase mode until a
        /// button changes it.
        /// </summary>
        public LOFPurForm_v2()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it styles and wires the controls that
            // the designer creates.
            this.initGui();

            this.Shown += FundPurForm_Shown;
            this.FormClosing += FundPurForm_FormClosing;

            // These handlers sit on a shared Default instance, so FormClosing removes them;
            // otherwise a closed form would go on receiving logout and node events.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        private void initGui()
        {
            // The test compares exact types, so subclasses such as ComboBoxEdit do not match the
            // TextEdit branch; that is why the two combo boxes are coloured one by one below.
            foreach (var item in layoutControl1.Controls)
            {
                if (item.GetType() == typeof(TextEdit))
                {
                    (item as TextEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (item.GetType() == typeof(SimpleButton))
                {
                    (item as SimpleButton).ShowFocusRectangle = DefaultBoolean.False;
                }
                else if (item.GetType() == typeof(CheckEdit))
                {
                    (item as CheckEdit).Properties.AllowFocused = false;
                    (item as CheckEdit).ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
                else if (item.GetType() == typeof(TextBox))
                {
                    (item as TextBox).BorderStyle = BorderStyle.None;
                    (item as TextBox).BackColor = AppConstantString.AppBackColor;
                    (item as TextBox).ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
            }

            // The purchase button starts highlighted to match the default purchase direction; the
            // click handlers swap these colours later.
            btn_pur.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_pur.MouseClick += Btn_pur_MouseClick;

            btn_rdm.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_rdm.MouseClick += Btn_rdm_MouseClick;

            this.btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btn_ipo.MouseClick += Btn_ipo_MouseClick;

            this.multiInvestor.BackColor = AppConstantString.AppBackColor;
            this.multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;
            this.multiShareholder.BackColor = AppConstantString.AppBackColor;
            this.multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;


            // The editor is set up for the stock asset type; RunLoad later supplies the LOF list
            // as its data.
            vw_security.Init(AppAssetType.Stock);
            vw_security.SetNullTips("请输入基金代码");
            vw_security.OnLookUpEditorClosed += Vw_security_OnLookUpEditorClosed;

            vw_tradedata.Show_ServerID_Column = false;
            vw_tradedata.EnablePositionActionColumn = false;
            vw_tradedata.EnableDataPage(TradeDataDisplayPageType.Trade, false);
            vw_tradedata.EnableDataPage(TradeDataDisplayPageType.Live_Order, false);
            
            // Pages are disabled and columns hidden before InitGui runs, so the control starts
            // with only the pages this form uses.
            vw_tradedata.InitGui(AutoTradeType.LOF_申赎);
            vw_tradedata.SetPositionActVsb(false);
            vw_tradedata.SetPositionSltColVsb(false);
            vw_tradedata.OnStockPositionActionClicked += Vw_tradedata_OnStockPositionActionClicked;            
            
            vw_livOrder.Show_ServerID_Column = false;
            vw_livOrder.InitLivingOrderGrid();

            // The list view must exist before InitUserDiy receives it, and FundPurForm_Shown later
            // calls RequestForFirst on it.
            initLofPur_jsl();
            vw_tradedata.InitUserDiy("申赎基金", vw_jsl_lofpur);
            vw_tradedata.SetDataPageFocus(TradeDataDisplayPageType.UserDiy);

            // Theme helpers are applied last so they style the grid views the earlier calls
            // configured.
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewAsset);
            XtraGridHelper.InitAppGridViewGUI(vw_livOrder.gridViewLivingOrder);
        }

        #region lof-申赎 jsl列表

        /// <summary>
        /// Two list views can fill the custom page: the second is built eagerly in initGui, the
        /// first only when the user jumps to it. The flag records which one is showing, and UptMD
        /// reads it to pick the list to refresh.
        /// </summary>
        LOFPurSecurityListVw vw_dft_etfpur;
        LOFPurSecurityListVw_JiSiLu vw_jsl_lofpur;
        private bool _using_etfpur_original = false;

        /// <summary>
        /// Builds the list view lazily and hooks its selection and jump-back events; it is docked
        /// to fill the custom page it is placed on.
        /// </summary>
        private void initDftPur()
        {
            vw_dft_etfpur = new LOFPurSecurityListVw();
            vw_dft_etfpur.InitGui();
            vw_dft_etfpur.OnLOFSelected += Vw_dft_etfpur_OnLOFSelected;
            vw_dft_etfpur.OnJumpToNewClicked += Vw_dft_etfpur_OnJumpToNewClicked;
            vw_dft_etfpur.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Swaps the custom page back to the second list, building it again only if it is null, and
        /// clears the flag before asking for fresh data.
        /// </summary>
        private void Vw_dft_etfpur_OnJumpToNewClicked(object sender, EventArgs e)
        {
            if (vw_jsl_lofpur == null) { initLofPur_jsl(); }
            vw_tradedata.InitUserDiy("申赎基金", vw_jsl_lofpur);

            // Cleared before RequestForFirst, so the background thread switches to UpdateMarket
            // from its next pass.
            _using_etfpur_original = false;

            vw_jsl_lofpur.RequestForFirst();
        }

        /// <summary>
        /// The editor value is set first, so the refreshKYZJ inside onIPOUpdated reads the new
        /// selection when it looks up a redemption position.
        /// </summary>
        private void Vw_dft_etfpur_OnLOFSelected(object sender, AppInstrumentData e)
        {
            vw_security.SetupEditValue(e.PrmKey);

            onIPOUpdated(e);
            //机构股东适配申赎市场id
            UpdateShareholder(e.exchangeId);
        }

        /// <summary>
        /// Built from initGui; it fires OnLOFSelected when a fund is picked and OnJumpToOldClicked
        /// to switch to the other list.
        /// </summary>
        private void initLofPur_jsl()
        {
            vw_jsl_lofpur = new LOFPurSecurityListVw_JiSiLu();
            vw_jsl_lofpur.InitGui();
            vw_jsl_lofpur.OnLOFSelected += Vw_jsl_lofpur_OnLOFSelected;
            vw_jsl_lofpur.OnJumpToOldClicked += Vw_jsl_lofpur_OnJumpToOldClicked;
            vw_jsl_lofpur.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Reverse of the jump handler above: builds the first list view on first use, puts it on
        /// the page, sets the flag and loads it from PresenterHelper.GetLOFList.
        /// </summary>
        private void Vw_jsl_lofpur_OnJumpToOldClicked(object sender, EventArgs e)
        {
            if (vw_dft_etfpur == null)
            {
                initDftPur();
            }
            vw_tradedata.InitUserDiy("申赎基金", vw_dft_etfpur);

            _using_etfpur_original = true;

            // This list is filled once here from the helper's LOF list; after that the background
            // thread calls UpdateMD on it.
            vw_dft_etfpur.InitData_LOFList(PresenterHelper.GetLOFList());
        }

        /// <summary>
        /// Same steps as the other list's selection handler: set the editor, update the unit and
        /// funds line, then refill shareholders for the fund's exchange.
        /// </summary>
        private void Vw_jsl_lofpur_OnLOFSelected(object sender, AppInstrumentData e)
        {
            vw_security.SetupEditValue(e.PrmKey);

            onIPOUpdated(e);
            //机构股东适配申赎市场id
            UpdateShareholder(e.exchangeId);
        }

        #endregion
        /// <summary>
        /// Only a tag of 1001 is handled; any other position action is ignored here.
        /// </summary>
        private void Vw_tradedata_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            if (e.Tag == 1001)
            {
                // Switches to redemption mode first, so the later refresh shows the held quantity
                // and not available funds.
                Btn_rdm_MouseClick(null, null);
                //找证券
                var security = PresenterHelper.FindSecurity(e.data.SecurityID + "." + e.data.ExchangeIdStr);
                // The key is built as SecurityID, a dot, then ExchangeIdStr; if the lookup finds
                // nothing, the mode still changes but the selection stays as it was.
                if (security != null)
                {
                    this.vw_security.SetupEditValue(security.PrmKey);

                    onIPOUpdated(security);
                    //机构股东适配申赎市场id
                    UpdateShareholder(security.exchangeId);
                }
            }
        }

        /// <summary>
        /// Switches to redemption: it stores the direction used by refreshKYZJ and
        /// MakeupOrderField, recolours the buttons, relabels the submit button and volume caption,
        /// then redraws the funds-or-position line.
        /// </summary>
        private void Btn_rdm_MouseClick(object sender, MouseEventArgs e)
        {
            this.TradeDirectionType = ApiToraDirectionType.LOFRedemption;
            btn_pur.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_rdm.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btn_ipo.Text = "赎回";

            lci_te_volume.Text = "赎回数量";

            refreshKYZJ();
        }

        /// <summary>
        /// Mirror of the redemption handler: it stores LOFPurchase, restores the purchase colours
        /// and captions, and redraws the line as available funds.
        /// </summary>
        private void Btn_pur_MouseClick(object sender, MouseEventArgs e)
        {
            this.TradeDirectionType = ApiToraDirectionType.LOFPurchase;
            btn_pur.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_rdm.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_ipo.Text = "申购";

            lci_te_volume.Text = "申购数量";

            refreshKYZJ();
        }

        /// <summary>
        /// The large submit button; its caption follows the current direction, and submitOrder
        /// validates the inputs before sending.
        /// </summary>
        private void Btn_ipo_MouseClick(object sender, MouseEventArgs e)
        {
            submitOrder();
        }

        /// <summary>
        /// Runs when the lookup popup closes; with no selection nothing changes.
        /// </summary>
        private void Vw_security_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (this.vw_security.SelectedData != null)
            {
                // Any exception from the cast or the updates below is caught and ignored, which
                // can leave some of the steps done and others not.
                try
                {
                    var item = (AppInstrumentData)this.vw_security.SelectedData;
                    
                    onIPOUpdated(item);
                    //机构股东适配申赎市场id
                    UpdateShareholder(item.exchangeId);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Rebuilds the given grid with six fixed read-only columns and keeps its binding source
        /// and view in fields for the double-click handler.
        /// </summary>
        private void Vw_tradedata_OnInitCustomGridCalled(object sender, InitGridEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView);
            this.bsIPO = e.bs;
            this.gvIPO = e.gridView;

            // Each tuple is field name, caption and display format; an empty format leaves the
            // column with no numeric formatting.
            Tuple<string, string, string>[] displayColumn = new Tuple<string, string, string>[]//fiedName/text/format
            {
                new Tuple<string, string, string>("SecurityId","代码",""),
                new Tuple<string, string, string>("ShortSecurityName","名称","" ),
                new Tuple<string, string, string>("SecurityTypeTx","类型","" ),
                new Tuple<string, string, string>("LastPrice","最新价","f3"),
                new Tuple<string, string, string>("PriceUpDownPercent","涨幅","P2"),
                new Tuple<string, string, string>("Turnover","成交额(万)","N2"),

            };

            // Existing columns are cleared first so repeated calls do not pile up duplicate
            // columns.
            e.gridView.Columns.Clear();

            DevExpress.XtraGrid.Columns.GridColumn[] gridColumns = new DevExpress.XtraGrid.Columns.GridColumn[displayColumn.Length];

            for (int i = 0; i < displayColumn.Length; i++)
            {
                gridColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView.Columns.Add(gridColumns[i]);

                gridColumns[i].Visible = true;
                gridColumns[i].OptionsColumn.AllowEdit = false;
                gridColumns[i].FieldName = displayColumn[i].Item1;
                gridColumns[i].Caption = displayColumn[i].Item2;

                gridColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // A format such as "P2" shows 0.0345 as 3.45 percent, and "f3" shows 1.23456 as
                // 1.235.
                if (!string.IsNullOrEmpty(displayColumn[i].Item3))
                {
                    gridColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumns[i].DisplayFormat.FormatString = displayColumn[i].Item3;
                }
            }


            // The double-click handler reads gvIPO, so it only works after the assignments above.
            e.gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;
            
        }

        /// <summary>
        /// Uses the first selected row handle; if there is no selection or the row is null, nothing
        /// changes.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gvIPO.SelectedRowsCount > 0)
            {
                // With multi-select the first handle GetSelectedRows returns is used and the rest
                // are ignored.
                var selectItemRowHandle = gvIPO.GetSelectedRows()[0];
                var selectRow = gvIPO.GetRow(selectItemRowHandle);
                if (selectRow != null)
                {
                    var item = (AppInstrumentData)selectRow;

                    this.vw_security.SetupEditValue(item.PrmKey);

                    onIPOUpdated(item);
                    //机构股东适配申赎市场id
                    UpdateShareholder(item.exchangeId);
                }
            }
        }

        /// <summary>
        /// Set in Vw_tradedata_OnInitCustomGridCalled; the double-click handler reads gvIPO.
        /// </summary>
        BindingSource bsIPO;
        GridView gvIPO;

        /// <summary>
        /// Enables the submit button only while the sending CheckEdit is checked.
        /// </summary>
        private void Ct_ce_hgsm_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckEdit).Checked)
            {
                this.btn_ipo.Enabled = true;
            }
            else
            {
                this.btn_ipo.Enabled = false;
            }
        }

        /// <summary>
        /// Order matters here: investors are loaded before the presenter exists, and IsForLOF is
        /// set before RunLoad asks the presenter for the LOF list.
        /// </summary>
        private void FundPurForm_Shown(object sender, EventArgs e)
        {
            this.vw_livOrder.StartUpdateGuiTimer();
            this.vw_tradedata.StartUpdateGuiTimer();
            // Fills the investor box first, so the InvestorID and ShareholderID properties have
            // values before any data loads.
            this.InitInvestors();

            presenter = new FundPurPresenter(this);
            presenter.IsForLOF = true;

            this.RunLoad();

            //开启行情线程：更新赎回申购可能出现的证券
            uptMDThd = new Thread(UptMD);
            // A background thread does not keep the process alive once the UI exits.
            uptMDThd.IsBackground = true;
            uptMDThd.Start();

            // Relies on initGui having built this list view in the constructor.
            vw_jsl_lofpur.RequestForFirst();
        }
        Thread uptMDThd;
        bool isDisposed = false;
        /// <summary>
        /// Loop until FormClosing sets isDisposed, refreshing whichever list the flag selects, then
        /// sleep 3000 ms; a close is noticed after at most one more pass.
        /// </summary>
        private void UptMD()
        {
            while (!this.isDisposed)
            {
                if (_using_etfpur_original)
                {
                    vw_dft_etfpur.UpdateMD();
                }
                else
                {
                    vw_jsl_lofpur.UpdateMarket();
                }
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Stops the loop flag and timers, disposes the presenter and removes the shared event
        /// handlers that the constructor added.
        /// </summary>
        private void FundPurForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set first, so the background loop exits after its current sleep.
            this.isDisposed = true;

            this.vw_livOrder.StopUpdateGuiTimer();
            this.vw_tradedata.StopUpdateGuiTimer();
            this.presenter.Dispose();

            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
        }

        /// <summary>
        /// Only stock node changes reload; RunLoad is marshalled to the UI thread because the event
        /// can arrive on another thread.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType == AppAssetType.Stock)
            {
                MethodInvoker mi = () =>
                {
                    this.RunLoad();
                };
                XtraGridHelper.UpdateGuiByInvoker(this, mi);
            }
        }

        /// <summary>
        /// A stock logout clears the grids, then hides and closes the form, which runs FormClosing
        /// and its cleanup.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                this.ClearGuiData();
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// Reloads everything for the current node: clears the trade grids, rebinds the LOF list,
        /// redraws the funds line and asks the presenter for trade data.
        /// </summary>
        private void RunLoad()
        {
            this.vw_tradedata.ClearGui();

            // The same list feeds both the data page and the lookup editor, so they show the same
            // funds.
            var securities = this.presenter.GetLOFList();
            //data
            vw_tradedata.UpdateDataSource(securities, TradeDataDisplayPageType.DiyData);
            //editor
            this.vw_security.InitDataSource(securities);

            refreshKYZJ();

            // Runs last; results come back through the Update methods below rather than as a
            // return value.
            this.presenter.GetLOFTradeData();
        }

        private void ClearGuiData()
        {
            this.vw_livOrder.ClearGui();
            this.vw_tradedata.ClearGui();
        }

        /// <summary>
        /// Sets the volume unit from the exchange: when exchangeId is the char '1' the label shows
        /// 元, any other value shows 股. A null item changes nothing.
        /// </summary>
        private void onIPOUpdated(AppInstrumentData item)
        {
            if (item == null) return;

            if (item.exchangeId == '1')
            {
                sli_volume_unit.Text = "元";
            }
            else
            {
                sli_volume_unit.Text = "股";
            }

            refreshKYZJ();
        }

        /// <summary>
        /// Shows the validation message in a MessageBox on failure; otherwise it builds the order
        /// field and sends it with the LOF working-flow type.
        /// </summary>
        private void submitOrder()
        {
            string errMsg = "";

            if (this.CheckInputValidation(out errMsg))
            {
                var orderField = this.MakeupOrderField();
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderField, AppWorkingFlowType.WORKING_FLOW_TYPE_LOF, null);
            }
            else
            {
                MessageBox.Show(errMsg);
            }
        }
        /// <summary>
        /// The base version always passes with an empty message; subclasses can override it.
        /// </summary>
        protected virtual bool CheckCashReplaceValidation(out string msg)
        {
            msg = "";
            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: security selected, text not empty,
        /// text parses as a double.
        /// </summary>
        protected virtual bool CheckInputValidation(out string errMsg)
        {
            errMsg = "";

            //校验证券选择
            if (this.vw_security.SelectedData == null)
            {
                errMsg = "未选中合约";
                return false;
            }

            //校验数量
            if (string.IsNullOrEmpty(this.ct_te_volume.Text))
            {
                errMsg = "金额/份额不能为空";
                return false;
            }

            double volume;
            // Any text double.TryParse accepts passes, for example "100" or "1e3".
            if (!double.TryParse(this.ct_te_volume.Text, out volume))
            {
                errMsg = "无效的金额/份额";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Assumes CheckInputValidation has passed, so SelectedData is non-null and the text
        /// parses.
        /// </summary>
        protected virtual CTORATstpInputOrderField MakeupOrderField()
        {
            
            var security = (AppInstrumentData)this.vw_security.SelectedData;

            double volume;
            // Because the value is later cast to int, a fractional input such as 1500.75 is sent
            // as 1500.
            double.TryParse(this.ct_te_volume.Text, out volume);

            CTORATstpInputOrderField fld = new CTORATstpInputOrderField
            {
                InvestorID = this.InvestorID,
                ShareholderID = this.ShareholderID,
                SecurityID = security.SecurityId,
                ExchangeID = security.exchangeId,
                Direction = (char)this.TradeDirectionType,

                VolumeTotalOriginal = (int)volume,

                SInfo = "stklofpr",                
            };
            return fld;
        }

        /// <summary>
        /// The funds line is redrawn before the asset page, so it reflects the newest asset list.
        /// </summary>
        public virtual void UpdateAssets(List<AppAssetData> para)
        {
            this.refreshKYZJ();
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Asset);
        }

        /// <summary>
        /// The living-order grid is fed from AllOrders after the update, so both views show the
        /// same set.
        /// </summary>
        public virtual void UpdateLOFOrders(List<AppToraOrderData> para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Order);
            // Passing AllOrders, not para, keeps the living-order view in step with everything the
            // trade control holds.
            vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        public virtual void UpdateLOFOrder(AppToraOrderData para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.UpdateOrder);
            vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        /// <summary>
        /// The ETF-related view methods below do nothing on this form.
        /// </summary>
        public virtual void UpdateETFOrders(List<AppToraOrderData> para)
        {

        }

        public virtual void UpdateETFBasketOrders(List<AppToraOrderData> para)
        {

        }

        public virtual void InitSecurityList(object para)
        {

        }

        public virtual void UpdateETFOrder(AppToraOrderData para)
        {

        }

        public virtual void UpdateETFBasketTrades(List<AppCommonFillData> para)
        {

        }

        public virtual void UpdateETFBasketTrade(List<AppCommonFillData> para)
        {

        }

        /// <summary>
        /// Positions only update the grid; refreshKYZJ reads positions through PresenterHelper
        /// instead.
        /// </summary>
        public virtual void UpdatePositions(List<AppCommonPositionData> para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Position);
        }

        /// <summary>
        /// Left empty here, so a maximum-volume result does not change this form.
        /// </summary>
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData)
        {

        }

        /// <summary>
        /// Builds the text off the UI thread if needed, then posts it to the label with
        /// BeginInvoke; this needs the form's window handle to exist.
        /// </summary>
        private void refreshKYZJ()
        {
            string str = "";
            // Purchase shows available funds; any other direction shows the held quantity of the
            // selected security.
            if (this.TradeDirectionType == ApiToraDirectionType.LOFPurchase)
            {
                str = "可用资金：0.00 元";
                var allAssets = PresenterHelper.GetAllToraAsset();
                if (allAssets != null && allAssets.Count > 0)
                {
                    // Only the first asset in the list is shown; an empty or null list keeps the
                    // 0.00 text.
                    str = "可用资金：" + allAssets[0].AssetAvailableStr + " 元";
                }
            }
            else
            {
                // The fallback text covers no selection, no positions and no matching position.
                var posErrorText = "持仓数量：-- 股";
                str = posErrorText;
                if (this.vw_security.SelectedData != null)
                {
                    var security = (AppInstrumentData)this.vw_security.SelectedData;

                    //现货的可用数量
                    var spotPositions = PresenterHelper.GetStockPositions();
                    if (security != null && spotPositions != null && spotPositions.Length > 0)
                    {
                        // Matches on SecurityID and on ExchangeIdStr equal to the security's
                        // ExchangeId string.
                        var stockPosition = spotPositions.ToList().Find(x=>x.SecurityID == security.SecurityId && x.ExchangeIdStr== security.ExchangeId);
                        if(stockPosition!=null)
                        {
                            str =string.Format("持仓数量：{0} 股", stockPosition.AvailablePosition);
                        }
                        else
                        {
                            str = posErrorText;
                        }
                    }
                    else
                    {
                        str = posErrorText;
                    }
                }
            }

            // BeginInvoke posts the label change to the UI thread without waiting, so the text may
            // appear a moment later.
            MethodInvoker mi = () =>
            {
                this.ct_lb_kyzj.Text = str;
            };
            this.BeginInvoke(mi);
        }


        #region 股东相关
        /// <summary>
        /// With a selected security the shareholders are filtered to its exchange; without one, the
        /// full list for the investor is loaded.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            var security = (AppInstrumentData)this.vw_security.SelectedData;
            if (security != null)
            {
                this.UpdateShareholder(security.exchangeId);
            }
            else
            {
                this.InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// 初始化客户帐号
        /// </summary>
        private void InitInvestors()
        {
            // The investor box becomes visible only when more than one investor exists; the
            // shareholder list is then filled for the investor shown.
            var invertIds = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            if (invertIds != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(invertIds);
                this.multiInvestor.Properties.EndUpdate();
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;
                // A single investor keeps the selector hidden, but its text still supplies
                // InvestorID.
                if (invertIds.Count > 1)
                {
                    this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                // Reads InvestorID from the combo text just set, so it must follow that
                // assignment.
                InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// 初始化股东账户
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId)
        {
            // Loads every shareholder for the investor and selects the first entry.
            var shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(shareholders);
            this.multiShareholder.Properties.EndUpdate();
            this.multiShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// A blank char means no exchange, which falls back to the unfiltered list; otherwise the
        /// list is limited to that exchange and a saved default is preselected.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            if (exchangeId != ' ')
            {
                var shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, this.InvestorID, exchangeId);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholders);
                this.multiShareholder.Properties.EndUpdate();

                //适配默认股东

                var finishLoginAccountId = Global.LoginedStockUserId;
                // A default is applied only when both the login user id and node id are non-empty;
                // otherwise the list is refilled with no selection set here.
                var finishLoginNodeID = MtpNodeManger.Dft.CurSTKNode.nodeId;
                if (!string.IsNullOrEmpty(finishLoginAccountId) && !string.IsNullOrEmpty(finishLoginNodeID))
                {
                    // The key joins asset type, login user, investor, node and exchange with
                    // underscores, for example "Stock_u1_i1_n1_2" for user u1, investor i1, node
                    // n1 and exchange '2'.
                    var personalFile = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Stock, finishLoginAccountId, this.InvestorID, finishLoginNodeID, exchangeId);
                    var defaultShareholder = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(personalFile))
                    {
                        defaultShareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[personalFile];
                    }
                    // The saved default is used only if it is still in the refilled list;
                    // otherwise the first entry is selected.
                    if (!string.IsNullOrEmpty(defaultShareholder) && shareholders.Contains(defaultShareholder))
                    {
                        this.multiShareholder.EditValue = defaultShareholder;
                    }
                    else
                    {
                        this.multiShareholder.SelectedIndex = 0;
                    }
                }
                // The selector is shown only when more than one shareholder exists for the
                // exchange.
                if (shareholders.Count > 1)
                {
                    this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else
            {
                this.InitShareHolderByInvertId(this.InvestorID);
            }
        }

        #endregion
    }
}
