/*
 * Shows open fund subscription offerings in a grid and lets the user pick one, choose client,
 * shareholder account and node, enter an amount or share count, and submit a subscription order.
 * The constructor builds the layout and the custom offering grid. The Shown handler then creates
 * the presenter, loads offerings, cash and trade data through RunLoad, fills the node list, and
 * starts a background thread that copies cached quotes into the offering rows every second.
 * Picking an offering, by grid double-click or by closing the lookup editor, sets the price and
 * unit labels, reloads shareholder accounts and selects a node, and that node change reloads
 * shareholders again. A stock-account logout closes the form, and a stock node change runs the
 * load again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.SharedControls;


namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// LOF、ETF认购
    /// </summary>
    public class LOFIPOForm : DevExpress.XtraEditors.XtraForm
        , IFundPurView<FundPurPresenter>
    {
        /// <summary>
        /// Captured when the custom grid is initialised; they stay null until then, and UptMD and
        /// the grid handlers depend on that event having fired.
        /// </summary>
        private BindingSource bsIPO = null;
        private GridView gvIPO = null;
        /// <summary>
        /// The offering list shared by the grid, the lookup editor and assignName, so order names
        /// resolve only for codes loaded here.
        /// </summary>
        private readonly List<IPOInfoData> ipo_datas = new List<IPOInfoData>();

        /// <summary>
        /// Holds the quote-polling thread started in FundPurForm_Shown. Nothing stops the thread
        /// through this reference; it ends only when isDisposed is set.
        /// </summary>
        private Thread uptMDThd = null;
        /// <summary>
        /// Set in FormClosing and polled by UptMD; the background loop ends within about one second
        /// of closing.
        /// </summary>
        private bool isDisposed;

        /// <summary>
        /// Subscribes to application-wide logout and node-change events so the form follows the
        /// stock account's session.
        /// </summary>
        public LOFIPOForm()
        {
            // Designer setup must run first, so that InitGui can restyle the controls it creates
            // and attach handlers to them.
            InitializeComponent();
            InitGui();
            // Loading waits until the form is shown, so the presenter and the polling thread do
            // not exist while the constructor runs.
            this.Shown += FundPurForm_Shown;
            this.FormClosing += FundPurForm_FormClosing;
            // Both subscriptions are removed in FundPurForm_FormClosing. Without that, the
            // application-wide handler would keep a reference to the closed form and keep calling
            // into it.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        #region Init Part

        /// <summary>
        /// Styles the layout's controls, wires the input handlers and configures the two embedded
        /// grids. It runs in the constructor, before the presenter exists, so nothing here may use
        /// presenter.
        /// </summary>
        private void InitGui()
        {
            // Only the direct children of layoutControl1 are visited, not controls nested inside
            // them.
            foreach (Control c in layoutControl1.Controls)
            {
                // Exact type comparison, so subclasses of these controls keep their own styling.
                if (c.GetType() == typeof(TextEdit))
                {
                    (c as TextEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (c.GetType() == typeof(SimpleButton))
                {
                    (c as SimpleButton).Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    (c as SimpleButton).ShowFocusRectangle = DefaultBoolean.False;
                }
                else if (c.GetType() == typeof(CheckEdit))
                {
                    (c as CheckEdit).Properties.AllowFocused = false;
                    (c as CheckEdit).ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
                else if (c.GetType() == typeof(TextBox))
                {
                    (c as TextBox).BorderStyle = BorderStyle.None;
                    (c as TextBox).BackColor = AppConstantString.AppBackColor;
                    (c as TextBox).ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                }
            }


            // Bound to MouseClick, so only a mouse click on the button reaches SubmitOrder.
            this.btn_ipo.MouseClick += Btn_ipo_MouseClick;
            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            // Changing the client reloads that client's shareholder accounts, filtered by the
            // chosen fund's exchange when a fund is selected.
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;

            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            cbNode.BackColor = AppConstantString.AppBackColor;
            cbNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            // Node changes also reload shareholders, because the stored default shareholder is
            // looked up per node.
            cbNode.SelectedIndexChanged += CbNode_SelectedIndexChanged;

            // Restricts the lookup editor to the LOF asset type. Its list of choices is supplied
            // later by RunLoad from ipo_datas.
            this.vw_security.Init(AppAssetType.ASSET_STK_LOF);
            this.vw_security.SetNullTips("请输入申购代码");

            this.vw_security.OnLookUpEditorClosed += Vw_security_OnLookUpEditorClosed;

            SetNodeColVisible();

            // The position action column, the cash page and the trade page are switched off before
            // InitGui builds the view for the IPO trade type.
            this.vw_tradedata.EnablePositionActionColumn = false;
            this.vw_tradedata.EnableDataPage(TradeDataDisplayPageType.CASH, false);
            this.vw_tradedata.EnableDataPage(TradeDataDisplayPageType.TRADE, false);
            this.vw_tradedata.InitGui(AutoTradeType.IPO);
            this.vw_tradedata.SetPositionActVsb(false);
            this.vw_tradedata.SetPositionSltColVsb(false);
            // The handler must be attached before InitCustomGrid is called. Otherwise bsIPO and
            // gvIPO stay null and the double-click and row-style handlers are never wired.
            this.vw_tradedata.OnInitCustomGridCalled += Vw_tradedata_OnInitCustomGridCalled;
            // Raises OnInitCustomGridCalled, which sets bsIPO and gvIPO; the column layout is
            // defined in that handler.
            this.vw_tradedata.InitCustomGrid(typeof(IPOInfoData), "认购基金");
            // Opens on the offering page, so the list of offerings is the first thing the user
            // sees.
            this.vw_tradedata.SetDataPageFocus(TradeDataDisplayPageType.CUSTOM);

            // Cancelling is offered only through the action column. Its clicks are routed to
            // Vw_livOrder_OnActionButtonClicked below.
            this.vw_livOrder.EnableLivingOrderActionColumn = true;
            this.vw_livOrder.CancelOnlyInActionColumn = true;
            this.vw_livOrder.InitLivingOrderGrid();

            vw_livOrder.OnActionButtonClicked += Vw_livOrder_OnActionButtonClicked;

            // Styling runs last, so it reaches the grid views created by the init calls above.
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewAsset);
            XtraGridHelper.InitAppGridViewGUI(vw_livOrder.gridViewLivingOrder);
        }

        /// <summary>
        /// Turns a click in the living-order action column into a cancel request. The target is
        /// read with an as-cast, so a row of another type is passed on as null.
        /// </summary>
        private void Vw_livOrder_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            AppToraOrderData order = e.Target as AppToraOrderData;

            OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(order);
        }

        private void Btn_ipo_MouseClick(object sender, MouseEventArgs e)
        {
            // The whole submit path, from validation through the node check to order building,
            // lives in SubmitOrder.
            SubmitOrder();
        }

        /// <summary>
        /// Runs the same steps as a grid double-click: editor already set, then labels,
        /// shareholders and node.
        /// </summary>
        private void Vw_security_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // When the editor closes with nothing selected, nothing happens, so the previous
            // labels and shareholder list stay as they were.
            if (vw_security.SelectedData != null)
            {
                try
                {
                    // A SelectedData that is not IPOInfoData casts to null, and the exception from
                    // item.ExchangeIDType is caught below, leaving the labels unchanged.
                    IPOInfoData item = vw_security.SelectedData as IPOInfoData;
                    onIPOUpdated(item);

                    UpdateShareholder((char)item.ExchangeIDType);
                    // Changing cbNode's index raises CbNode_SelectedIndexChanged, which reloads
                    // shareholders using the newly selected node.
                    SetNodeValueBySecurity();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Defines the offering grid's columns whenever the trade-data control raises its
        /// custom-grid event, and keeps the binding source and view for the other handlers.
        /// </summary>
        private void Vw_tradedata_OnInitCustomGridCalled(object sender, InitGridEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView);

            bsIPO = e.bs;
            gvIPO = e.gridView;

            // Each tuple is field name, caption and numeric format. Field names must match
            // IPOInfoData properties. "f3" gives three decimals; "P2" multiplies by 100, so 0.0123
            // shows as 1.23%.
            Tuple<string, string, string>[] cols = new Tuple<string, string, string>[] {
                       Tuple.Create("ExchangeCN", "交易所", ""),
                    Tuple.Create("SecurityID", "申购代码", ""),
                       Tuple.Create("UnderlyingSecurityID", "证券代码", ""),
                       Tuple.Create("UnderlyingSecurityName", "证券名称", ""),
                    Tuple.Create("SecurityTypeTx", "类别", ""),
                        Tuple.Create("MinPrice", "发行价", "f3"),
                         Tuple.Create("MinVolume", "申购最小量", ""),
                        Tuple.Create("MaxVolume", "申购最大量", ""),
                       Tuple.Create("VolumeUnit", "申购单位量", ""),
                    Tuple.Create("LastPrice", "最新价", "f3"),
                         Tuple.Create("PriceUpDownPercent", "涨幅", "P2"),
                          Tuple.Create("Turnover", "成交额(万)", "N2")
            };

            // Removes any existing columns so that only the twelve listed above show, in the order
            // they are listed.
            e.gridView.Columns.Clear();
            GridColumn[] cs = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                cs[i] = new GridColumn();
                e.gridView.Columns.Add(cs[i]);

                cs[i].Visible = true;
                // Cells are read-only. The grid is used only for choosing, which happens by
                // double-click.
                cs[i].OptionsColumn.AllowEdit = false;
                cs[i].FieldName = cols[i].Item1;
                cs[i].Caption = cols[i].Item2;
                // Header and cell text are right-aligned in every column, text columns included.
                cs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                cs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // An empty format leaves the column unformatted.
                if (!string.IsNullOrEmpty(cols[i].Item3))
                {
                    cs[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    cs[i].DisplayFormat.FormatString = cols[i].Item3;
                }
            }

            // Attached to the grid control rather than to the view, so a double-click anywhere on
            // the control runs the handler, which then acts on the current selection.
            e.gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;
            e.gridView.RowCellStyle += GridView_RowCellStyle;
        }

        /// <summary>
        /// Colours three columns by field name: the name column in a fixed colour, the change
        /// column by its sign, and the unit column in a fixed colour. All other columns keep the
        /// default look.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "UnderlyingSecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "PriceUpDownPercent")
            {
                // Row can be null for handles without a data row, such as group or new-item rows.
                object row = gvIPO.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                IPOInfoData item = (IPOInfoData)row;
                // Zero keeps the default colour. For example, 0.0123 takes the up colour, -0.005
                // takes the down colour and 0 is left unchanged.
                if (item.PriceUpDownPercent > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (item.PriceUpDownPercent < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "VolumeUnit")
            {
                // 设置申报单位数量的颜色
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// Loads the double-clicked offering into the order panel. It uses the first selected row,
        /// not necessarily the row under the mouse.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first selected row is used.
            if (gvIPO.SelectedRowsCount > 0)
            {
                int[] seleRows = gvIPO.GetSelectedRows();
                int handle = seleRows[0];
                object r = gvIPO.GetRow(handle);
                if (r != null)
                {
                    IPOInfoData item = (IPOInfoData)r;
                    // The editor is set first so that SetNodeValueBySecurity and the shareholder
                    // handlers read this item from SelectedData.
                    vw_security.SetupEditValue(item.PrimaryKey);
                    // Unlike the lookup-editor path, this runs without a try block, so an
                    // exception raised here propagates out of the handler.
                    onIPOUpdated(item);
                    UpdateShareholder((char)item.ExchangeIDType);
                    SetNodeValueBySecurity();
                }
            }
        }

        /// <summary>
        /// Enables the subscribe button exactly while the sending CheckEdit is checked; the sender
        /// must be a CheckEdit.
        /// </summary>
        private void Ct_ce_hgsm_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckEdit).Checked)
            {
                btn_ipo.Enabled = true;
            }
            else
            {
                btn_ipo.Enabled = false;
            }
        }

        /// <summary>
        /// Order matters. Investors load first so InvestorID is set. The presenter exists before
        /// RunLoad, which calls it. The node list is filled before the update thread starts.
        /// </summary>
        private void FundPurForm_Shown(object sender, EventArgs e)
        {
            // Both display timers start here and are stopped in FundPurForm_FormClosing.
            vw_livOrder.StartUpdateGuiTimer();
            vw_tradedata.StartUpdateGuiTimer();
            InitInvestors();
            // IsForIPO is set before RunLoad makes the first presenter calls.
            presenter = new FundPurPresenter(this);
            presenter.IsForIPO = true;
            RunLoad();
            SetNodeVisibility();
            // UpdateNodeSource sets the combo's index, which raises CbNode_SelectedIndexChanged
            // and reloads shareholders for the initial node.
            UpdateNodeSource();

            // Started last, after RunLoad has handed the offering list to the trade-data control.
            uptMDThd = new Thread(UptMD);
            uptMDThd.IsBackground = true;
            uptMDThd.Start();
        }

        /// <summary>
        /// Polls every second on a background thread, copying cached quotes into the offering rows.
        /// Exceptions are swallowed so one bad pass does not stop the loop.
        /// </summary>
        private void UptMD()
        {
            // The flag is checked once per pass, so after closing at most one more pass and one
            // sleep run.
            while (!isDisposed)
            {
                try
                {
                    // DataSource stays null until the custom grid is initialised, and that pass is
                    // skipped.
                    List<IPOInfoData> datas = this.bsIPO?.DataSource as List<IPOInfoData>;
                    if (datas != null)
                    {
                        for (int i = 0; i < datas.Count; i++)
                        {
                            IPOInfoData item = datas[i];
                            // Quotes are looked up in the cache by underlying code and exchange. A
                            // row with no cached quote keeps its previous price, change and
                            // turnover.
                            AppMarketData md = PresenterHelper.FindCacheMarket(item.UnderlyingSecurityID, item.ExchangeTx, true);
                            if (md != null)
                            {
                                item.LastPrice = md.LastPrice;
                                item.PriceUpDownPercent = md.PriceUpDownPercent;
                                // The column is captioned in ten-thousands: a turnover of
                                // 1,234,567 becomes 123.4567, shown as 123.46.
                                item.Turnover = md.Turnover / 10000;
                            }
                        }

                        // The grid refresh must run on the UI thread.
                        BeginInvoke(new Action(() =>
                        {
                            // Only the view is refreshed; the rows were already changed in place
                            // above.
                            vw_tradedata.gridViewCustom.RefreshData();
                        }));
                    }
                }
                catch
                {
                }

                // The wait also runs after a failed pass, so repeated errors do not turn the loop
                // into a busy spin.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Tear-down mirrors the constructor and the Shown handler: end the polling loop, drop the
        /// global subscriptions, stop the timers and release the presenter.
        /// </summary>
        private void FundPurForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops UptMD's loop. The thread is background, so it does not keep the process alive.
            isDisposed = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            vw_livOrder.StopUpdateGuiTimer();
            vw_tradedata.StopUpdateGuiTimer();
            // presenter is created in FundPurForm_Shown, so it is set whenever the form was shown
            // before closing.
            presenter.Dispose();
        }

        #endregion

        #region Load Part

        /// <summary>
        /// Ignores node changes for other asset types. The reload is marshalled to the UI thread
        /// because the event may arrive from elsewhere.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.ASSET_STK)
            {
                return;
            }

            XtraGridHelper.UpdateGuiByInvoker(this, new MethodInvoker(() =>
            {
                // UpdateNodeSource clears the selection in multi-node mode, so
                // SetNodeValueBySecurity must run after it to restore the node mapped to the
                // chosen fund.
                this.RunLoad();
                SetNodeVisibility();
                UpdateNodeSource();
                SetNodeValueBySecurity();
                SetNodeColVisibleByNodeChanged();
            }));
        }

        /// <summary>
        /// Only a stock-account logout closes this form; closing then runs FormClosing and disposes
        /// the presenter.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.ASSET_STK)
            {
                // Clears the shared offering list and both grids before the form is hidden and
                // closed.
                this.ClearGuiData();
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// Reloads offerings, available cash for the current node and LOF trade data. Requires
        /// presenter to be set.
        /// </summary>
        private void RunLoad()
        {
            // The readonly list is refilled in place rather than replaced. It is then passed again
            // to both the grid and the lookup editor.
            this.vw_tradedata.ClearGui();
            this.ipo_datas.Clear();
            // An empty offering list leaves nothing to choose, so SubmitOrder then fails
            // validation with no contract selected.
            this.ipo_datas.AddRange(this.presenter.GetIPOList());
            this.vw_tradedata.UpdateDataSource(this.ipo_datas, TradeDataDisplayPageType.CUSTOM);
            this.vw_security.InitDataSource(this.ipo_datas);

            List<AppAssetData> assets = PresenterHelper.GetAllToraAsset();
            // With no assets returned, the cash label keeps its previous text; with assets but
            // none on the current node it shows zero.
            if (assets != null && assets.Count > 0)
            {
                AppAssetData asset = null;
                // CurrentNodeID is empty when no node is selected in multi-node mode, which leaves
                // asset null.
                StandardAuthResponse_MarketItem_SelectedMarketItem currentNode = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == CurrentNodeID);
                if (currentNode != null)
                {
                    // Assets are matched to the node by ServerId. If two assets share a node, the
                    // first one in the list is used.
                    asset = assets.FirstOrDefault(x => x.ServerId == currentNode.nodeId);
                }

                if (asset != null)
                {
                    this.ct_lb_kyzj.Text = asset.AssetAvailableStr + " 元";
                }
                else
                {
                    this.ct_lb_kyzj.Text = "0 元";
                }
            }

            // Called after the offering list is refilled, so assignName can find the loaded codes
            // when naming the orders.
            this.presenter.GetLOFIPOTradeData();
        }

        /// <summary>
        /// Empties the offering list and both trade grids. The lookup editor's list of choices is
        /// not reset here.
        /// </summary>
        private void ClearGuiData()
        {
            this.ipo_datas.Clear();
            this.vw_livOrder.ClearGui();
            this.vw_tradedata.ClearGui();
        }

        protected virtual void InputCtrl_OnSelectedInvestorChanged(object sender, EventArgs e)
        {
        }

        protected virtual void InputCtrl_OnInputVolumeChanged(object sender, EventArgs e)
        {
        }

        protected virtual void InputCtrl_OnAllPositionClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A null item leaves all labels unchanged.
        /// </summary>
        private void onIPOUpdated(IPOInfoData item)
        {
            if (item == null)
            {
                return;
            }

            // SSE offerings are entered as an amount in yuan; others are entered as a number of
            // shares.
            if (item.ExchangeIDType == TTORATstpExchangeIDType.SSE)
            {
                // 沪市LOF单位为元
                this.sli_volume_unit.Text = "元";
            }
            else
            {
                this.sli_volume_unit.Text = "股";
            }

            // The issue price uses MinPrice's default ToString, not the three-decimal format used
            // in the grid.
            this.ct_lb_fxjg.Text = item.MinPrice.ToString() + " 元";
            this.ct_lb_sbdwsl.Text = item.VolumeUnit.ToString() ?? "";
        }

        /// <summary>
        /// Validation comes first. An order is only sent when the selected node id matches a known
        /// stock node, which fails when no node is selected.
        /// </summary>
        private void SubmitOrder()
        {
            // If validation fails, its message is shown and nothing is sent. The node check runs
            // only after the input is valid.
            if (CheckInputValidation(out string msg))
            {
                StandardAuthResponse_MarketItem_SelectedMarketItem currentNode = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == CurrentNodeID);
                if (currentNode != null)
                {
                    // The order is built only after the node is confirmed, and the node id is
                    // passed separately from the order fields.
                    CTORATstpInputOrderField orderInputFiled = MakeupOrderField();
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderInputFiled, AppWorkingFlowType.ASSET_STK_LOF_PLACE_ORDER, currentNode.nodeId);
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

        protected virtual bool CheckCashReplaceValidation(out string msg)
        {
            msg = "";
            return true;
        }

        /// <summary>
        /// Only presence and numeric form are checked; limits such as minimum, maximum and unit
        /// size are not applied here.
        /// </summary>
        protected virtual bool CheckInputValidation(out string errMsg)
        {
            errMsg = "";
            // The checks run in order and stop at the first failure, so the user sees only one
            // message at a time.
            if (this.vw_security.SelectedData == null)
            {
                errMsg = "未选中合约";
                return false;
            }

            if (string.IsNullOrEmpty(this.ct_te_volume.Text))
            {
                errMsg = "金额/份额不能为空";
                return false;
            }
            // Parsing uses the current culture's default number styles, so with a comma as
            // thousands separator "1,000" reads as 1000.
            if (!double.TryParse(this.ct_te_volume.Text, out double volume))
            {
                errMsg = "无效的金额/份额";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Assumes CheckInputValidation passed, so SelectedData and the volume text are usable.
        /// </summary>
        protected virtual CTORATstpInputOrderField MakeupOrderField()
        {
            IPOInfoData item = (IPOInfoData)vw_security.SelectedData;

            // The value parsed here was already validated; the int cast drops any fraction, so
            // 1000.9 is sent as 1000.
            double.TryParse(this.ct_te_volume.Text, out double volume);

            // Investor and shareholder come from the combo texts, and the price is the offering's
            // issue price. Direction and SInfo are the same fixed values for every order built
            // here.
            CTORATstpInputOrderField fld = new CTORATstpInputOrderField
            {
                InvestorID = this.InvestorID,
                ShareholderID = this.ShareholderID,
                SecurityID = item.SecurityID,
                ExchangeID = (char)item.ExchangeIDType,
                Direction = '4',
                VolumeTotalOriginal = (int)volume,
                LimitPrice = item.MinPrice,
                SInfo = "stkcnrg",
            };
            return fld;
        }

        #endregion

        #region Cross-Module Refresh

        /// <summary>
        /// May run off the UI thread, so the cash label is updated through BeginInvoke. A null or
        /// empty list leaves the label unchanged.
        /// </summary>
        public virtual void UpdateAssets(List<AppAssetData> assets)
        {
            if (assets != null && assets.Count > 0)
            {
                AppAssetData asset = null;
                // The node lookup runs on the calling thread; only the write to the label is
                // marshalled to the UI thread.
                StandardAuthResponse_MarketItem_SelectedMarketItem currentNode = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == CurrentNodeID);
                if (currentNode != null)
                {
                    // Cash is matched to the current node by ServerId.
                    asset = assets.FirstOrDefault(x => x.ServerId == currentNode.nodeId);
                }

                if (asset != null)
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                        this.ct_lb_kyzj.Text = asset?.AssetAvailableStr + " 元";
                    });
                    BeginInvoke(mi);
                }
                else
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                        this.ct_lb_kyzj.Text = "0 元";
                    });
                    BeginInvoke(mi);
                }
            }

            // The asset page is updated even for a null or empty list, because this call sits
            // outside the guard above.
            this.vw_tradedata.UpdateDataSource(assets, TradeDataDisplayPageType.ASSET);
        }

        /// <summary>
        /// Names are filled in before the grid takes the orders. The living-order grid is fed from
        /// AllOrders, so it reflects the merged order set.
        /// </summary>
        public virtual void UpdateLOFOrders(List<AppToraOrderData> para)
        {
            // The list must not be null, because Count is read directly. Every order is named
            // before any of them reaches the grid.
            for (int i = 0; i < para.Count; i++)
            {
                this.assignName(para[i]);
            }
            this.vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.ORDER);
            this.vw_livOrder.UpdateDataSource(vw_tradedata.AllOrders);
        }

        public virtual void UpdateLOFOrder(AppToraOrderData para)
        {
            this.assignName(para);
            // A single order goes to the custom-order page, not to the order page used for the
            // full list.
            this.vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.CUSTOM_ORDER);
            this.vw_livOrder.UpdateDataSource(this.vw_tradedata.AllOrders);
        }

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
            this.vw_tradedata.UpdateDataSource(para, TradeDataDisplayPageType.POSITION);
        }

        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData)
        {
        }

        /// <summary>
        /// Matches on code and exchange, comparing the exchange enum's numeric value with the
        /// order's exchange char. Orders for codes not in ipo_datas keep their existing name.
        /// </summary>
        private void assignName(AppToraOrderData data)
        {
            // Find returns the first match, so if a code appears twice on the same exchange, the
            // first entry's name is used.
            IPOInfoData item = ipo_datas.Find(x => (x.SecurityID == data.SecurityID) && ((ushort)x.ExchangeIDType == data.ExchangeID));
            if (item != null)
            {
                data.SecurityName = item.UnderlyingSecurityName;
            }
        }

        #endregion

        #region Multi INK and MAC

        /// <summary>
        /// Switching client reloads shareholders, filtered by the selected fund's exchange if a
        /// fund is chosen.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no fund chosen, every shareholder account of the new client is listed, with no
            // exchange filter.
            IPOInfoData item = (IPOInfoData)vw_security.SelectedData;
            if (item != null)
            {
                UpdateShareholder((char)item.ExchangeIDType);
            }
            else
            {
                InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// 加载授权的客户代码
        /// 先加载完成客户代码的列表，再调用该方法加载该客户代码下的股东代码。
        /// </summary>
        private void InitInvestors()
        {
            // A null list leaves the client combo and the shareholder list untouched.
            List<string> invertors = LoginAccountManager.Default.GetInvestors(AppAssetType.ASSET_STK, true);
            if (invertors != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();

                this.multiInvestor.Properties.Items.AddRange(invertors);
                this.multiInvestor.Properties.EndUpdate();

                // Setting Text rather than an index selects the session's current client, and
                // InvestorID then reads that text back.
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

                // The client row is shown only when there is more than one client to choose from.
                if (invertors.Count > 1)
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Never;
                }

                // Shareholders load only after the client text is set, because this call passes
                // InvestorID.
                InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// Loads every stock shareholder account of the client and preselects the first.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            // The list is not filtered by exchange; UpdateShareholder applies that filter once a
            // fund is chosen.
            List<string> shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.ASSET_STK, inverId);
            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();

            this.multiShareholder.Properties.Items.AddRange(shareholders);
            this.multiShareholder.Properties.EndUpdate();

            // This path leaves the shareholder row's visibility as it was, unlike
            // UpdateShareholder, which sets it from the list's count.
            this.multiShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// 根据选中的客户和所选的证券所属交易所(沪或深交所),动态加载股东账户.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            // A blank exchange char means no exchange filter, so all shareholder accounts of the
            // client are loaded.
            if (exchangeId != ' ')
            {
                // For example, if the client has two accounts on the fund's exchange, both are
                // listed and the shareholder row becomes visible.
                List<string> shareholders = LoginAccountManager.Default.GetStockShareholderAll
                    (AppAssetType.ASSET_STK, this.InvestorID, exchangeId);

                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholders);
                this.multiShareholder.Properties.EndUpdate();
                // The first entry is chosen here and chosen again below when no stored default
                // applies. If the user id or node id is missing, the stored-default lookup is
                // skipped altogether.
                this.multiShareholder.SelectedIndex = 0;

                // The stored default is keyed by asset type, user, client, node and exchange. It
                // is applied only when it is present in the loaded list; otherwise the first entry
                // stays selected.
                string userid = Global.LoginedStockUserIdAll;
                string serverId = CurrentNodeID;
                if (!string.IsNullOrEmpty(userid) && !string.IsNullOrEmpty(serverId))
                {
                    // The key joins its five parts with underscores, so changing any one of them,
                    // such as switching node, can select a different stored default.
                    string searchKey = $"{AppAssetType.ASSET_STK}_{userid}_{this.InvestorID}_{serverId}_{exchangeId}";
                    string defaultValue = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(searchKey))
                    {
                        defaultValue = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[searchKey];
                    }
                    // A stored default that is not in the current list is ignored, so an account
                    // no longer listed falls back to the first entry.
                    if (!string.IsNullOrEmpty(defaultValue) && shareholders.Contains(defaultValue))
                    {
                        this.multiShareholder.EditValue = defaultValue;
                    }
                    else
                    {
                        this.multiShareholder.SelectedIndex = 0;
                    }
                }

                // The shareholder row is shown only when there is a choice to make.
                if (shareholders.Count > 1)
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
                InitShareHolderByInvertId(this.InvestorID);
            }
        }

        #endregion

        #region Multi Node

        /// <summary>
        /// In multi-node mode, selects the node mapped to the fund's exchange. Otherwise it clears
        /// the selection, which blocks submission until the user picks a node.
        /// </summary>
        private void SetNodeValueBySecurity()
        {
            if (Global.IsSTKMultiNode)
            {
                var item = (IPOInfoData)vw_security.SelectedData;
                if (item == null)
                {
                    cbNode.SelectedIndex = -1;
                    return;
                }
                // The selection ends up empty when the exchange has no mapped node, or when the
                // mapped node's text is not among the combo's items.
                if (Global.STKExchangeNodeDict.ContainsKey((char)item.ExchangeIDType))
                {
                    // Must use the same "N号节点" text format that UpdateNodeSource writes and
                    // CurrentNodeID strips.
                    var index = cbNode.Properties.Items.IndexOf($"{Global.STKExchangeNodeDict[(char)item.ExchangeIDType]}号节点");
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
                // In single-node mode the combo holds exactly one entry, built by
                // UpdateNodeSource.
                cbNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the node selector only in multi-node mode, the only mode in which CurrentNodeID
        /// reads from it.
        /// </summary>
        private void SetNodeVisibility()
        {
            if (Global.IsSTKMultiNode)
            {
                this.lciNode.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciNode.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Rebuilds the node list. Multi-node mode starts with nothing selected; single-node mode
        /// selects its only entry.
        /// </summary>
        private void UpdateNodeSource()
        {
            // For example, nodes 1 and 3 become the items "1号节点" and "3号节点".
            var list = new List<string>();
            if (Global.IsSTKMultiNode)
            {
                foreach (var node in MtpNodeManger.Dft.StkNodes)
                {
                    list.Add($"{node.nodeId}号节点");
                }
            }
            else
            {
                // Single-node mode lists only the current stock node.
                list.Add($"{MtpNodeManger.Dft.CurSTKNode.nodeId}号节点");
            }

            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.cbNode.Properties.BeginUpdate();
                this.cbNode.Properties.Items.Clear();
                this.cbNode.Properties.Items.AddRange(list);
                this.cbNode.Properties.EndUpdate();
            });
            // A synchronous Invoke, so the items exist before SelectedIndex is set below.
            UpdateGuiByIvk(mi);
            if (Global.IsSTKMultiNode)
            {
                // Setting the index raises CbNode_SelectedIndexChanged, which reloads shareholders
                // for the new node value.
                cbNode.SelectedIndex = -1;
            }
            else
            {
                cbNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs the invoker on the UI thread and waits for it to finish.
        /// </summary>
        private void UpdateGuiByIvk(MethodInvoker mi)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi();
            }
        }

        /// <summary>
        /// Used at start-up. Node changes go through SetNodeColVisibleByNodeChanged, because the
        /// grids are already built by then.
        /// </summary>
        private void SetNodeColVisible()
        {
            if (Global.IsSTKMultiNode)
            {
                this.vw_tradedata.Show_ServerID_Column = true;
                this.vw_livOrder.Show_ServerID_Column = true;
            }
            else
            {
                this.vw_tradedata.Show_ServerID_Column = false;
                this.vw_livOrder.Show_ServerID_Column = false;
            }
        }

        private void SetNodeColVisibleByNodeChanged()
        {
            var pages = new List<string>() { "Order", "Position" };
            if (Global.IsSTKMultiNode)
            {
                this.vw_tradedata.SetNodeColumnVisible(pages, true);
                this.vw_livOrder.SetNodeColumnVisible(true);
            }
            else
            {
                this.vw_tradedata.SetNodeColumnVisible(pages, false);
                this.vw_livOrder.SetNodeColumnVisible(false);
            }
        }

        /// <summary>
        /// Reloads shareholders because the default-shareholder key includes the node.
        /// </summary>
        private void CbNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            IPOInfoData item = (IPOInfoData)vw_security.SelectedData;
            if (item != null)
            {
                UpdateShareholder((char)item.ExchangeIDType);
            }
            else
            {
                InitShareHolderByInvertId(this.InvestorID);
            }
        }

        #endregion

        /// <summary>
        /// Created in FundPurForm_Shown and disposed in FundPurForm_FormClosing; it is null until
        /// the form is first shown.
        /// </summary>
        public FundPurPresenter presenter { get; set; }

        #region IFundPurView<FundPurPresenter> 成员

        /// <summary>
        /// Read from the combo text, which InitInvestors sets to the current investor.
        /// </summary>
        public string InvestorID
        {
            get
            {
                return this.multiInvestor.Text;
            }
        }

        public string ShareholderID
        {
            get
            {
                // Read from the combo text, which UpdateShareholder may set from the stored
                // default.
                return this.multiShareholder.Text;
            }
        }

        /// <summary>
        /// Strips the "号节点" suffix from the combo text, so "3号节点" gives "3". With nothing selected
        /// the result is empty.
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsSTKMultiNode)
                {
                    return cbNode.Text.Replace("号节点", "");
                }
                else
                {
                    // In single-node mode the combo is ignored and the manager's current stock
                    // node id is used.
                    return MtpNodeManger.Dft.CurSTKNodeId;
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds designer-created components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LayoutControlGroup Root;
        private SplitterItem splitterItem1;
        private LayoutControl layoutControl1;
        private LayoutControlItem layoutControlItem1;
        protected TradeDataDisplayControl vw_tradedata;
        private SplitterItem splitterItem2;
        private LayoutControlItem layoutControlItem3;
        private LivingOrderDisplayControl vw_livOrder;
        private LayoutControlItem layoutControlItem4;
        private SecurityLookupEditor vw_security;
        private LayoutControlItem lciMultiShareholder;
        private ComboBoxEdit multiShareholder;
        private LayoutControlItem layoutControlItem6;
        private TextEdit ct_te_volume;
        private SimpleButton btn_ipo;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleLabelItem sli_volume_unit;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem5;
        private LabelControl ct_lb_sbdwsl;
        private LabelControl ct_lb_fxjg;
        private LabelControl ct_lb_kyzj;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private TextBox ct_tb_sm;
        private LayoutControlItem layoutControlItem11;
        private ComboBoxEdit multiInvestor;
        private LayoutControlItem lciMultiInvestor;
        private TextBox lc_tips;
        private ComboBoxEdit cbNode;
        private LayoutControlItem lciNode;

        /// <summary>
        /// Only designer components are released here. The presenter is disposed, and the global
        /// events unsubscribed, in FundPurForm_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The left column stacks client, fund code, shareholder, volume, cash,
        /// price, unit, node, button, tips and notes. The right side holds the trade-data grid
        /// above the living-order grid, with splitters between them. The client, shareholder and
        /// node rows start hidden, and the loading code shows them when there is a choice to make.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOFIPOForm));
            this.Root = new LayoutControlGroup();
            this.splitterItem1 = new SplitterItem();
            this.splitterItem2 = new SplitterItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.ct_te_volume = new TextEdit();
            this.layoutControl1 = new LayoutControl();
            this.ct_tb_sm = new TextBox();
            this.ct_lb_sbdwsl = new LabelControl();
            this.ct_lb_fxjg = new LabelControl();
            this.ct_lb_kyzj = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.btn_ipo = new SimpleButton();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.sli_volume_unit = new SimpleLabelItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.multiShareholder = new ComboBoxEdit();
            this.vw_security = new SecurityLookupEditor();
            this.vw_livOrder = new LivingOrderDisplayControl();
            this.vw_tradedata = new TradeDataDisplayControl();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.lciMultiShareholder = new LayoutControlItem();
            this.multiInvestor = new ComboBoxEdit();
            this.lciMultiInvestor = new LayoutControlItem();
            this.lc_tips = new TextBox();
            this.cbNode = new ComboBoxEdit();
            this.lciNode = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_te_volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_volume_unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            this.SuspendLayout();
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutControlItem1,
            this.splitterItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.lciMultiShareholder,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.sli_volume_unit,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.lciMultiInvestor,
            this.lciNode});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.Root.Size = new Size(1040, 454);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new Point(280, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new Size(5, 446);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new Point(285, 191);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new Size(745, 5);
            // 
            // ct_te_volume
            // 
            this.ct_te_volume.EditValue = "";
            this.ct_te_volume.Location = new Point(60, 92);
            this.ct_te_volume.Margin = new System.Windows.Forms.Padding(2);
            this.ct_te_volume.Name = "ct_te_volume";
            this.ct_te_volume.Properties.Appearance.Font = new Font("宋体", 12F);
            this.ct_te_volume.Properties.Appearance.Options.UseFont = true;
            this.ct_te_volume.Properties.Appearance.Options.UseTextOptions = true;
            this.ct_te_volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ct_te_volume.Size = new Size(166, 22);
            this.ct_te_volume.StyleController = this.layoutControl1;
            this.ct_te_volume.TabIndex = 15;
            // 
            // cbNode
            // 
            this.cbNode.Location = new Point(70, 85);
            this.cbNode.Name = "cbNode";
            this.cbNode.Properties.Appearance.Font = new Font("宋体", 12F);
            this.cbNode.Properties.Appearance.Options.UseFont = true;
            this.cbNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbNode.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbNode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cbNode.Size = new Size(166, 22);
            this.cbNode.StyleController = this.layoutControl1;
            this.cbNode.TabIndex = 100;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = Color.Transparent;
            this.layoutControl1.Controls.Add(this.ct_tb_sm);
            this.layoutControl1.Controls.Add(this.ct_lb_sbdwsl);
            this.layoutControl1.Controls.Add(this.ct_lb_fxjg);
            this.layoutControl1.Controls.Add(this.ct_lb_kyzj);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.ct_te_volume);
            this.layoutControl1.Controls.Add(this.multiShareholder);
            this.layoutControl1.Controls.Add(this.vw_security);
            this.layoutControl1.Controls.Add(this.vw_livOrder);
            this.layoutControl1.Controls.Add(this.vw_tradedata);
            this.layoutControl1.Controls.Add(this.btn_ipo);
            this.layoutControl1.Controls.Add(this.multiInvestor);
            this.layoutControl1.Controls.Add(this.lc_tips);
            this.layoutControl1.Controls.Add(this.cbNode);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(1040, 454);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ct_tb_sm
            // 
            this.ct_tb_sm.BackColor = SystemColors.Window;
            this.ct_tb_sm.Location = new Point(7, 284);
            this.ct_tb_sm.Margin = new System.Windows.Forms.Padding(2);
            this.ct_tb_sm.Multiline = true;
            this.ct_tb_sm.Name = "ct_tb_sm";
            this.ct_tb_sm.Size = new Size(276, 164);
            this.ct_tb_sm.TabIndex = 22;
            this.ct_tb_sm.Text = "沪市LOF、REITs采用“金额认购”。\r\n深证LOF、REITs采用“份额认购”。\r\n沪深ETF采用“份额认购”。\r\n\r\n基金认购具体申报要求以基金合同、基金招募说明书、基金发售公告书为准。\r\n\r\n认购所产生的手续费以实际确认金额为准。";
            this.ct_tb_sm.Enabled = false;
            // 
            // lc_tips
            // 
            this.lc_tips.BackColor = SystemColors.Window;
            this.lc_tips.Location = new Point(7, 216);
            this.lc_tips.Margin = new System.Windows.Forms.Padding(2);
            this.lc_tips.Name = "tb_tips";
            this.lc_tips.Multiline = true;
            this.lc_tips.Size = new Size(276, 164);
            this.lc_tips.TabIndex = 50;
            this.lc_tips.Enabled = false;
            this.lc_tips.Text = "温馨提示\r\n1．沪市ETF认购与交易为不同代码（认购： 5****3，交易：5****0)，认购时须提交以3结尾的代购代码。\r\n2．沪市ETF认购委托上报后，当日15:00之前可以撤单，超过当日15:00则不得撤单，深市ETF认购委托上报后不可撤单。\r\n3．基金认购具体申报要求以基金合同、基金招募说明书、基金发售公告书为准。认购所产生的手续费以实际确认金额为准。认购起止日期仅供参考，如遇提前结募等情况，请以基金公告为准。";
            // 
            // ct_lb_sbdwsl
            // 
            this.ct_lb_sbdwsl.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lb_sbdwsl.Location = new Point(82, 154);
            this.ct_lb_sbdwsl.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lb_sbdwsl.Name = "ct_lb_sbdwsl";
            this.ct_lb_sbdwsl.Size = new Size(201, 14);
            this.ct_lb_sbdwsl.StyleController = this.layoutControl1;
            this.ct_lb_sbdwsl.TabIndex = 20;
            this.ct_lb_sbdwsl.Text = "--";
            // 
            // ct_lb_fxjg
            // 
            this.ct_lb_fxjg.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lb_fxjg.Location = new Point(82, 136);
            this.ct_lb_fxjg.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lb_fxjg.Name = "ct_lb_fxjg";
            this.ct_lb_fxjg.Size = new Size(201, 14);
            this.ct_lb_fxjg.StyleController = this.layoutControl1;
            this.ct_lb_fxjg.TabIndex = 19;
            this.ct_lb_fxjg.Text = "-- 元";
            // 
            // ct_lb_kyzj
            // 
            this.ct_lb_kyzj.AutoSizeMode = LabelAutoSizeMode.None;
            this.ct_lb_kyzj.Location = new Point(82, 118);
            this.ct_lb_kyzj.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lb_kyzj.Name = "ct_lb_kyzj";
            this.ct_lb_kyzj.Size = new Size(201, 14);
            this.ct_lb_kyzj.StyleController = this.layoutControl1;
            this.ct_lb_kyzj.TabIndex = 18;
            this.ct_lb_kyzj.Text = "0.00 元";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new Point(267, 69);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.ToolTip = "支持LOF、货币基金、REITs认购、ETF网上现金认购";
            // 
            // btn_ipo
            // 
            this.btn_ipo.Appearance.Font = new Font("Tahoma", 12F);
            this.btn_ipo.Appearance.Options.UseFont = true;
            this.btn_ipo.Enabled = true;
            this.btn_ipo.Location = new Point(7, 182);
            this.btn_ipo.Margin = new System.Windows.Forms.Padding(2);
            this.btn_ipo.MaximumSize = new Size(0, 30);
            this.btn_ipo.MinimumSize = new Size(0, 30);
            this.btn_ipo.Name = "btn_ipo";
            this.btn_ipo.Size = new Size(276, 30);
            this.btn_ipo.StyleController = this.layoutControl1;
            this.btn_ipo.TabIndex = 16;
            this.btn_ipo.Text = "认购";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.ControlAlignment = ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new Point(260, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(20, 26);
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new Point(7, 6);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.multiShareholder.Name = "vw_shareholder";
            this.multiShareholder.Size = new Size(276, 56);
            this.multiShareholder.TabIndex = 14;
            this.multiShareholder.Properties.Appearance.Font = new Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new Point(7, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Size = new Size(386, 26);
            this.multiInvestor.TabIndex = 101;
            this.multiInvestor.Properties.Appearance.Font = new Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // vw_security
            // 
            this.vw_security.Font = new Font("宋体", 12F);
            this.vw_security.Location = new Point(60, 66);
            this.vw_security.Margin = new System.Windows.Forms.Padding(4);
            this.vw_security.Name = "vw_security";
            this.vw_security.Size = new Size(203, 22);
            this.vw_security.TabIndex = 13;
            // 
            // vw_livOrder
            // 
            this.vw_livOrder.Appearance.BackColor = Color.FromArgb(29, 33, 37);
            this.vw_livOrder.Appearance.Options.UseBackColor = true;
            this.vw_livOrder.EnableLivingOrderActionColumn = true;
            this.vw_livOrder.Location = new Point(292, 202);
            this.vw_livOrder.Margin = new System.Windows.Forms.Padding(1);
            this.vw_livOrder.Name = "vw_livOrder";
            this.vw_livOrder.Size = new Size(741, 246);
            this.vw_livOrder.TabIndex = 12;
            // 
            // vw_tradedata
            // 
            this.vw_tradedata.EnablePositionActionColumn = true;
            this.vw_tradedata.EnableTradeActionColumn = true;
            this.vw_tradedata.Font = new Font("Tahoma", 9F);
            this.vw_tradedata.Location = new Point(292, 6);
            this.vw_tradedata.Margin = new System.Windows.Forms.Padding(4);
            this.vw_tradedata.Name = "vw_tradedata";
            this.vw_tradedata.Size = new Size(741, 187);
            this.vw_tradedata.TabIndex = 8;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.vw_tradedata;
            this.layoutControlItem1.Location = new Point(285, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(745, 191);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.vw_livOrder;
            this.layoutControlItem3.Location = new Point(285, 196);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(745, 250);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new Point(0, 0);
            this.lciMultiInvestor.MaxSize = new Size(0, 26);
            this.lciMultiInvestor.MinSize = new Size(104, 26);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new Size(280, 26);
            this.lciMultiInvestor.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lciMultiInvestor.TextSize = new Size(48, 14);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.vw_security;
            this.layoutControlItem4.Location = new Point(0, 26);
            this.layoutControlItem4.MaxSize = new Size(0, 26);
            this.layoutControlItem4.MinSize = new Size(100, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(260, 26);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "基金代码";
            this.layoutControlItem4.TextSize = new Size(48, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new Point(0, 52);
            this.lciMultiShareholder.MaxSize = new Size(0, 26);
            this.lciMultiShareholder.MinSize = new Size(73, 26);
            this.lciMultiShareholder.Name = "lci_shareholder";
            this.lciMultiShareholder.Size = new Size(280, 26);
            this.lciMultiShareholder.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new Size(48, 14);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Text = "股东";
            this.lciMultiShareholder.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ct_te_volume;
            this.layoutControlItem6.Location = new Point(0, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(223, 26);
            this.layoutControlItem6.Text = "认购数量";
            this.layoutControlItem6.TextSize = new Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // sli_volume_unit
            // 
            this.sli_volume_unit.AllowHotTrack = false;
            this.sli_volume_unit.Location = new Point(223, 78);
            this.sli_volume_unit.Name = "sli_volume_unit";
            this.sli_volume_unit.Size = new Size(57, 26);
            this.sli_volume_unit.Text = "元";
            this.sli_volume_unit.TextAlignMode = TextAlignModeItem.CustomSize;
            this.sli_volume_unit.TextSize = new Size(14, 13);
            this.sli_volume_unit.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ct_lb_kyzj;
            this.layoutControlItem7.Location = new Point(0, 104);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(280, 18);
            this.layoutControlItem7.Text = "可用资金";
            this.layoutControlItem7.TextSize = new Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ct_lb_fxjg;
            this.layoutControlItem8.Location = new Point(0, 122);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(280, 18);
            this.layoutControlItem8.Text = "发行价格";
            this.layoutControlItem8.TextSize = new Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ct_lb_sbdwsl;
            this.layoutControlItem9.Location = new Point(0, 140);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(280, 18);
            this.layoutControlItem9.Text = "申报单位数量";
            this.layoutControlItem9.TextSize = new Size(72, 14);
            // 
            // lciNode
            // 
            this.lciNode.Control = this.cbNode;
            this.lciNode.Location = new Point(0, 158);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new Size(280, 26);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new Size(48, 14);
            this.lciNode.Visibility = LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 184);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(280, 20);
            this.emptySpaceItem1.MaxSize = new Size(0, 20);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_ipo;
            this.layoutControlItem2.Location = new Point(0, 204);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(280, 34);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lc_tips;
            this.layoutControlItem10.Location = new Point(0, 238);
            this.layoutControlItem10.MaxSize = new Size(0, 200);
            this.layoutControlItem10.MinSize = new Size(0, 150);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(280, 150);
            this.layoutControlItem10.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ct_tb_sm;
            this.layoutControlItem11.Location = new Point(0, 388);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(280, 120);
            this.layoutControlItem11.TextSize = new Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem11.MaxSize = new Size(0, 0);
            this.layoutControlItem11.MinSize = new Size(0, 120);
            this.layoutControlItem11.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 490);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(280, 10);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // LOFIPOForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1040, 500);
            this.Controls.Add(this.layoutControl1);
            this.Name = "LOFIPOForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "基金认购";
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_te_volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_volume_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
