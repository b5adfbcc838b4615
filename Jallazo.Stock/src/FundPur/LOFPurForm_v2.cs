/*
 * Runs a fund purchase and redemption window: the user picks a fund, an amount and, where several
 * exist, an investor, shareholder and node, and the form builds an order and passes it to
 * OrderInsertTemplatePresenter. Every way of choosing a fund (lookup editor, either fund list, a
 * position action, a grid double-click) runs the same four steps: set the editor value,
 * OnIPOUpdated, UpdateShareholder, then SetNodeValueBySecurity. TradeDirectionType is shared
 * state: the two mode buttons set it, and it decides the order direction, the button and field
 * captions, and whether the status label shows cash or holdings. The Shown handler creates the
 * presenter, loads the data and starts a background thread that refreshes the active fund list
 * every 3 seconds until FormClosing sets isDisposed. The presenter pushes assets, orders and
 * positions back through the public Update methods.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class LOFPurForm_v2 : XtraForm, IFundPurView<FundPurPresenter>
    {
        /// <summary>
        /// Assigned only in FundPurForm_Shown, so RunLoad and FundPurForm_FormClosing both rely on
        /// the form having been shown before they run.
        /// </summary>
        public FundPurPresenter presenter { get; set; }

        /// <summary>
        /// Set only in Vw_tradedata_OnInitCustomGridCalled, together with gvIPO.
        /// GridControl_MouseDoubleClick reads gvIPO, so that grid-init handler must have run first.
        /// </summary>
        private BindingSource bsIPO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIPO;
        /// <summary>
        /// Started at the end of FundPurForm_Shown. It is a background thread, so it does not keep
        /// the process alive, and its loop polls isDisposed.
        /// </summary>
        private System.Threading.Thread uptMDThd = null;
        /// <summary>
        /// Set to true in FundPurForm_FormClosing. UptMD checks it once per pass, so the thread
        /// exits after finishing its current 3-second sleep.
        /// </summary>
        private bool isDisposed = false;
        /// <summary>
        /// Created on demand by InitDftPur the first time the user switches to this list, then
        /// reused on later switches.
        /// </summary>
        private LOFPurSecurityListVw vw_dft_etfpur = null;//默认审视vw
        /// <summary>
        /// Created in InitGui and installed as the initial content of the user-defined trade-data
        /// page.
        /// </summary>
        private LOFPurSecurityListVw_JiSiLu vw_jsl_lofpur = null;//极思路vw
        /// <summary>
        /// True while vw_dft_etfpur is the installed list. UptMD uses it to choose which list to
        /// refresh.
        /// </summary>
        private bool _using_etfpur_original = false;

        /// <summary>
        /// 客户
        /// </summary>
        public string InvestorID => multiInvestor.Text;

        /// <summary>
        /// 股东
        /// </summary>
        public string ShareholderID => multiShareholder.Text;

        /// <summary>
        /// 节点
        /// </summary>
        public string CurrentNodeID
        {
            // In multi-node mode the node id is the combo text with its "号节点" suffix removed, so
            // "3号节点" gives "3". With nothing selected it gives an empty string. In single-node
            // mode the combo is ignored and the manager's current stock node id is returned.
            get
            {
                if (Global.IsSTKMultiNode)
                {
                    return cbNode.Text.Replace("号节点", "");
                }

                return MtpNodeManger.Dft.CurSTKNodeId;
            }
        }

        /// <summary>
        /// Starts as Buy, matching the purchase colours set in InitGui. SubmitOrder casts it to
        /// char for the order's Direction field, and refreshKYZJ uses it to choose between a cash
        /// and a holdings display.
        /// </summary>
        private ApiToraDirectionType TradeDirectionType = ApiToraDirectionType.Buy;

        /// <summary>
        /// InitGui must run after InitializeComponent because it styles and wires the
        /// designer-created controls. The two global account subscriptions made here are removed
        /// again in FundPurForm_FormClosing.
        /// </summary>
        public LOFPurForm_v2()
        {
            InitializeComponent();
            InitGui();
            this.Shown += FundPurForm_Shown;
            this.FormClosing += FundPurForm_FormClosing;

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Wires all control events and prepares both sub-grids. Heavy data loading is left to the
        /// Shown handler, because the presenter does not exist yet.
        /// </summary>
        private void InitGui()
        {

            // The type tests use exact GetType equality, so a subclass of TextEdit or SimpleButton
            // placed in the layout would not be styled.
            foreach (var item in layoutControl1.Controls)
            {
                if (item.GetType() == typeof(TextEdit))
                {
                    ((TextEdit)item).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (item.GetType() == typeof(SimpleButton))
                {
                    ((SimpleButton)item).ShowFocusRectangle = DefaultBoolean.False;
                }
                else if (item.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    ((DevExpress.XtraEditors.CheckEdit)item).Properties.AllowFocused = false;
                    ((DevExpress.XtraEditors.CheckEdit)item).ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
                else if (item.GetType() == typeof(TextBox))
                {
                    ((TextBox)item).BorderStyle = BorderStyle.None;
                    ((TextBox)item).BackColor = AppConstantString.AppBackColor;
                    ((TextBox)item).ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
            }

            // The purchase and submit buttons start in the "up" colour and the redeem button in
            // grey, the same state Btn_pur_MouseClick produces.
            btn_pur.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_pur.MouseClick += Btn_pur_MouseClick;

            btn_rdm.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_rdm.MouseClick += Btn_rdm_MouseClick;
            btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_ipo.MouseClick += Btn_ipo_MouseClick;

            //客户
            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;
            //股东
            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            cbNode.BackColor = AppConstantString.AppBackColor;
            cbNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbNode.SelectedIndexChanged += CbNode_SelectedIndexChanged;

            //代码
            vw_security.Init(AppAssetType.Stock);
            vw_security.SetNullTips("请输入基金代码");
            vw_security.OnLookUpEditorClosed += Vw_security_OnLookUpEditorClosed;

            // Sets the server-id column flags on both grids once, from the multi-node setting.
            // SetNodeColVisibleByNodeChanged handles later node changes.
            this.SetNodeColVisible();

            vw_tradedata.EnablePositionActionColumn = false;
            vw_tradedata.EnableDataPage(TradeDataDisplayPageType.MarketOrder, false);
            vw_tradedata.EnableDataPage(TradeDataDisplayPageType.HGTCnyTradeData, false);
            // The position action column is switched off just above, and SetPositionActVsb(false)
            // follows. Vw_tradedata_OnStockPositionActionClicked is still subscribed for any
            // action the grid raises.
            vw_tradedata.InitGui(AutoTradeType.AUTO_IN);
            vw_tradedata.SetPositionActVsb(false);
            vw_tradedata.SetPositionSltColVsb(false);
            vw_tradedata.OnStockPositionActionClicked += Vw_tradedata_OnStockPositionActionClicked;

            vw_livOrder.InitLivingOrderGrid();

            //持仓标签-基金申购
            initLofPur_jsl();
            vw_tradedata.InitUserDiy("申赎基金", vw_jsl_lofpur);
            vw_tradedata.SetDataPageFocus(TradeDataDisplayPageType.UserDiy);

            //GUI样式
            XtraGridHelper.InitAppFormGUI(this);
            // The order, position, asset and living-order grid views each get the shared app grid
            // styling.
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewPosition);
            //GUI样式
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewAsset);

            XtraGridHelper.InitAppGridViewGUI(vw_livOrder.gridViewLivingOrder);
        }


        /// <summary>
        /// Called only from Vw_jsl_lofpur_OnJumpToOldClicked when vw_dft_etfpur is still null, so
        /// one instance serves every switch back to this list.
        /// </summary>
        private void InitDftPur()
        {
            vw_dft_etfpur = new LOFPurSecurityListVw();
            vw_dft_etfpur.InitGui();
            vw_dft_etfpur.OnLOFSelected += Vw_dft_etfpur_OnLOFSelected; ;
            vw_dft_etfpur.OnJumpToNewClicked += Vw_dft_etfpur_OnJumpToNewClicked;
            vw_dft_etfpur.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Reinstalls the jsl list in the user-defined page and clears _using_etfpur_original
        /// before requesting data, so the next UptMD pass refreshes this list and not the default
        /// one.
        /// </summary>
        private void Vw_dft_etfpur_OnJumpToNewClicked(object sender, EventArgs e)
        {
            if (vw_jsl_lofpur == null)
                initLofPur_jsl();
            vw_tradedata.InitUserDiy("申赎基金", vw_jsl_lofpur);
            _using_etfpur_original = false;
            this.vw_jsl_lofpur.RequestForFirst();
        }

        /// <summary>
        /// Changing cbNode.SelectedIndex in SetNodeValueBySecurity raises
        /// CbNode_SelectedIndexChanged when the index actually changes. That handler rebuilds the
        /// shareholders again, this time against the newly chosen node's saved default.
        /// </summary>
        private void Vw_dft_etfpur_OnLOFSelected(object sender, AppInstrumentData e)
        {
            vw_security.SetupEditValue(e.PrmKey);
            this.OnIPOUpdated(e);
            UpdateShareholder(e.exchangeId);
            SetNodeValueBySecurity();
        }

        /// <summary>
        /// Creating the list replaces vw_jsl_lofpur, and callers check for null first so the
        /// existing instance is kept.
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
        /// Sets _using_etfpur_original before loading, so UptMD switches to calling
        /// vw_dft_etfpur.UpdateMD. The list is filled from PresenterHelper.GetLOFList each time the
        /// user switches to it.
        /// </summary>
        private void Vw_jsl_lofpur_OnJumpToOldClicked(object sender, EventArgs e)
        {
            if (vw_dft_etfpur == null)
                InitDftPur();
            vw_tradedata.InitUserDiy("申赎基金", vw_dft_etfpur);
            _using_etfpur_original = true;
            vw_dft_etfpur.InitData_LOFList(PresenterHelper.GetLOFList());
        }

        /// <summary>
        /// Same selection sequence as the default list: set the editor, update unit and label,
        /// rebuild shareholders, then pick the node.
        /// </summary>
        private void Vw_jsl_lofpur_OnLOFSelected(object sender, AppInstrumentData e)
        {
            vw_security.SetupEditValue(e.PrmKey);
            this.OnIPOUpdated(e);
            UpdateShareholder(e.exchangeId);
            SetNodeValueBySecurity();
        }

        /// <summary>
        /// For tag 1001 it first calls the redeem handler with null arguments, which that handler
        /// never reads, to enter Sell mode. The position's security is then looked up by
        /// "SecurityID.ExchangeIdStr". If no match is found, the mode still changes but the
        /// selection does not.
        /// </summary>
        private void Vw_tradedata_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            // 卖出
            if (e.Tag == 1001)
            {
                this.Btn_rdm_MouseClick(null, null);

                var secodedata = PresenterHelper.FindSecurity(e.data.SecurityID + "." + e.data.ExchangeIdStr);
                if (secodedata != null)
                {
                    vw_security.SetupEditValue(secodedata.PrmKey);
                    this.OnIPOUpdated(secodedata);
                    UpdateShareholder(secodedata.exchangeId);
                    SetNodeValueBySecurity();
                }
            }
        }

        /// <summary>
        /// Puts the form into Sell mode: recolours both mode buttons, sets the submit button and
        /// the amount caption to the redemption text, and makes refreshKYZJ show available
        /// holdings.
        /// </summary>
        private void Btn_rdm_MouseClick(object sender, MouseEventArgs e)
        {
            this.TradeDirectionType = ApiToraDirectionType.Sell;
            btn_pur.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_rdm.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btn_ipo.Text = "赎回";
            lci_te_volume.Text = "赎回数量";
            this.refreshKYZJ();
        }

        /// <summary>
        /// Puts the form back into Buy mode, reversing every change made by Btn_rdm_MouseClick, so
        /// the label shows available cash again.
        /// </summary>
        private void Btn_pur_MouseClick(object sender, MouseEventArgs e)
        {
            this.TradeDirectionType = ApiToraDirectionType.Buy;
            btn_pur.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_rdm.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_ipo.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_ipo.Text = "申购";
            lci_te_volume.Text = "申购数量";

            this.refreshKYZJ();
        }
        /// <summary>
        /// The submit button only calls SubmitOrder; the direction comes from whichever mode button
        /// was pressed last.
        /// </summary>
        private void Btn_ipo_MouseClick(object sender, MouseEventArgs e)
        {
            this.SubmitOrder();
        }

        /// <summary>
        /// Runs only when the lookup closes with a selection. Any exception from the cast or from
        /// the later steps is swallowed, so remaining steps are skipped without a message.
        /// </summary>
        private void Vw_security_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (vw_security.SelectedData != null)
            {
                try
                {
                    var data = (AppInstrumentData)vw_security.SelectedData;
                    this.OnIPOUpdated(data);
                    UpdateShareholder(data.exchangeId);
                    SetNodeValueBySecurity();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Stores the grid and binding source for the double-click handler, then replaces all
        /// columns with six read-only, right-aligned ones. Only definitions with a format string
        /// get numeric formatting: f3 shows 1.2 as 1.200, P2 shows 0.0345 as 3.45%, and N2 adds
        /// group separators with two decimals.
        /// </summary>
        private void Vw_tradedata_OnInitCustomGridCalled(object sender, InitGridEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView);
            bsIPO = e.bs;
            gvIPO = e.gridView;

            List<Tuple<string, string, string>> colDefs = new List<Tuple<string, string, string>>();
            colDefs.Add(Tuple.Create<string, string, string>("SecurityId", "代码", ""));
            colDefs.Add(Tuple.Create<string, string, string>("ShortSecurityName", "名称", ""));
            colDefs.Add(Tuple.Create<string, string, string>("SecurityTypeTx", "类型", ""));
            colDefs.Add(Tuple.Create<string, string, string>("LastPrice", "最新价", "f3"));
            colDefs.Add(Tuple.Create<string, string, string>("PriceUpDownPercent", "涨幅", "P2"));
            colDefs.Add(Tuple.Create<string, string, string>("Turnover", "成交额(万)", "N2"));

            e.gridView.Columns.Clear();
            GridColumn[] columns = new GridColumn[colDefs.Count];
            for (int i = 0; i < colDefs.Count; i++)
            {
                columns[i] = new GridColumn();
                e.gridView.Columns.Add(columns[i]);

                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = colDefs[i].Item1;
                columns[i].Caption = colDefs[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                if (!string.IsNullOrEmpty(colDefs[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = colDefs[i].Item3;
                }
            }

            e.gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;
        }

        /// <summary>
        /// Uses the first selected row only. The row object must be an AppInstrumentData, because
        /// the cast is direct and any other row type throws.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gvIPO.SelectedRowsCount > 0)
            {
                int row = gvIPO.GetSelectedRows()[0];
                var item = gvIPO.GetRow(row);
                if (item != null)
                {
                    var data = (AppInstrumentData)item;

                    vw_security.SetupEditValue(data.PrmKey);
                    this.OnIPOUpdated(data);
                    UpdateShareholder(data.exchangeId);
                    SetNodeValueBySecurity();
                }
            }

        }

        /// <summary>
        /// Enables the submit button exactly when the sending check box is checked. The sender must
        /// be a CheckEdit, because the result of the "as" cast is used without a null check.
        /// </summary>
        private void Ct_ce_hgsm_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit edit = sender as CheckEdit;
            if (edit.Checked)
            {
                btn_ipo.Enabled = true;
            }
            else
            {
                btn_ipo.Enabled = false;
            }
        }

        /// <summary>
        /// The order matters. The investor combo is filled before the presenter exists, so
        /// InvestorID is ready. The presenter is flagged IsForLOF before RunLoad calls it. The node
        /// list is built after loading, and the refresh thread starts only once vw_jsl_lofpur
        /// exists.
        /// </summary>
        void FundPurForm_Shown(object sender, EventArgs e)
        {
            vw_livOrder.StartUpdateGuiTimer();
            vw_tradedata.StartUpdateGuiTimer();

            InitInvestors();

            presenter = new FundPurPresenter(this);
            presenter.IsForLOF = true;
            RunLoad();

            SetNodeVisibility();
            UpdateNodeSource();

            uptMDThd = new System.Threading.Thread(new System.Threading.ThreadStart(UptMD));
            uptMDThd.IsBackground = true;
            uptMDThd.Start();
            this.vw_jsl_lofpur.RequestForFirst();
        }

        /// <summary>
        /// Loops on the background thread, refreshing whichever list _using_etfpur_original
        /// selects, then sleeps 3000 ms. The first refresh happens right after start, before any
        /// sleep.
        /// </summary>
        private void UptMD()
        {
            while (!isDisposed)
            {
                if (_using_etfpur_original)
                    vw_dft_etfpur.UpdateMD();
                else
                    vw_jsl_lofpur.UpdateMarket();
                System.Threading.Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Stops the loop through isDisposed, detaches from the global account events, stops both
        /// grid timers and disposes the presenter. The presenter must exist here, which holds once
        /// Shown has run.
        /// </summary>
        void FundPurForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            isDisposed = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            vw_livOrder.StopUpdateGuiTimer();
            vw_tradedata.StopUpdateGuiTimer();

            presenter.Dispose();
        }

        /// <summary>
        /// Ignores changes for non-stock accounts. The reload goes through UpdateGuiByInvoker.
        /// UpdateNodeSource resets the node selection, so SetNodeValueBySecurity runs after it to
        /// reselect the node for the current fund.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Stock)
            {
                return;
            }

            MethodInvoker del_invoker = new MethodInvoker(() =>
            {
                RunLoad();
                SetNodeVisibility();
                UpdateNodeSource();
                SetNodeValueBySecurity();
                SetNodeColVisibleByNodeChanged();
            });

            this.UpdateGuiByInvoker(del_invoker);
        }

        /// <summary>
        /// On stock logout the grids are cleared before closing. Close then raises FormClosing,
        /// which does the remaining cleanup.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                ClearGuiData();
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// One LOF list feeds both the trade-data page (as HGTBonusList) and the fund lookup, so
        /// both offer the same funds. The label is refreshed before the presenter is asked for
        /// trade data.
        /// </summary>
        private void RunLoad()
        {
            vw_tradedata.ClearGui();

            var data = presenter.GetLOFList();
            vw_tradedata.UpdateDataSource(data, TradeDataDisplayPageType.HGTBonusList);
            vw_security.InitDataSource(data);

            refreshKYZJ();

            presenter.GetLOFTradeData();
        }

        private void ClearGuiData()
        {
            vw_livOrder.ClearGui();
            vw_tradedata.ClearGui();
        }

        /// <summary>
        /// A null item changes nothing. Exchange id '1' sets the unit to "元" and any other id sets
        /// "股"; for example '2' shows "股". The status label is then refreshed for the new
        /// selection.
        /// </summary>
        private void OnIPOUpdated(AppInstrumentData item)
        {
            if (item == null)
            {
                return;
            }

            if (item.exchangeId == '1')
                sli_volume_unit.Text = "元";
            else
                sli_volume_unit.Text = "股";

            refreshKYZJ();
        }

        /// <summary>
        /// Validation messages and an unknown node are both reported in a message box, and nothing
        /// is sent. The node must match CurrentNodeID among StkNodes, so in multi-node mode an
        /// unselected node combo blocks submission. Buy and Sell orders carry the same workflow
        /// type and differ only in Direction.
        /// </summary>
        void SubmitOrder()
        {
            string msg = "";
            if (CheckInputValidation(out msg))
            {
                var curNode = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == this.CurrentNodeID);

                if (curNode != null)
                {
                    var input = MakeupOrderField();
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(input, AppWorkingFlowType.WF_ACTION_LOF_PURCHASE, curNode.nodeId);
                }
                else
                {
                    MessageBox.Show("无效的节点");
                }
            }
            else
            {
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Always succeeds with an empty message. Being virtual, a derived form can override it.
        /// </summary>
        protected virtual bool CheckCashReplaceValidation(out string msg)
        {
            msg = "";
            return true;
        }

        /// <summary>
        /// Checks run in order and the first failure sets the message, e.g. "abc" passes the empty
        /// check but fails the parse. Only parseability is tested, so any value double.TryParse
        /// accepts, including 0 or a negative, passes.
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

            double v;
            if (!double.TryParse(ct_te_volume.Text, out v))
            {
                errMsg = "无效的金额/份额";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Assumes CheckInputValidation passed, because SelectedData is cast without a check. The
        /// amount is parsed again and truncated toward zero by the int cast, so "1000.9" becomes
        /// 1000. SInfo holds the workflow type's numeric value as text.
        /// </summary>
        protected virtual CTORATstpInputOrderField MakeupOrderField()
        {
            var data = (AppInstrumentData)vw_security.SelectedData;
            double price;
            double.TryParse(ct_te_volume.Text, out price);

            CTORATstpInputOrderField input = new CTORATstpInputOrderField
            {
                InvestorID = InvestorID,
                ShareholderID = ShareholderID,
                SecurityID = data.SecurityId,
                ExchangeID = data.exchangeId,
                Direction = (char)TradeDirectionType,
                VolumeTotalOriginal = (int)price,
                SInfo = string.Format("{0}", (int)AppWorkingFlowType.WF_ACTION_LOF_PURCHASE),
            };

            return input;
        }

        /// <summary>
        /// Refreshes the cash label before the asset grid, so the label reads its value from
        /// PresenterHelper and not from the list passed in.
        /// </summary>
        public virtual void UpdateAssets(List<AppAssetData> para)
        {
            refreshKYZJ();

            //刷新资产
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.UserAsset);
        }

        /// <summary>
        /// The living-order grid is rebuilt from vw_tradedata.AllOrders after the update, so it
        /// always shows the trade-data view's full order set, not only this list.
        /// </summary>
        public virtual void UpdateLOFOrders(List<AppToraOrderData> para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.UserOrder);
            vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        /// <summary>
        /// Same as UpdateLOFOrders but for a single changed order; the living-order grid again
        /// reloads all orders.
        /// </summary>
        public virtual void UpdateLOFOrder(AppToraOrderData para)
        {
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.UpdatedLOFOrder);
            vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        /// <summary>
        /// The ETF view hooks here and below have empty bodies, so ETF data pushed to this form is
        /// ignored.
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
        /// Only the grid is updated. The holdings label keeps its value until refreshKYZJ runs
        /// again, on a mode switch or a new selection.
        /// </summary>
        public virtual void UpdatePositions(List<AppCommonPositionData> para)
        {
            //刷新持仓
            vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.UserPosition);
        }

        /// <summary>
        /// In Buy mode it shows the available cash of the asset whose ServerId equals the current
        /// node id, or "0.00" if none matches. In Sell mode it shows the selected fund's available
        /// position matched on code and exchange, or "--". The text is posted with BeginInvoke, so
        /// the form's handle must already exist.
        /// </summary>
        void refreshKYZJ()
        {
            var val = "";
            if (this.TradeDirectionType == ApiToraDirectionType.Buy)
            {
                val = "可用资金：0.00 元";
                var assets = PresenterHelper.GetAllToraAsset();
                if (assets != null && assets.Count > 0)
                {
                    AppAssetData asset = null;
                    var node = MtpNodeManger.Dft.StkNodes.FirstOrDefault(                m => m.nodeId == this.CurrentNodeID);
                    if (node != null)
                        asset = assets.FirstOrDefault(x => x.ServerId == node.nodeId);
                    if (asset != null)
                    {
                        val = "可用资金：" + asset.AssetAvailableStr + " 元";
                    }
                }
            }
            else
            {
                val = "持仓数量：-- 股";
                if (vw_security.SelectedData != null)
                {
                    var security = (AppInstrumentData)this.vw_security.SelectedData;
                    var pos_arr = PresenterHelper.GetStockPositions();
                    if (security != null && pos_arr != null && pos_arr.Length > 0)
                    {
                        var pos = pos_arr.ToList().Find(x =>
                        {
                            return x.SecurityID == security.SecurityId && x.ExchangeIdStr == security.ExchangeId;
                        });
                        if (pos != null)
                        {
                            //持仓数量
                            val = string.Format("持仓数量：{0} 股", pos.AvailablePosition);
                        }
                    }
                }
            }

            MethodInvoker del_invoker = new MethodInvoker(() =>
            {
                ct_lb_kyzj.Text = val;
            });

            BeginInvoke(del_invoker);
        }

        /// <summary>
        /// 客户选择变化
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With a fund selected, the shareholder list is filtered by that fund's exchange;
            // without one, all shareholders of the new investor are listed.
            var security = (AppInstrumentData)this.vw_security.SelectedData;
            if (security != null)
            {
                UpdateShareholder(security.exchangeId);
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }


        /// <summary>
        /// 初始化客户
        /// </summary>
        private void InitInvestors()
        {
            // A null list leaves both combos untouched. The investor row becomes visible only when
            // there are at least two investors, and the shareholders are then rebuilt for the
            // investor just set.
            List<string> invets = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);

            if (invets != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(invets);
                this.multiInvestor.Properties.EndUpdate();

                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

                //客户数量大于1时，层显示
                if (invets.Count > 1)
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Never;
                }

                InitShareHolderByInvertId(InvestorID);
            }
        }

        /// <summary>
        /// 初始化股东
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId)
        {
            // Replaces the items inside a Begin/EndUpdate pair, then selects index 0 so the first
            // shareholder becomes the default.
            List<string> values = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);

            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(values);
            this.multiShareholder.Properties.EndUpdate();

            //设置初始索引值
            this.multiShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// 更新股东部分
        /// </summary>
        /// <param name="exchangeId"></param>
        public void UpdateShareholder(char exchangeId)
        {

            #region 股东代码
            // A space means no exchange, so it falls back to all shareholders of the investor.
            // Otherwise the saved default is looked up by a key of asset type, user, investor,
            // node and exchange, e.g. "Stock_u1_i1_2_1". That saved value is used only if it is
            // still in the new list; otherwise index 0 is kept.
            if (exchangeId != ' ')
            {
                List<string> values = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, InvestorID, exchangeId);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(values);
                this.multiShareholder.Properties.EndUpdate();

                //设置初始索引值
                this.multiShareholder.SelectedIndex = 0;//初始为默认值

                #region 用户设置默认股东代码

                var loginstkUserId = Global.LoginedStockUserIdAll;
                var nodeId = this.CurrentNodeID;
                if (!string.IsNullOrEmpty(loginstkUserId) && !string.IsNullOrEmpty(nodeId))
                {
                    var key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Stock, loginstkUserId, InvestorID, nodeId, exchangeId);
                    string shaid = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        shaid = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }

                    if (!string.IsNullOrEmpty(shaid) && values.Contains(shaid))
                    {
                        multiShareholder.EditValue = shaid;
                    }
                    else
                    {
                        //设置初始索引值
                        this.multiShareholder.SelectedIndex = 0;//初始为默认值
                    }
                }
                #endregion

                //股东数量大于1时，层显示
                if (values.Count > 1)
                {
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
            #endregion

        }

        /// <summary>
        /// In multi-node mode the fund's exchange is mapped through STKExchangeNodeDict to a node
        /// name such as "2号节点". If there is no mapping, no matching item or no fund, the selection
        /// is cleared to -1. In single-node mode the only entry, index 0, is chosen.
        /// </summary>
        private void SetNodeValueBySecurity()
        {
            if (Global.IsSTKMultiNode)
            {
                var security = (AppInstrumentData)this.vw_security.SelectedData;
                if (security == null)
                {
                    cbNode.SelectedIndex = -1;
                    return;
                }

                if (Global.STKExchangeNodeDict.ContainsKey(security.exchangeId))
                {
                    int index = cbNode.Properties.Items.IndexOf(Global.STKExchangeNodeDict[security.exchangeId] + "号节点");
                    if (index != -1)
                    {
                        cbNode.SelectedIndex = index;
                        return;
                    }
                }

                cbNode.SelectedIndex = -1;
            }
            else
            {
                cbNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The node row is shown only in multi-node mode; otherwise CurrentNodeID ignores the combo
        /// anyway.
        /// </summary>
        private void SetNodeVisibility()
        {
            if (Global.IsSTKMultiNode)
            {
                lciNode.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Names are built as nodeId plus "号节点" (e.g. "2" gives "2号节点"), the same suffix
        /// CurrentNodeID strips. In multi-node mode the selection is left empty until a fund
        /// selection picks a node.
        /// </summary>
        private void UpdateNodeSource()
        {
            List<string> nodeList = new List<string>();

            if (Global.IsSTKMultiNode)
            {
                foreach (var item in MtpNodeManger.Dft.StkNodes)
                {
                    nodeList.Add(item.nodeId + "号节点");
                }
            }
            else
            {
                nodeList.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
            }

            MethodInvoker del_invoker = new MethodInvoker(() =>
            {
                cbNode.Properties.BeginUpdate();
                cbNode.Properties.Items.Clear();
                cbNode.Properties.Items.AddRange(nodeList);
                cbNode.Properties.EndUpdate();
            });

            this.UpdateGuiByInvoker(del_invoker);

            if (Global.IsSTKMultiNode)
            {
                cbNode.SelectedIndex = -1;
            }
            else
            {
                cbNode.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Used at startup; it sets the server-id column flags on both grids from the multi-node
        /// setting.
        /// </summary>
        private void SetNodeColVisible()
        {
            if (Global.IsSTKMultiNode)
            {
                vw_tradedata.Show_ServerID_Column = true;
                vw_livOrder.Show_ServerID_Column = true;
            }
            else
            {
                vw_tradedata.Show_ServerID_Column = false;
                vw_livOrder.Show_ServerID_Column = false;
            }
        }

        /// <summary>
        /// Used after a node change; it toggles the node column on the Order and Position pages and
        /// on the living-order grid.
        /// </summary>
        private void SetNodeColVisibleByNodeChanged()
        {
            List<string> cols = new List<string>
            {
                "Order",
                "Position"
            };

            //用户数据
            if (Global.IsSTKMultiNode)
            {
                vw_tradedata.SetNodeColumnVisible(cols, true);
                vw_livOrder.SetNodeColumnVisible(true);
            }
            else
            {
                vw_tradedata.SetNodeColumnVisible(cols, false);
                vw_livOrder.SetNodeColumnVisible(false);
            }
        }



        /// <summary>
        /// Rebuilds the shareholders on a node change, because the saved default shareholder key
        /// includes the node id.
        /// </summary>
        private void CbNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var security = (AppInstrumentData)this.vw_security.SelectedData;
            if (security != null)
            {
                UpdateShareholder(security.exchangeId);
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }


        /// <summary>
        /// Empty; the form ignores maximum-order-volume updates from the presenter.
        /// </summary>
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData)
        {

        }
    }
}
