/*
 * Runs a fund subscription window. It loads a list of IPOInfoData items from FundPurPresenter,
 * lets the user pick one from the lookup editor or by double-clicking the grid, choose investor
 * and shareholder, enter a quantity, and send an order through OrderInsertTemplatePresenter. The
 * one ipo_datas list feeds the custom grid page and the lookup editor, and assignName searches it
 * to name incoming orders. The constructor builds the UI, and Shown creates the presenter, loads
 * data and starts a background thread that copies cached market prices into the grid rows once a
 * second until FormClosing sets isDisposed. Account events reload the data or close the form.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common.structs;
using DevExpress.Data;
using DevExpress.XtraGrid;

namespace Jallazo.Stock.FundPur
{
    public partial class LOFIPOForm : DevExpress.XtraEditors.XtraForm,IFundPurView<FundPurPresenter>
    {
        /// <summary>
        /// Captured in Vw_tradedata_OnInitCustomGridCalled and null until then. UptMD reads bsIPO
        /// through ?. and GridView_RowCellStyle and GridControl_MouseDoubleClick read gvIPO.
        /// </summary>
        BindingSource bsIPO = null;
        GridView gvIPO = null;
        /// <summary>
        /// Assigned only in FundPurForm_Shown, so it is null until the form is first shown. RunLoad
        /// and FundPurForm_FormClosing both dereference it.
        /// </summary>
        public FundPurPresenter presenter
        { get; set; }

        /// <summary>
        /// Both read the combo boxes' current text on every access, so MakeupOrderField and the
        /// shareholder lookups always use what is shown at that moment.
        /// </summary>
        public string InvestorID => multiInvestor.Text;
        public string ShareholderID => multiShareholder.Text;


        /// <summary>
        /// RunLoad clears and refills this same instance rather than replacing it. The grid page,
        /// the lookup editor and assignName therefore all receive one list object.
        /// </summary>
        readonly List<IPOInfoData> ipo_datas = new List<IPOInfoData>();
        /// <summary>
        /// Polls market data in UptMD. The loop checks isDisposed once per pass, so after
        /// FormClosing sets the flag the thread ends within about one one-second sleep.
        /// </summary>
        Thread uptMDThd;
        bool isDisposed = false;

        /// <summary>
        /// InitializeComponent must run before initGui, which styles and wires the designer
        /// controls. The two AppAccountLogouedHandler subscriptions are removed again in
        /// FundPurForm_FormClosing.
        /// </summary>
        public LOFIPOForm()
        {
            InitializeComponent();
            initGui();

            this.Shown += FundPurForm_Shown;
            this.FormClosing += FundPurForm_FormClosing;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        void initGui()
        {
            // The checks compare exact types, so subclasses fall through. The ComboBoxEdit fields
            // derive from TextEdit yet match no branch, which is why they are styled separately
            // below.
            foreach(Control ctrl in layoutControl1.Controls)
            {
                if(ctrl.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    (ctrl as DevExpress.XtraEditors.TextEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if(ctrl.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    (ctrl as DevExpress.XtraEditors.SimpleButton).Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    (ctrl as DevExpress.XtraEditors.SimpleButton).ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
                }
                else if(ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    (ctrl as DevExpress.XtraEditors.CheckEdit).Properties.AllowFocused = false;
                    (ctrl as DevExpress.XtraEditors.CheckEdit).ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
                else if(ctrl.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    (ctrl as System.Windows.Forms.TextBox).BorderStyle = BorderStyle.None;
                    (ctrl as System.Windows.Forms.TextBox).BackColor = AppConstantString.AppBackColor;
                    (ctrl as System.Windows.Forms.TextBox).ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
            }

            // MouseClick fires only for mouse clicks, so activating the button from the keyboard
            // does not reach submitOrder.
            btn_ipo.MouseClick += Btn_ipo_MouseClick;

            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;

            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // Only the asset type is set here. The lookup's items come from RunLoad, and closing
            // its dropdown raises Vw_security_OnLookUpEditorClosed.
            vw_security.Init(AppAssetType.NCOM);
            vw_security.SetNullTips("请输入申购代码");
            vw_security.OnLookUpEditorClosed += Vw_security_OnLookUpEditorClosed;

            vw_tradedata.Show_ServerID_Column = false;
            vw_tradedata.EnablePositionActionColumn = false;
            vw_tradedata.EnableDataPage(TradeDataDisplayPageType.ETF_Basket_Datas, false);
            vw_tradedata.EnableDataPage(TradeDataDisplayPageType.ETF_Baskets, false);
            vw_tradedata.InitGui(AutoTradeType.IPO);
            vw_tradedata.SetPositionActVsb(false);
            vw_tradedata.SetPositionSltColVsb(false);
            // The handler is attached before InitCustomGrid runs. It is the only place bsIPO and
            // gvIPO get their values and where the IPO columns are built.
            vw_tradedata.OnInitCustomGridCalled += Vw_tradedata_OnInitCustomGridCalled;
            vw_tradedata.InitCustomGrid(typeof(IPOInfoData), "认购基金");
            vw_tradedata.SetDataPageFocus(TradeDataDisplayPageType.Custom);

            vw_livOrder.Show_ServerID_Column = false;
            vw_livOrder.EnableLivingOrderActionColumn = true;
            vw_livOrder.CancelOnlyInActionColumn = true;
            vw_livOrder.InitLivingOrderGrid();
            // Because CancelOnlyInActionColumn is set, the action column is where a living order
            // is cancelled, through the handler below.
            vw_livOrder.OnActionButtonClicked += Vw_livOrder_OnActionButtonClicked;

            Framework.XtraGridHelper.InitAppFormGUI(this);
            Framework.XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewOrder);
            Framework.XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewPosition);
            Framework.XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewAsset);
            Framework.XtraGridHelper.InitAppGridViewGUI(vw_livOrder.gridViewLivingOrder);
        }

        private void Vw_livOrder_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            AppToraOrderData orderData = e.Target as AppToraOrderData;
            OrderInsertTemplatePresenter.Default.RequestOrderCancel(orderData);
        }

        private void Btn_ipo_MouseClick(object sender, MouseEventArgs e)
        {
            submitOrder();
        }

        /// <summary>
        /// If SelectedData is not an IPOInfoData, the cast yields null. onIPOUpdated then returns
        /// at once, the ExchangeIDType read throws, and the empty catch absorbs it, leaving the
        /// shareholder list as it was.
        /// </summary>
        private void Vw_security_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (vw_security.SelectedData != null)
            {
                try
                {
                    IPOInfoData ipo = vw_security.SelectedData as IPOInfoData;
                    onIPOUpdated(ipo);
                    // The exchange enum's underlying value is cast to char. UpdateShareholder
                    // treats ' ' as no exchange and anything else as an exchange filter.
                    UpdateShareholder((char)ipo.ExchangeIDType);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Each tuple holds a property name, a caption and a display format. An empty format leaves
        /// the column unformatted, and any other format makes it numeric: with "P2", a
        /// PriceUpDownPercent of 0.0123 shows as 1.23%. Columns are cleared first so only these
        /// twelve remain. Every column is read-only and right-aligned.
        /// </summary>
        private void Vw_tradedata_OnInitCustomGridCalled(object sender, InitGridEventArgs e)
        {
            Framework.XtraGridHelper.InitAppGridViewGUI(e.gridView);
            bsIPO = e.bs;
            gvIPO = e.gridView;
            List<Tuple<string, string, string>> info = new List<Tuple<string, string, string>>
            {
                Tuple.Create("ExchangeCN","交易所",""),
                Tuple.Create("SecurityID","申购代码",""),
                Tuple.Create("UnderlyingSecurityID","证券代码",""),
                Tuple.Create("UnderlyingSecurityName","证券名称",""),
                Tuple.Create("SecurityTypeTx","类别",""),
                Tuple.Create("MinPrice","发行价","f3"),
                Tuple.Create("MinVolume","申购最小量",""),
                Tuple.Create("MaxVolume","申购最大量",""),
                Tuple.Create("VolumeUnit","申购单位量",""),

                Tuple.Create("LastPrice","最新价","f3"),
                Tuple.Create("PriceUpDownPercent","涨幅","P2"),
                Tuple.Create("Turnover","成交额(万)","N2")
            };

            e.gridView.Columns.Clear();
            GridColumn[] gridColumns = new GridColumn[info.Count];
            for (int i = 0; i < info.Count; i++)
            {
                gridColumns[i] = new GridColumn();
                e.gridView.Columns.Add(gridColumns[i]);
                gridColumns[i].Visible = true;
                gridColumns[i].OptionsColumn.AllowEdit = false;
                gridColumns[i].FieldName = info[i].Item1;
                gridColumns[i].Caption = info[i].Item2;
                gridColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                if (string.IsNullOrEmpty(info[i].Item3) == false)
                {
                    gridColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gridColumns[i].DisplayFormat.FormatString = info[i].Item3;
                }
            }
            // Double-click and cell styling are attached to the grid that InitCustomGrid hands
            // over, not to a designer control.
            e.gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;
            e.gridView.RowCellStyle += GridView_RowCellStyle;
        }

        /// <summary>
        /// The name column always gets a fixed colour. The percent column is coloured by sign, so
        /// 0.0 keeps the default colour. The VolumeUnit column gets its own highlight colour.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if(e.Column.FieldName == "UnderlyingSecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            if(e.Column.FieldName == "PriceUpDownPercent")
            {
                // Reads the row through gvIPO rather than sender and returns early when no row
                // object exists for the handle.
                object obj = gvIPO.GetRow(e.RowHandle);
                if(obj == null)
                {
                    return;
                }
                IPOInfoData ipo = obj as IPOInfoData;
                if (ipo.PriceUpDownPercent > 0.0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (ipo.PriceUpDownPercent < 0.0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if(e.Column.FieldName == "VolumeUnit")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// Takes the first selected row, not the row under the pointer. It syncs the lookup editor
        /// by PrimaryKey and then follows the same update path as closing the lookup.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(gvIPO.SelectedRowsCount > 0)
            {
                int hd = gvIPO.GetSelectedRows()[0];
                object obj = gvIPO.GetRow(hd);
                if(obj != null)
                {
                    IPOInfoData ipo = obj as IPOInfoData;
                    vw_security.SetupEditValue(ipo.PrimaryKey);
                    onIPOUpdated(ipo);
                    UpdateShareholder((char)ipo.ExchangeIDType);
                }
            }
        }

        /// <summary>
        /// Ties the submit button's enabled state to the checked state of the sending CheckEdit.
        /// </summary>
        private void Ct_ce_hgsm_CheckedChanged(object sender, EventArgs e)
        {
            if(((DevExpress.XtraEditors.CheckEdit)sender).Checked)
            {
                btn_ipo.Enabled = true;
            }
            else
            {
                btn_ipo.Enabled = false;

            }
        }

        /// <summary>
        /// The order matters. The investor list is filled before the presenter exists, the
        /// presenter and its IsForIPO flag must be set before RunLoad calls it, and the polling
        /// thread starts last, once data is loaded.
        /// </summary>
        private void FundPurForm_Shown(object sender, EventArgs e)
        {
            vw_livOrder.StartUpdateGuiTimer();
            vw_tradedata.StartUpdateGuiTimer();

            InitInvestors();

            presenter = new FundPurPresenter(this);
            presenter.IsForIPO = true;
            RunLoad();           

            uptMDThd = new Thread(UptMD);
            uptMDThd.IsBackground = true;
            uptMDThd.Start();
        }

        /// <summary>
        /// Every pass copies LastPrice, PriceUpDownPercent and Turnover from the market cache into
        /// each row object, then refreshes the grid. Turnover is divided by 10,000, so 25,000,000
        /// becomes 2500 and the N2 column shows 2,500.00. Rows with no cached market keep their old
        /// values, and any exception is swallowed so the loop keeps running.
        /// </summary>
        private void UptMD()
        {
            while (!isDisposed)
            {
                try
                {
                    List<IPOInfoData> ipos = bsIPO?.DataSource as List<IPOInfoData>;
                    if (ipos != null)
                    {
                        for(int i=0;i< ipos.Count;i++)
                        {
                            IPOInfoData ipo = ipos[i];
                            AppMarketData amd = PresenterHelper.FindCacheMarket(ipo.UnderlyingSecurityID,ipo.ExchangeTx, true);
                            if(amd != null)
                            {
                                ipo.LastPrice = amd.LastPrice;
                                ipo.PriceUpDownPercent = amd.PriceUpDownPercent;
                                ipo.Turnover = amd.Turnover / 10000.0;
                            }
                        }
                        // The refresh is posted to the UI thread without waiting. BeginInvoke
                        // throws when the form's handle no longer exists, and the surrounding
                        // catch absorbs that.
                        this.BeginInvoke(new Action(() =>
                        {
                            vw_tradedata.gridViewCustom.RefreshData();
                        }));
                    }
                }
                catch
                {
                }
                Thread.Sleep(1000);
            }

        }

        /// <summary>
        /// Setting isDisposed first stops UptMD's loop. The event unsubscriptions keep the handler
        /// singleton from calling into this form after it closes.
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

        /// <summary>
        /// Reacts only to the 股票 asset type. The reload goes through UpdateGuiByInvoker instead of
        /// being called directly.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.股票)
            { return; }

            MethodInvoker function = delegate { RunLoad(); };
            XtraGridHelper.UpdateGuiByInvoker(this, function);
        }

        /// <summary>
        /// Close raises FormClosing, so the flag, unsubscription, timer stop and presenter disposal
        /// all follow from this path.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.股票)
            {
                ClearGuiData();
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// Replaces the IPO list from the presenter and pushes it to both the grid page and the
        /// lookup. Only the first asset sets the available-funds label, and a null or empty asset
        /// list leaves the label unchanged. The last step asks the presenter for trade data.
        /// </summary>
        void RunLoad()
        {
            vw_tradedata.ClearGui();
            ipo_datas.Clear();
            ipo_datas.AddRange(presenter.GetIPOList());
            vw_tradedata.UpdateDataSource(ipo_datas, TradeDataDisplayPageType.Custom);
            vw_security.InitDataSource(ipo_datas);
            List<AppAssetData> assets = PresenterHelper.GetAllToraAsset();
            if (assets != null && assets.Count > 0)
            {
                AppAssetData asset = assets[0];
                ct_lb_kyzj.Text = asset.AssetAvailableStr + " 元";
            }

            presenter.GetLOFIPOTradeData();
        }

        void ClearGuiData()
        {
            ipo_datas.Clear();
            vw_livOrder.ClearGui();
            vw_tradedata.ClearGui();
        }

        protected virtual void InputCtrl_OnSelectedInvestorChanged(object sender, EventArgs e)
        { }

        protected virtual void InputCtrl_OnInputVolumeChanged(object sender, EventArgs e)
        { }

        protected virtual void InputCtrl_OnAllPositionClicked(object sender, EventArgs e)
        { }

        /// <summary>
        /// A null item changes nothing. SSE items show "元" as the quantity unit and all others show
        /// "股". A MinPrice of 1.0 shows as "1 元" because double.ToString drops the trailing zero.
        /// </summary>
        void onIPOUpdated(IPOInfoData item)
        {
            if (item == null)
            { return; }
            if(item.ExchangeIDType == TTORATstpExchangeIDType.SSE)
            {
                sli_volume_unit.Text = "元";
            }
            else
            {
                sli_volume_unit.Text = "股";
            }
            ct_lb_fxjg.Text = item.MinPrice.ToString() + " 元";
            ct_lb_sbdwsl.Text = item.VolumeUnit.ToString() ?? "";
        }

        /// <summary>
        /// Only a passing validation builds and sends the order. Otherwise the message from
        /// CheckInputValidation is shown and nothing is sent.
        /// </summary>
        void submitOrder()
        {
            string errMsg = "";
            if (CheckInputValidation(out errMsg))
            {
                CTORATstpInputOrderField field = MakeupOrderField();
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(field, AppWorkingFlowType.新股申购_2149);
                return;
            }
            MessageBox.Show(errMsg);
        }

        protected virtual bool CheckCashReplaceValidation(out string msg)
        {
            msg = "";
            return true;
        }

        /// <summary>
        /// The checks run in order and the first failure returns its message: no selection, empty
        /// text, then text that double.TryParse rejects under the current culture. Any parsable
        /// number passes, with no check of sign or size.
        /// </summary>
        protected virtual bool CheckInputValidation(out string errMsg)
        {
            errMsg = "";

            if (vw_security.SelectedData == null)
            {
                errMsg = "未选中合约";
                return false;
            }

            if(string.IsNullOrEmpty(ct_te_volume.Text) == true)
            {
                errMsg = "金额/份额不能为空";
                return false;
            }

            double vloume;
            if (double.TryParse(ct_te_volume.Text, out vloume) == false)
            {
                errMsg = "无效的金额/份额";
                return false;
            }


            return true;
        }

        /// <summary>
        /// Relies on CheckInputValidation having passed, so the selection and quantity text are
        /// present. The quantity is parsed again and cast to int, which truncates toward zero, so
        /// "1000.9" becomes 1000. The price is the item's MinPrice.
        /// </summary>
        protected virtual CTORATstpInputOrderField MakeupOrderField()
        {
            IPOInfoData ipo = vw_security.SelectedData as IPOInfoData;

            double vol;
            double.TryParse(ct_te_volume.Text, out vol);

            CTORATstpInputOrderField field = new CTORATstpInputOrderField()
            {
                InvestorID = InvestorID,
                ShareholderID = ShareholderID,
                SecurityID = ipo.SecurityID,
                ExchangeID = (char)ipo.ExchangeIDType,
                Direction = '4',
                VolumeTotalOriginal = (int)vol,
                LimitPrice = ipo.MinPrice,
                SInfo = "stkcnrg"
            };

            return field;
        }

        /// <summary>
        /// Only the label update is posted through BeginInvoke. The grid update runs on the calling
        /// thread, and an empty list still reaches the grid.
        /// </summary>
        public virtual void UpdateAssets(List<AppAssetData> para)
        {
            if (para != null && para.Count > 0)
            {
                AppAssetData asset = para[0];

                MethodInvoker function = delegate ()
                {
                    ct_lb_kyzj.Text = asset.AssetAvailableStr + " 元";
                };
                this.BeginInvoke(function);
                
            }
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Assets);
        }

        /// <summary>
        /// Names are filled in from ipo_datas before the orders reach the grid. The living-order
        /// view is then rebuilt from vw_tradedata.AllOrders, so the cancellable list follows the
        /// order page.
        /// </summary>
        public virtual void UpdateLOFOrders(List<AppToraOrderData> para)
        {

            for (int i = 0; i < para.Count; i++)
            {
                assignName(para[i]);
            }
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Order);
            vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        /// <summary>
        /// Same path as UpdateLOFOrders for a single order, passed to the grid as a NewOrder
        /// update.
        /// </summary>
        public virtual void UpdateLOFOrder(AppToraOrderData para)
        {
            assignName(para);

            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.NewOrder);
            vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        /// <summary>
        /// These view members have empty bodies in this form, so the presenter's ETF and
        /// security-list updates are ignored here.
        /// </summary>
        public virtual void UpdateETFOrders(List<AppToraOrderData> para)
        { }

        public virtual void UpdateETFBasketOrders(List<AppToraOrderData> para)
        { }

        public virtual void InitSecurityList(object para)
        { }

        public virtual void UpdateETFOrder(AppToraOrderData para)
        { }

        public virtual void UpdateETFBasketTrades(List<AppCommonFillData> para)
        {
        }

        public virtual void UpdateETFBasketTrade(List<AppCommonFillData> para)
        {
        }

        /// <summary>
        /// Positions are passed straight to the grid's position page.
        /// </summary>
        public virtual void UpdatePositions(List<AppCommonPositionData> para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.Position);
        }

        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData)
        {
        }

        /// <summary>
        /// A char and a ushort compare by numeric code, so an item matches when its exchange enum's
        /// value equals the order's ExchangeID code and the SecurityID is equal. Orders with no
        /// match keep their existing SecurityName.
        /// </summary>
        void assignName(AppToraOrderData data)
        {
            IPOInfoData ipo = ipo_datas.Find(x => x.SecurityID == data.SecurityID && (ushort)x.ExchangeIDType == data.ExchangeID);
            if (ipo != null)
            {
                data.SecurityName = ipo.UnderlyingSecurityName;
            }
        }

        /// <summary>
        /// With a fund selected, the shareholder list is filtered to that fund's exchange. With
        /// none selected, the full list for the new investor is loaded.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            IPOInfoData ipo = vw_security.SelectedData as IPOInfoData;
            if (ipo != null)
            {
                UpdateShareholder((char)ipo.ExchangeIDType);
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }
        /// <summary>
        /// A null investor list leaves the combo untouched. The investor row is shown only when
        /// there is more than one investor, and the shareholders are then loaded for whichever
        /// investor the text now shows.
        /// </summary>
        private void InitInvestors()
        {
            List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.股票, true);
            if (investors != null)
            {
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();
                multiInvestor.Properties.Items.AddRange(investors);
                multiInvestor.Properties.EndUpdate();
                multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

                if (investors.Count > 1)
                {
                    lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                InitShareHolderByInvertId(InvestorID);
            }
        }
        /// <summary>
        /// Replaces the shareholder items with every entry for the investor and selects the first.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            List<string> shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.股票, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(shareholder);
            multiShareholder.Properties.EndUpdate();
            multiShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// For a real exchange, it builds a key from asset type, user, investor, node and exchange
        /// and looks up a saved default shareholder. With user "U", investor "I", node "N" and
        /// exchange '1', the key is "股票_U_I_N_1". The saved id is selected only if it is in the
        /// fetched list, otherwise the first entry is selected. When the user or node id is empty,
        /// no selection is made at all. The shareholder row is shown only when more than one
        /// shareholder comes back.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            if (exchangeId == ' ')
            {
                InitShareHolderByInvertId(InvestorID);
            }
            else
            {
                List<string> shareholder = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.股票, InvestorID, exchangeId);
                multiShareholder.Properties.BeginUpdate();
                multiShareholder.Properties.Items.Clear();
                multiShareholder.Properties.Items.AddRange(shareholder);
                multiShareholder.Properties.EndUpdate();

                string userId = Global.LoginedStockUserId;
                string nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(nodeId))
                {
                    string key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.股票, userId, InvestorID, nodeId, exchangeId);
                    string shareholderId = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key)) { shareholderId = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key]; }
                    if (!string.IsNullOrEmpty(shareholderId) && shareholder.Contains(shareholderId))
                    {
                        multiShareholder.EditValue = shareholderId;
                    }
                    else
                    {
                        multiShareholder.SelectedIndex = 0;
                    }
                }

                if (shareholder.Count > 1)
                {
                    lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }
    }
}
