/*
 * Lets the user buy or sell money-market funds through a FundPurPresenter. The constructor wires
 * the GUI and account events; when the form is shown it creates the presenter, runs RunLoad to
 * fill the custom fund grid and lookup editor and request orders, assets and yields, then starts a
 * background thread that copies cached market data into the grid rows every second. The buy and
 * sell buttons set TradeDirectionType, which decides both the balance line shown by refreshKYZJ
 * and the direction of the order that submitOrder validates and sends. bsIPO and gvIPO are set
 * only when the custom grid is initialised, and isDisposed is the flag that ends the refresh
 * thread when the form closes.
 */
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class CNYPurForm : DevExpress.XtraEditors.XtraForm, IFundPurView<FundPurPresenter>
    {
        /// <summary>
        /// Stays null until FundPurForm_Shown creates it, so RunLoad and the validation path depend
        /// on the form having been shown.
        /// </summary>
        public FundPurPresenter presenter { get; set; }

        /// <summary>
        /// Binding source of the custom fund grid, captured in Vw_tradedata_OnInitCustomGridCalled;
        /// the refresh thread reads its DataSource and treats null as nothing to refresh.
        /// </summary>
        BindingSource bsIPO;

        /// <summary>
        /// Grid view of the custom fund page, used by the double-click handler to find the selected
        /// fund row.
        /// </summary>
        GridView gvIPO;

        /// <summary>
        /// Background thread running UptMD; it is a background thread, so it does not keep the
        /// process alive on its own.
        /// </summary>
        System.Threading.Thread uptMDThd;

        /// <summary>
        /// Set in FormClosing and polled by UptMD, whose loop runs until this turns true.
        /// </summary>
        bool isDisposed = false;

        /// <summary>
        /// Starts as Buy to match the designer's "买入" captions; the two toggle buttons switch it,
        /// and MakeupOrderField casts it to a char for the order direction.
        /// </summary>
        ApiToraDirectionType TradeDirectionType = ApiToraDirectionType.THOST_FTDC_D_Buy;

        #region 初始化
        public CNYPurForm()
        {
            InitializeComponent();

            initGui();
            Shown += FundPurForm_Shown;
            FormClosing += FundPurForm_FormClosing;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Styles the editors hosted by the layout control, hooks button and editor events, and
        /// sets up the security lookup, trade data and living order controls.
        /// </summary>
        private void initGui()
        {
            // Init text edit box color
            foreach (Control control in layoutControl1.Controls)
            {
                // The test is an exact type match, so subclasses of these editor types, such as
                // the shared custom controls, are left unstyled.
                if (control.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    DevExpress.XtraEditors.TextEdit editor = (DevExpress.XtraEditors.TextEdit)control;
                    editor.BackColor = AppConstantString.AppGridBackColor;
                }
                else if (control.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    DevExpress.XtraEditors.SimpleButton button = (DevExpress.XtraEditors.SimpleButton)control;
                    button.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
                }
                else if (control.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    DevExpress.XtraEditors.CheckEdit checkEdit = (DevExpress.XtraEditors.CheckEdit)control;
                    checkEdit.Properties.AllowFocused = false;
                    checkEdit.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
                else if (control.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)control;
                    tb.BorderStyle = BorderStyle.None;
                    tb.BackColor = AppConstantString.AppBackColor;
                    tb.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
            }

            // btn_ipo starts disabled in the designer and is enabled or disabled here according to
            // this check box.
            ct_ce_hgsm.CheckedChanged += Ct_ce_hgsm_CheckedChanged;
            btn_pur.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_pur.MouseClick += Btn_pur_MouseClick;
            btn_rdm.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_rdm.MouseClick += Btn_rdm_MouseClick;
            btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_ipo.MouseClick += Btn_ipo_MouseClick;
            // 初始化证券查询控件
            vw_security.Init(AppAssetType.GeneralCreditAccount);
            vw_security.SetNullTips("请输入基金代码");
            vw_security.OnLookUpEditorClosed += Vw_security_OnLookUpEditorClosed;

            // 初始化交易数据显示控件
            vw_tradedata.Show_ServerID_Column = false;
            vw_tradedata.EnablePositionActionColumn = false;
            vw_tradedata.EnableDataPage(TradeDataDisplayPageType.OrdDataFilter, false);
            vw_tradedata.EnableDataPage(TradeDataDisplayPageType.PosDataFilter, false);
            vw_tradedata.InitGui(AutoTradeType.CreditNormalHS);
            vw_tradedata.SetPositionActVsb(false);
            vw_tradedata.SetPositionSltColVsb(false);
            vw_tradedata.OnInitCustomGridCalled += Vw_tradedata_OnInitCustomGridCalled;
            // The handler is attached on the line before, so it is in place if InitCustomGrid
            // raises OnInitCustomGridCalled while building the "申赎基金" page.
            vw_tradedata.InitCustomGrid(typeof(AppInstrumentData), "申赎基金");
            vw_tradedata.SetDataPageFocus(TradeDataDisplayPageType.Customized);
            vw_tradedata.OnStockPositionActionClicked += Vw_tradedata_OnStockPositionActionClicked;

            // 初始化活动委托信息 
            vw_livOrder.Show_ServerID_Column = false;
            vw_livOrder.InitLivingOrderGrid();
            //基本信息
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewAsset);

            XtraGridHelper.InitAppGridViewGUI(vw_livOrder.gridViewLivingOrder);
        }

        /// <summary>
        /// Only the position action tagged 1001 is handled: it switches to sell mode, then looks
        /// the security up by "SecurityID.ExchangeIdStr" and selects it in the lookup so the sell
        /// quantity line can show its position.
        /// </summary>
        private void Vw_tradedata_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            if (e.Tag == 1001)
            {
                Btn_rdm_MouseClick(null, null);
                AppInstrumentData iData = PresenterHelper.FindSecurity(e.data.SecurityID + "." + e.data.ExchangeIdStr);
                if (iData != null)
                {
                    vw_security.SetupEditValue(iData.PrmKey);
                    onIPOUpdated(iData);
                }
            }
        }

        /// <summary>
        /// Switches the form to sell mode: recolours the toggles and the submit button, changes the
        /// captions, and redraws the balance line, which now shows held quantity instead of cash.
        /// </summary>
        private void Btn_rdm_MouseClick(object sender, MouseEventArgs e)
        {
            this.TradeDirectionType = ApiToraDirectionType.THOST_FTDC_D_Sell;
            btn_pur.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_rdm.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btn_ipo.Text = "卖出";
            lci_te_volume.Text = "卖出数量";
            refreshKYZJ();
        }

        /// <summary>
        /// Switches back to buy mode, mirroring Btn_rdm_MouseClick, so the balance line shows
        /// available cash again.
        /// </summary>
        private void Btn_pur_MouseClick(object sender, MouseEventArgs e)
        {
            this.TradeDirectionType = ApiToraDirectionType.THOST_FTDC_D_Buy;
            btn_pur.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_rdm.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_ipo.Text = "买入";
            lci_te_volume.Text = "买入数量";
            refreshKYZJ();
        }
        private void Btn_ipo_MouseClick(object sender, MouseEventArgs e)
        {
            submitOrder();
        }


        /// <summary>
        /// Reacts only when a fund is selected; the cast assumes the lookup holds AppInstrumentData
        /// items, which RunLoad supplies through InitDataSource.
        /// </summary>
        private void Vw_security_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (vw_security.SelectedData != null)
            {
                // Any exception from the cast or the update is swallowed, so a failed selection
                // leaves the balance line unchanged.
                try
                {
                    AppInstrumentData para = (AppInstrumentData)vw_security.SelectedData;
                    onIPOUpdated(para);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Replaces the custom page's columns with four read-only, right-aligned fund columns and
        /// keeps the binding source and view for later use.
        /// </summary>
        private void Vw_tradedata_OnInitCustomGridCalled(object sender, InitGridEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView);

            bsIPO = e.bs;
            gvIPO = e.gridView;
            // Each tuple is field name, caption and numeric format; every format here is empty, so
            // the numeric-format branch below is skipped for all four columns.
            Tuple<string, string, string>[] colSet = new Tuple<string, string, string>[]
             {
                Tuple.Create("SecurityId", "代码", ""),
                Tuple.Create("ShortSecurityName", "名称", ""),
                Tuple.Create("SecurityTypeTx", "类型", ""),
                Tuple.Create("yearlyROETx", "七日年化收益率", ""),
             };
            e.gridView.Columns.Clear();
            DevExpress.XtraGrid.Columns.GridColumn[] cols = new DevExpress.XtraGrid.Columns.GridColumn[colSet.Length];
            for (int i = 0; i < colSet.Length; i++)
            {
                cols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                e.gridView.Columns.Add(cols[i]);
                cols[i].Visible = true;
                cols[i].OptionsColumn.AllowEdit = false;
                cols[i].FieldName = colSet[i].Item1;
                cols[i].Caption = colSet[i].Item2;
                cols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                cols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!string.IsNullOrEmpty(colSet[i].Item3))
                {
                    cols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    cols[i].DisplayFormat.FormatString = colSet[i].Item3;
                }
            }

            // Double-clicking a fund row selects it in the lookup, as if chosen there.
            e.gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;
        }

        /// <summary>
        /// Uses the first selected row; a row that is null is ignored, and the row object is cast
        /// to AppInstrumentData because the custom page is bound to that type.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gvIPO.SelectedRowsCount > 0)
            {
                int RowIdx = gvIPO.GetSelectedRows()[0];
                var o_pos = gvIPO.GetRow(RowIdx);
                if (o_pos != null)
                {
                    AppInstrumentData iData = (AppInstrumentData)o_pos;
                    vw_security.SetupEditValue(iData.PrmKey);
                    onIPOUpdated(iData);
                }
            }
        }

        private void Ct_ce_hgsm_CheckedChanged(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.CheckEdit)sender).Checked)
            {
                btn_ipo.Enabled = true;
            }
            else
            {
                btn_ipo.Enabled = false;
            }
        }

        /// <summary>
        /// Runs once when the form first appears; the presenter is created here rather than in the
        /// constructor, and IsForCNY is set before RunLoad asks it for data.
        /// </summary>
        private void FundPurForm_Shown(object sender, EventArgs e)
        {
            vw_livOrder.StartUpdateGuiTimer();
            vw_tradedata.StartUpdateGuiTimer();
            vw_shareholder.Ini(lci_shareholder, AppAssetType.GeneralCreditAccount);
            presenter = new FundPurPresenter(this);
            this.presenter.IsForCNY = true;
            RunLoad();

            // The market refresh loop starts only after RunLoad, so the grid already has a data
            // source by the time the loop first looks.
            uptMDThd = new System.Threading.Thread(UptMD);
            uptMDThd.IsBackground = true;
            uptMDThd.Start();
        }

        /// <summary>
        /// Every second, copies last price, change percent and turnover from the cached market data
        /// into each fund row, then asks the grid on the UI thread to redraw.
        /// </summary>
        void UptMD()
        {
            while (!isDisposed)
            {
                try
                {
                    // The "as" cast gives null when the source is missing or not a
                    // List<AppInstrumentData>, and that iteration then does nothing.
                    List<AppInstrumentData> bIPODS = bsIPO?.DataSource as List<AppInstrumentData>;
                    if (bIPODS != null)
                    {
                        //刷新MD
                        for (int i = 0; i < bIPODS.Count; i++)
                        {
                            AppInstrumentData iData = bIPODS[i];
                            AppMarketData iMd = PresenterHelper.FindCacheMarket(iData.SecurityId, iData.ExchangeId, true);
                            if (iMd != null)
                            {
                                iData.LastPrice = iMd.LastPrice;
                                iData.PriceUpDownPercent = iMd.PriceUpDownPercent;
                                // Turnover is divided by 10000, so a cached turnover of 2,500,000
                                // is stored as 250.
                                iData.Turnover = (double)iMd.Turnover / (double)10000;
                            }
                        }

                        //刷新grid
                        this.BeginInvoke(
                            new Action(() =>
                            {
                                vw_tradedata.gridViewCustom.RefreshData();
                            }));
                    }
                }
                catch
                {

                }

                // Exceptions in an iteration are swallowed so the loop keeps running; it still
                // waits one second each time before checking isDisposed again.
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Stops the refresh loop, detaches from the account events so a later logout or node
        /// change does not reach this closed form, stops both GUI timers and disposes the
        /// presenter.
        /// </summary>
        private void FundPurForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            isDisposed = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            vw_livOrder.StopUpdateGuiTimer();
            vw_tradedata.StopUpdateGuiTimer();
            presenter.Dispose();
        }
        #endregion 初始化


        /// <summary>
        /// 账户改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Only node changes for the general credit account trigger a reload, and the reload is
            // marshalled onto the UI thread.
            if (e.AccountType != AppAssetType.GeneralCreditAccount)
                return;
            MethodInvoker invoker = new MethodInvoker(delegate ()
            {
                RunLoad();
            });

            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }

        /// <summary>
        /// A logout of the general credit account clears the grids and closes the form, which in
        /// turn runs FundPurForm_FormClosing and its cleanup.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.GeneralCreditAccount)
            {
                ClearGuiData();
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// Clears the trade data, binds the presenter's fund list to both the custom page and the
        /// lookup, refreshes the balance line, then requests orders, assets and positions and,
        /// asynchronously, the seven-day yields handled by onCNYListReadd.
        /// </summary>
        private void RunLoad()
        {
            vw_tradedata.ClearGui();
            List<AppInstrumentData> cny_data = presenter.GetCNYList();
            vw_tradedata.UpdateDataSource(cny_data, TradeDataDisplayPageType.Customized);

            vw_security.InitDataSource(cny_data);

            refreshKYZJ();
            presenter.GetLOFTradeData();
            presenter.GetCNYFIncomes(onCNYListReadd);
        }

        /// <summary>
        /// Writes each yield into the matching fund row as text, so a yearlyROE of 2.35 shows as
        /// "2.35%", then rebinds the custom page.
        /// </summary>
        private void onCNYListReadd(object sender, List<AppCQCMoneyMarketDailyFIncomField> data)
        {
            List<AppInstrumentData> lof_data = presenter.GetCNYList();
            for (int i = 0; i < data.Count; i++)
            {
                AppCQCMoneyMarketDailyFIncomField item = data[i];
                // Funds are matched by SecurityId against tradeCode; the first match wins, and
                // yield rows with no matching fund are skipped.
                AppInstrumentData target = lof_data.Find(y => y.SecurityId == item.tradeCode);
                if (target != null)
                    target.yearlyROETx = item.yearlyROE.ToString() + "%";
            }

            MethodInvoker refresh = new MethodInvoker(() => {
                vw_tradedata.UpdateDataSource(lof_data, TradeDataDisplayPageType.Customized);
            });

            // Without a window handle the rebind is skipped, leaving the yields stored on the rows
            // but not shown until the grid next refreshes.
            if (this.IsHandleCreated)
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(refresh);
                else
                    refresh();
            }

        }
        /// <summary>
        /// 清除界面资料
        /// </summary>
        private void ClearGuiData()
        {
            this.vw_livOrder.ClearGui();
            this.vw_tradedata.ClearGui();
        }

        #region 报价，报单，撤单

        /// <summary>
        /// Ignores a null item; otherwise only the balance line is refreshed, because in sell mode
        /// it depends on the selected fund.
        /// </summary>
        private void onIPOUpdated(AppInstrumentData item)
        {
            if (item == null)
                return;

            refreshKYZJ();
        }

        /// <summary>
        /// Sends the order only after validation passes; otherwise the validation message is shown
        /// in a message box and nothing is sent.
        /// </summary>
        private void submitOrder()
        {
            string errTxt = "";
            bool r = CheckInputValidation(out errTxt);
            if (r)
            {
                CTORATstpInputOrderField order = MakeupOrderField();
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(order, AppWorkingFlowType.学生货币基金申赎业务,null);
            }
            else
            {
                MessageBox.Show(errTxt);
            }
        }

        /// <summary>
        /// Always passes in this form; a derived form can override it.
        /// </summary>
        protected virtual bool CheckCashReplaceValidation(out string msg)
        {
            msg = "";
            return true;
        }
        /// <summary>
        /// Checks in order: a fund is selected, the quantity box is not empty, and its text parses
        /// as a double; the first failure supplies the message.
        /// </summary>
        protected virtual bool CheckInputValidation(out string errMsg)
        {
            errMsg = "";
            if (vw_security.SelectedData == null)
            {
                errMsg = "未选中合约";
                return false;
            }

            if (string.IsNullOrEmpty(ct_te_volume.Text))
            {
                errMsg = "金额/份额不能为空";
                return false;
            }

            double tmpD;
            if (!double.TryParse(ct_te_volume.Text, out tmpD))
            {
                errMsg = "无效的金额/份额";
                return false;
            }

            return true;
        }


        /// <summary>
        /// Builds the order from the selected fund, the shareholder control's IDs and the current
        /// trade direction; it relies on CheckInputValidation having passed, since SelectedData is
        /// cast without a null check.
        /// </summary>
        protected virtual CTORATstpInputOrderField MakeupOrderField()
        {
            AppInstrumentData iData = (AppInstrumentData)vw_security.SelectedData;
            double tmpD;
            // The parse already succeeded in validation, and the value is truncated by the int
            // cast below, so 123.9 becomes a volume of 123.
            double.TryParse(ct_te_volume.Text, out tmpD);
            var order = new CTORATstpInputOrderField
            {
                InvestorID = vw_shareholder.InverstorId,
                ShareholderID = vw_shareholder.ShareHolderId,
                SecurityID = iData.SecurityId,
                ExchangeID = iData.exchangeId,
                Direction = (char)TradeDirectionType,
                VolumeTotalOriginal = (int)tmpD
            };

            return order;
        }

        #endregion

        #region 显示
        /// <summary>
        /// Refreshes the balance line before rebinding the capital page.
        /// </summary>
        public virtual void UpdateAssets(List<AppAssetData> para)
        {
            refreshKYZJ();
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Capital);
        }

        /// <summary>
        /// The living order grid is fed from the trade data control's combined order list after the
        /// order page is updated.
        /// </summary>
        public virtual void UpdateLOFOrders(List<AppToraOrderData> para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Order);
            vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        public virtual void UpdateLOFOrder(AppToraOrderData para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.OrderAdd);
            vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        /// <summary>
        /// The ETF and basket callbacks of the view interface have no effect on this form.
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

        public virtual void UpdatePositions(List<AppCommonPositionData> para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Position);
        }

        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData)
        {

        }
        #endregion

        #region 界面显示
        /// <summary>
        /// In buy mode shows the first asset's available cash, defaulting to 0.00; in sell mode
        /// shows the available position of the selected fund, defaulting to "--".
        /// </summary>
        void refreshKYZJ()
        {
            string showTxt = "";
            if (this.TradeDirectionType == ApiToraDirectionType.THOST_FTDC_D_Buy)
            {
                showTxt = "可用资金：0.00 元";
                var iAssets = PresenterHelper.GetAllToraAsset();
                if (iAssets != null && iAssets.Count > 0)
                {
                    showTxt = "可用资金：" + iAssets[0].AssetAvailableStr + " 元";
                }
            }
            else
            {
                showTxt = "持仓数量：-- 股";
                if (vw_security.SelectedData != null)
                {
                    AppInstrumentData security = (AppInstrumentData)vw_security.SelectedData;
                    AppCommonPositionData[] stkPositions = PresenterHelper.GetStockPositions();
                    if (security != null && stkPositions != null && stkPositions.Length > 0)
                    {
                        // A position matches only when both the security ID and the exchange
                        // string agree with the selected fund.
                        AppCommonPositionData tmpPos = stkPositions.ToList().Find(x => x.SecurityID == security.SecurityId && x.ExchangeIdStr == security.ExchangeId);
                        if (tmpPos != null)
                        {
                            showTxt = string.Format("持仓数量：{0} 股", tmpPos.AvailablePosition);
                        }
                    }
                }
            }

            MethodInvoker invoker = new MethodInvoker(() => {
                this.ct_lb_kyzj.Text = showTxt;
            });
            // The label is always set via BeginInvoke, so this method can be called from any
            // thread, but it needs the form's window handle to exist.
            this.BeginInvoke(invoker);
        }

        #endregion 界面显示
    }
}
