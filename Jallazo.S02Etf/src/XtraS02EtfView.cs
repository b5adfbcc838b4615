/*
 * Shows ETF arbitrage instruments, combination orders, their exchange orders, fills and a log
 * list, all in one user control. On Load it creates the presenter, fills four keyed caches from it
 * and binds snapshot lists of them to the grids. After that, the presenter pushes changes through
 * the Update* methods, which marshal onto the UI thread with BeginInvoke, upsert or remove by key
 * and rebind a fresh list. The combination-id combo box filters the order and fill grids, and the
 * three check buttons rebuild the log list from SkLogSrc. Buttons open modal forms built with the
 * presenter or ask it to delete an instrument.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.S02Etf
{
    public partial class XtraS02EtfView : DevExpress.XtraEditors.XtraUserControl,
        IS02EtfView<XtraS02EtfPresenter>, IView<XtraS02EtfPresenter>, IViewDisposeGuiDataSource
    {
        #region CONSTRUCTION

        public XtraS02EtfView()
        {
            // InitializeComponent must run before InitGUI, because InitGUI styles and loads
            // layouts for the controls it creates; the presenter is only created in Load, so the
            // click handlers that use it assume Load has already run.
            InitializeComponent();
            InitGUI();
            
            orderPopupMenu = new DevExpress.XtraBars.PopupMenu();

            // Each cache is keyed, so any repeated key replaces the earlier entry and its grid
            // shows one row per key with the latest data.
            InstSrc = new Dictionary<string, S02InstrumentData>();
            CmbOrderSrc = new Dictionary<string, S02CombOrderData>();
            SkToraOrderSrc = new Dictionary<int, AppToraOrderData>();
            SkLogSrc = new List<AppLogData>();

            // All three level buttons share one handler that rebuilds the whole log list rather
            // than adding or removing single items.
            this.infoChkBtn.CheckedChanged += OnLogFilterCheckBtnClick;
            this.errChkBtn.CheckedChanged += OnLogFilterCheckBtnClick;
            this.warnChkBtn.CheckedChanged += OnLogFilterCheckBtnClick;
            this.imglbc.MouseMove += Imglbc_MouseMove;

            this.Load += XtraS02EtfView_Load;
            this.Disposed += XtraS02EtfView_Disposed;
            // TextChanged also fires for typed text and for programmatic selection, so both
            // re-filter the grids.
            this.cmbOrderFilter.TextChanged += CbCombOrderId_TextChanged;
            this.gridToraOrder.MouseUp += GridToraOrder_MouseUp;
        }

        #endregion CONSTRUCTION

        #region EVENT MANIPULATION

        /// <summary>
        /// The row shows only the short message (Description), so hovering puts the full
        /// log.ToString() text stored in Value into the tooltip; a negative index means the pointer
        /// is over no item.
        /// </summary>
        private void Imglbc_MouseMove(object sender, MouseEventArgs e)
        {
            int nIndex = this.imglbc.IndexFromPoint(e.Location);
            if (nIndex < 0) return;

            String strMsg = (String)this.imglbc.Items[nIndex].Value;
            this.imglbc.ToolTip = strMsg;
        }
        
        private void InitGUI()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridViewEtfInst);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewEtfOrder);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewToraOrder);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewToraFill);

            XtraGridHelper.InitAppSplitPanelGUI(this.spccMain);
            XtraGridHelper.InitAppSplitPanelGUI(this.spccLeft);

            XtraGridHelper.InitAppImageListBoxControl(this.imglbc);

            this.pbl_BodyTop.BackColor = AppConstantString.AppGridBackColor;
            BackColor = AppConstantString.AppGridBackColor;
            cmbOrderFilter.BackColor = AppConstantString.AppGridBackColor;

            DevExpress.XtraEditors.SimpleButton[] btns = new DevExpress.XtraEditors.SimpleButton[] { this.reqAddInstBtn, this.reqDelInstBtn, this.reqYiJiaTaoLi, this.reqZheJiaTaoLi };
            foreach (DevExpress.XtraEditors.SimpleButton btn in btns)
            {
                btn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                btn.ForeColor = System.Drawing.Color.White;
            }

            // Saved column layouts are loaded after styling, so a stored layout can override the
            // helper defaults.
            LoadGridLayout();
        }

        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewEtfInst, @"layout\S02\MainInstrument.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewEtfOrder, @"layout\S02\MainEtfOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewToraOrder, @"layout\S02\MainStkOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewToraFill, @"layout\S02\TradeDetail.xml");
            // Registers DumpGridLayout so the same four files are written back later; load and
            // dump paths must stay paired, or layouts are saved to one file and read from another.
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(new DlgShouldSaveGridLayout(DumpGridLayout));
        }

        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewEtfInst, @"layout\S02\MainInstrument.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewEtfOrder, @"layout\S02\MainEtfOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewToraOrder, @"layout\S02\MainStkOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewToraFill, @"layout\S02\TradeDetail.xml");
        }

        /// <summary>
        /// Empties every cache and detaches each binding source, so the grids lose their rows; the
        /// log list is cleared inside BeginUpdate/EndUpdate to repaint once.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            InstSrc.Clear();
            CmbOrderSrc.Clear();
            SkToraOrderSrc.Clear();
            SkLogSrc.Clear();
            tradeSrc.Clear();

            this.s02InstrumentDataBindingSource.DataSource = null;
            this.s02CombOrderDataBindingSource.DataSource = null;
            this.appToraOrderDataBindingSource.DataSource = null;
            this.appCommonFillDataBindingSource.DataSource = null;
            this.imglbc.BeginUpdate();
            this.imglbc.Items.Clear();
            this.imglbc.EndUpdate();
        }

        private void GridToraOrder_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // MousePosition is in screen coordinates, which is what ShowPopup expects, so the
                // menu opens at the cursor wherever the right button is released over the order
                // grid.
                orderPopupMenu.ShowPopup(MousePosition);
            }
        }

        public void OnReplaceCommanded()
        {
            // GetSelectedData returns null when no row is focused, which leads to the error
            // message instead of opening the form.
            AppToraOrderData order = XtraGridHelper.GetSelectedData<AppToraOrderData>(this.gridViewToraOrder, appToraOrderDataBindingSource);
            if (order == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }

            // The replace dialog is modal and receives the selected order together with the
            // presenter's asset.
            XtraToraReplaceForm replaceForm = new Framework.CommonPart.XtraToraReplaceForm(order, this.presenter.GetAsset());
            replaceForm.ShowDialog();
        }

        public void OnCancelCommanded()
        {
            AppToraOrderData order = XtraGridHelper.GetSelectedData<AppToraOrderData>(this.gridViewToraOrder, appToraOrderDataBindingSource);
            if (order == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }

            // Cancellable decides whether the request is sent; the cancel goes through the shared
            // OrderInsertTemplatePresenter.Default, not this view's presenter.
            if (order.Cancellable())
                OrderInsertTemplatePresenter.Default.RequestOrderCancel(order);
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单.");
            }
        }

        private void CbCombOrderId_TextChanged(object sender, EventArgs e)
        {
            string selected = this.cmbOrderFilter.Text;
            // "--" clears both filters; any other text, for example C001, becomes [SkCombOrderId]
            // = 'C001' and is applied to both the order and fill views. The text is inserted as
            // typed, with no escaping.
            if (string.Compare(selected, CombOrderFilter_All) == 0 )
            {
                this.gridViewToraOrder.ActiveFilterString = string.Empty;
                this.gridViewToraFill.ActiveFilterString = string.Empty;
            }
            else
            {
                string filterStr = string.Format(CombOrderFilter_Format, selected);
                this.gridViewToraOrder.ActiveFilterString = filterStr;
                this.gridViewToraFill.ActiveFilterString = filterStr;
            }
        }

        private void OnLogFilterCheckBtnClick(object sender, EventArgs e)
        {
            this.imglbc.BeginUpdate();
            this.imglbc.Items.Clear();

            // The list is rebuilt in SkLogSrc order; only the Info, Error and Warning levels can
            // pass, and each one needs its button checked.
            foreach (AppLogData log in this.SkLogSrc)
            {
                if ((log.LogLevel == AppLogLevel.Info && this.infoChkBtn.Checked)
                    || (log.LogLevel == AppLogLevel.Error && this.errChkBtn.Checked)
                    || (log.LogLevel == AppLogLevel.Warning && this.warnChkBtn.Checked)
                    )
                {
                    DevExpress.XtraEditors.Controls.ImageListBoxItem item = new DevExpress.XtraEditors.Controls.ImageListBoxItem();
                    item.Description = log.LogSimpMsg;
                    item.Value = log.ToString();
                    // The index selects from imgColl, whose images are named info, error and
                    // warning at positions 0, 1 and 2.
                    item.ImageOptions.ImageIndex = (int)log.LogLevelInt;

                    this.imglbc.Items.Add(item);
                }
            }

            this.imglbc.EndUpdate();
        }
        private void Imglbc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int nIndex = this.imglbc.IndexFromPoint(e.Location);
            // IndexFromPoint gives -1 when no item is under the pointer; otherwise the full log
            // text is shown in a message box.
            if (nIndex != -1 && this.imglbc.Items.Count > 0)
            {
                string strMsg = this.imglbc.Items[nIndex].Value.ToString();
                MessageBox.Show(strMsg, "日志-详细信息");
            }
        }

        private void XtraS02EtfView_Disposed(object sender, EventArgs e)
        {
            if (this.presenter != null) this.presenter.Dispose();
        }

        private void XtraS02EtfView_Load(object sender, EventArgs e)
        {
            // The presenter is created before any loading because every Load* call below goes
            // through it; a null list from any Load* call skips that source only.
            this.presenter = new XtraS02EtfPresenter(this);

            List<S02InstrumentData> instSrc = this.presenter.LoadS2Instruments();
            if (instSrc != null)
            {
                foreach (S02InstrumentData inst in instSrc)
                {
                    // If two instruments share an EtfPmKey, the later one wins and only one row is
                    // shown.
                    InstSrc[inst.EtfPmKey] = inst;
                }

                this.s02InstrumentDataBindingSource.DataSource = InstSrc.Values.ToList<S02InstrumentData>();
            }

            List<S02CombOrderData> orderSrc = this.presenter.LoadS2Orders();
            if (orderSrc != null)
            {
                foreach (S02CombOrderData order in orderSrc)
                {
                    CmbOrderSrc[order.szCombOrderID] = order;
                }

                this.s02CombOrderDataBindingSource.DataSource = CmbOrderSrc.Values.ToList<S02CombOrderData>();
                UpdateCmbOrderFilter(orderSrc);
                // Index 0 is always the "--" entry added by UpdateCmbOrderFilter, so the grids
                // start unfiltered through CbCombOrderId_TextChanged.
                this.cmbOrderFilter.SelectedIndex = 0;
            }

            List<AppToraOrderData> toraSrc = this.presenter.LoadS2ToraOrders();
            if (toraSrc != null)
            {
                foreach (AppToraOrderData toraOrder in toraSrc)
                {
                    SkToraOrderSrc[toraOrder.RequestID] = toraOrder;
                }

                this.appToraOrderDataBindingSource.DataSource = SkToraOrderSrc.Values.ToList<AppToraOrderData>();
            }

            List<AppLogData> Logs = this.presenter.LoadS2Logs();
            if (Logs != null)
            {
                this.SkLogSrc.AddRange(Logs);
                // Null arguments reuse the rebuild logic, which ignores its parameters.
                OnLogFilterCheckBtnClick(null, null);
            }

        }

        private void UpdateCmbOrderFilter(List<S02CombOrderData> orderSrc)
        {
            List<string> orderRef = orderSrc.Select(ord => ord.szCombOrderID).ToList<string>();
            // "--" is put first so the all-orders entry always has index 0, ahead of every
            // combination id.
            orderRef.Insert(0, CombOrderFilter_All);

            this.cmbOrderFilter.Properties.BeginUpdate();
            if (this.cmbOrderFilter.Properties.Items.Count > 0) this.cmbOrderFilter.Properties.Items.Clear();

            this.cmbOrderFilter.Properties.Items.AddRange(orderRef);
            this.cmbOrderFilter.Properties.EndUpdate();
        }

        #endregion EVENT MANIPULATION

        #region INTERFACE IMPLEMENTATION

        public void ShowErrMsg(String errMsg)
        {
            MessageBox.Show(errMsg, "错误");
        }

        public void UpdateSkS02Instrument(S02InstrumentData data, SKOperationType optType)
        {
            // BeginInvoke queues the work on the UI thread and returns at once, so callers on
            // other threads never touch the caches directly; it needs the control's window handle
            // to exist.
            this.BeginInvoke((EventHandler)((object e, EventArgs x) =>
            {
                // ADD and UPD both upsert by EtfPmKey; DEL of a missing key does nothing, and any
                // other operation type leaves the cache as it is but still rebinds.
                if (optType == SKOperationType.UPD || optType == SKOperationType.ADD)
                {
                    this.InstSrc[data.EtfPmKey] = data;
                }
                else if (optType == SKOperationType.DEL)
                {
                    this.InstSrc.Remove(data.EtfPmKey);
                }

                // A new list is bound on every change so the grid gets a snapshot;
                // ResetBindings(false) refreshes values without treating the schema as changed.
                this.s02InstrumentDataBindingSource.DataSource = InstSrc.Values.ToList<S02InstrumentData>();
                this.s02InstrumentDataBindingSource.ResetBindings(false);
            }));
        }

        public void UpdateSkS02Order(S02CombOrderData data, SKOperationType optType)
        {
            this.BeginInvoke((EventHandler)((object e, EventArgs x) =>
            {
                if (optType == SKOperationType.UPD || optType == SKOperationType.ADD)
                {
                    this.CmbOrderSrc[data.szCombOrderID] = data;
                }
                else if (optType == SKOperationType.DEL)
                {
                    this.CmbOrderSrc.Remove(data.szCombOrderID);
                }

                this.s02CombOrderDataBindingSource.DataSource = CmbOrderSrc.Values.ToList<S02CombOrderData>();
                this.s02CombOrderDataBindingSource.ResetBindings(false);

                // The filter items are rebuilt from the current cache after every change, so new
                // combination ids appear in the combo box and deleted ones drop out.
                UpdateCmbOrderFilter(this.CmbOrderSrc.Values.ToList<S02CombOrderData>());
            }));
        }

        public void UpdateSkS02Order(AppToraOrderData data)
        {
            this.BeginInvoke((EventHandler)((object e, EventArgs x) =>
            {
                // Exchange orders are keyed by RequestID and only upserted; no path here removes
                // one.
                this.SkToraOrderSrc[data.RequestID] = data;
                this.appToraOrderDataBindingSource.DataSource = SkToraOrderSrc.Values.ToList<AppToraOrderData>();
                this.appToraOrderDataBindingSource.ResetBindings(false);
            }));
        }

        public void UpdateSkS02Log(AppLogData log)
        {
            this.BeginInvoke((EventHandler)((object e, EventArgs x) =>
            {
                // Newest first: the entry goes to index 0 in both the cache and the visible list,
                // so the list matches what a rebuild would show.
                this.SkLogSrc.Insert(0, log);

                if ((log.LogLevel == AppLogLevel.Info && this.infoChkBtn.Checked)
                    || (log.LogLevel == AppLogLevel.Error && this.errChkBtn.Checked)
                    || (log.LogLevel == AppLogLevel.Warning && this.warnChkBtn.Checked)
                    )
                {
                    this.imglbc.BeginUpdate();

                    DevExpress.XtraEditors.Controls.ImageListBoxItem item = new DevExpress.XtraEditors.Controls.ImageListBoxItem();
                    item.Description = log.LogSimpMsg;
                    item.Value = log.ToString();
                    item.ImageOptions.ImageIndex = (int)log.LogLevelInt;

                    this.imglbc.Items.Insert(0, item);
                    this.imglbc.EndUpdate();
                }
            }));
        }

        public void UpdateToraTrade(AppCommonFillData data)
        {
            this.BeginInvoke((EventHandler)((object e, EventArgs x) =>
            {
                // Fills are keyed by PmKey, so a repeated fill replaces its row instead of adding
                // one.
                tradeSrc[data.PmKey] = data;
                this.appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList<AppCommonFillData>();
                this.appCommonFillDataBindingSource.ResetBindings(false);
            }));
        }


        private void reqAddInstBtn_Click(object sender, EventArgs e)
        {
            CreateEtfInstForm etfInstForm = new CreateEtfInstForm(presenter);
            etfInstForm.ShowDialog();
        }

        private void reqDelInstBtn_Click(object sender, EventArgs e)
        {
            // GetSelectedData returns null when no instrument row is focused, which leads to the
            // error message instead of a delete request.
            S02InstrumentData instData = XtraGridHelper.GetSelectedData<S02InstrumentData>(this.gridViewEtfInst, s02InstrumentDataBindingSource);
            if (instData == null)
            {
                ShowErrMsg("删除前请先选择一条ETF套利合约");
                return;
            }

            // This only sends the request; the code here drops the row from InstSrc only when
            // UpdateSkS02Instrument is later called with DEL.
            presenter.OprtSkS02Inst(instData, SKOperationType.DEL);
        }

        public void ResizeControl(int width, int height)
        {
            // The log panel on the right keeps 250 px; for example, a width of 1167 puts the
            // splitter at 917 and makes the instrument layout 458 wide.
            int nSpace2 = width - 250;
            this.spccMain.SplitterPosition = nSpace2;

            this.lytS02Inst.Width = nSpace2 / 2;

        }

        private void reqYiJiaTaoLi_Click(object sender, EventArgs e)
        {
            // Premium and discount buttons open the same form and differ only in the S02OrderType
            // they pass.
            CreateEtfOrderForm etfOrdForm = new CreateEtfOrderForm(presenter, S02OrderType.YiJiaTaoLi);
            etfOrdForm.ShowDialog();
        }

        private void reqZheJiaTaoLi_Click(object sender, EventArgs e)
        {
            CreateEtfOrderForm etfOrdForm = new CreateEtfOrderForm(presenter, S02OrderType.ZheJiaTaoLi);
            etfOrdForm.ShowDialog();
        }

        #endregion INTERFACE IMPLEMENTATION
    }
}
