/*
 * A user control that shows calendar-spread instruments, spread orders, their child futures orders
 * and fills, and a log list. The Load handler creates the presenter, pulls the initial lists and
 * binds them. After that the presenter pushes changes through the Update methods, which post their
 * work to the UI thread with BeginInvoke. Child orders and fills are cached in dictionaries keyed
 * by RequestID and PmKey, so a repeated update replaces its row, and every update rebinds a fresh
 * list of the cached values. Logs are stored newest first in s3LogSrc, and the list box shows only
 * the levels whose check buttons are on. Picking a spread order id in cmbOrderFilter filters both
 * child grids on SkCombOrderId.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraBars;

namespace Jallazo.S03CalendarSpread
{
    public partial class XtraS03SpreadView : XtraUserControl, IXtraS03SpreadView<XtraS03SpreadPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// 过滤子委托的表达式
        /// </summary>
        private string CombOrderFilter_Format = "[SkCombOrderId] = '{0}'";

        /// <summary>
        /// 过滤子委托全部的标记
        /// </summary>
        private const string CombOrderFilter_All = "--";

        /// <summary>
        /// Created in the Load handler, so it is null until the control loads; the Disposed handler
        /// checks for null before disposing it.
        /// </summary>
        public XtraS03SpreadPresenter presenter { get; set; }

        /// <summary>
        /// 期货成交
        /// </summary>
        private readonly Dictionary<string, AppCommonFillData> tradeSrc = new Dictionary<string, AppCommonFillData>();

        /// <summary>
        /// 日志数据源
        /// </summary>
        private readonly List<AppLogData> s3LogSrc;

        /// <summary>
        /// 委托数据源
        /// </summary>
        private readonly Dictionary<int, AppCtpOrderData> ctpOrderSrc;

        public XtraS03SpreadView()
        {
            InitializeComponent();
            // InitGUI styles and loads layouts for designer-created controls, so it has to run
            // after InitializeComponent.
            InitGUI();

            orderPopupMenu = new PopupMenu();

            ctpOrderSrc = new Dictionary<int, AppCtpOrderData>();
            s3LogSrc = new List<AppLogData>();
            
            // All data loading waits for Load, because that is where the presenter is created.
            Load += new EventHandler(XtraS03SpreadView_Load);
            Disposed += new System.EventHandler(XtraS03SpreadView_Disposed);

            infoChkBtn.CheckedChanged += new EventHandler(OnLogFilterCheckBtnClicked);
            errChkBtn.CheckedChanged += new EventHandler(OnLogFilterCheckBtnClicked);
            warnChkBtn.CheckedChanged += new EventHandler(OnLogFilterCheckBtnClicked);
            imglbcLog.MouseMove += new System.Windows.Forms.MouseEventHandler(ImglbcLog_MouseMove);
            imglbcLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(ImglbcLog_MouseDoubleClick);
            gridSpreadOrder.MouseClick += new System.Windows.Forms.MouseEventHandler(GridSpreadOrder_MouseClick);
            cmbOrderFilter.TextChanged += new System.EventHandler(CmbOrderFilter_TextChanged);
            gridOrder.MouseUp += new System.Windows.Forms.MouseEventHandler(GridOrder_MouseUp);
        }

        private void ImglbcLog_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        { 
            // IndexFromPoint returns a negative index when the pointer is not over an item, and
            // then the tooltip is left as it was.
            var index = imglbcLog.IndexFromPoint(e.Location);
            if (index < 0)
                return;
            // Both places that add items set Value to log.ToString(), so the cast holds and the
            // tooltip shows the full log text rather than the short Description.
            string tt = (string)imglbcLog.Items[index].Value;
            imglbcLog.ToolTip = tt;
        }

        /// <summary>
        /// 初始化GUI
        /// </summary>
        private void InitGUI()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewInst);
            XtraGridHelper.InitAppGridViewGUI(gridViewSpreadOrder);
            XtraGridHelper.InitAppGridViewGUI(gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(gridViewTrade);

            XtraGridHelper.InitAppSplitPanelGUI(spccMain);
            XtraGridHelper.InitAppSplitPanelGUI(spccLeft);

            XtraGridHelper.InitAppImageListBoxControl(imglbcLog);

            pnl_BodyTop.BackColor = AppConstantString.AppGridBackColor;
            BackColor = AppConstantString.AppGridBackColor;
            cmbOrderFilter.BackColor = AppConstantString.AppGridBackColor;

            SimpleButton[] needStyleBtns = new SimpleButton[]
            { reqAddInstBtn, reqDelInstBtn, reqAddOrderBtn, reqMannualOrderBtn,
       reqDelOrderBtn, reqRunOrderBtn, reqStopOrderBtn };

            foreach (SimpleButton oBtn in needStyleBtns)
            {
                oBtn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                oBtn.ForeColor = Color.White;
            }

            // Layouts are loaded only after the shared grid styling has been applied.
            LoadGridLayout();
        }

        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewInst, "layout\\S03\\MainInstrument.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewSpreadOrder, "layout\\S03\\MainSpreadOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewOrder, "layout\\S03\\MainFutOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewTrade, "layout\\S03\\TradeDetail.xml");
            // Registers the save routine in a shared list so it can be called later.
            // DumpGridLayout uses the same four paths as the loads above, so a saved layout is
            // read back by the matching grid.
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(DumpGridLayout);
        }

        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewInst, "layout\\S03\\MainInstrument.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewSpreadOrder, "layout\\S03\\MainSpreadOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewOrder, "layout\\S03\\MainFutOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewTrade, "layout\\S03\\TradeDetail.xml");
        }

        public void DisposeGuiDataSource()
        {
            ctpOrderSrc.Clear();
            s3LogSrc.Clear();
            tradeSrc.Clear();

            // Setting the DataSource to null leaves each grid empty; the cleared dictionaries and
            // log list keep later updates from bringing old rows back.
            appCommonFillDataBindingSource.DataSource = null;
            appCtpOrderDataBindingSource.DataSource = null;
            s03InstrumentDataBindingSource.DataSource = null;
            s03CombOrderDataBindingSource.DataSource = null;
            imglbcLog.BeginUpdate();
            (imglbcLog.Items as System.Collections.CollectionBase).Clear();
            imglbcLog.EndUpdate();
        }

        public PopupMenu orderPopupMenu;
        private void GridOrder_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {                
                // Control.MousePosition is in screen coordinates, which is what ShowPopup expects,
                // so the menu opens at the cursor.
                orderPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        public void OnReplaceCommanded()
        {
            // Needs a focused row in the child-order grid; without one the user gets an error and
            // no dialog opens.
            AppCtpOrderData selData = XtraGridHelper.GetSelectedData<AppCtpOrderData>(gridViewOrder, appCtpOrderDataBindingSource);
            if (selData == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }

            // Opens the replace dialog modally for the selected order, using the asset returned by
            // the presenter.
            XtraCtpReplaceForm oRepForm = new XtraCtpReplaceForm(selData, 
                presenter.GetAsset(), false, null, 0);
            oRepForm.ShowDialog();
        }

        public void OnCancelCommanded()
        {
            AppCtpOrderData selData = XtraGridHelper.GetSelectedData<AppCtpOrderData>(gridViewOrder, appCtpOrderDataBindingSource);
            if (selData == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }

            // The cancel request is sent only when the order reports itself as cancellable;
            // otherwise the user gets an error and nothing is sent.
            if (selData.Cancellable())
            {
                PresenterHelper.CtpOrderCancel(selData);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }

        private void CmbOrderFilter_TextChanged(object sender, System.EventArgs e)
        {
            string text = cmbOrderFilter.Text;
            // "--" is the first combo entry and clears the filters on both child grids. Any other
            // text becomes a filter on SkCombOrderId; for example, "1001" gives "[SkCombOrderId] =
            // '1001'", applied to the order grid and the fill grid alike.
            if (string.Compare(text, CombOrderFilter_All) == 0)
            {
                gridViewOrder.ActiveFilterString =
                    gridViewTrade.ActiveFilterString = string.Empty;
            }
            else
            {
                string sFilter = string.Format(CombOrderFilter_Format, text);
                gridViewOrder.ActiveFilterString =
                    gridViewTrade.ActiveFilterString = sFilter;
            }
        }

        private void GridSpreadOrder_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Run and Stop start out disabled in the designer and are enabled here from the
            // clicked order's state. When nothing is selected they keep their last state, and
            // because they are refreshed only on a click, the Run and Stop handlers check the
            // state again.
            S03CombOrderData selData = XtraGridHelper.GetSelectedData<S03CombOrderData>(gridViewSpreadOrder, s03CombOrderDataBindingSource);
            if (selData != null)
            {
                if (selData.IsRunAllowed())
                    reqRunOrderBtn.Enabled = true;
                else
                    reqRunOrderBtn.Enabled = false;
                if (selData.IsStopAllowed())
                    reqStopOrderBtn.Enabled = true;
                else
                    reqStopOrderBtn.Enabled = false;
            }
        }

        /// <summary>
        /// 根据控件的总宽度进行窗体布局调整
        /// </summary>
        /// <param name="width">控件的宽度</param>
        public void ResizeControl(int width, int height)
        {
            // The log panel on the right keeps 250 pixels and the instrument panel takes half of
            // the left side; for example, a width of 1204 gives a splitter at 954 and an
            // instrument panel 477 wide.
            int leftPanelWidth = width - 250;
            spccMain.SplitterPosition = leftPanelWidth;
            lytS03Inst.Width = leftPanelWidth / 2;
        }

        private void OnLogFilterCheckBtnClicked(object sender, EventArgs e)
        {
            imglbcLog.BeginUpdate();
            // Rebuilds the list from scratch in s3LogSrc order, which is newest first, so toggling
            // a level shows or hides every stored log of that level.
            imglbcLog.Items.Clear();
            foreach (AppLogData log in s3LogSrc)
            {
                if ((log.LogLevel == AppLogLevel.INFO && infoChkBtn.Checked)
                    || (log.LogLevel == AppLogLevel.ERROR && errChkBtn.Checked)
                    || (log.LogLevel == AppLogLevel.WARN && warnChkBtn.Checked))
                {
                    ImageListBoxItem newItem = new ImageListBoxItem();
                    newItem.Description = log.LogSimpMsg;
                    newItem.Value = log.ToString();
                    // LogLevelInt is used as an index into imgColl, whose images are keyed info,
                    // error and warning at indexes 0, 1 and 2.
                    newItem.ImageOptions.ImageIndex = log.LogLevelInt;
                    imglbcLog.Items.Add(newItem);

                }
            }
            imglbcLog.EndUpdate();
        }

        private void ImglbcLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = imglbcLog.IndexFromPoint(e.Location);
            // Shows the full log text in a message box; a click below the last item returns -1 and
            // is ignored.
            if (index != -1 && imglbcLog.Items.Count > 0)
            {
                string value = ((ImageListBoxItem)imglbcLog.Items[index]).Value.ToString();
                MessageBox.Show(value, "日志-详细信息");
            }
        }

        private void XtraS03SpreadView_Disposed(object sender, System.EventArgs e)
        {
            if (presenter != null)
                presenter.Dispose();
        }

        private void XtraS03SpreadView_Load(object sender, System.EventArgs e)
        {
            // The presenter receives this view so it can call the Update methods. Each initial
            // list may be null, and a null list is skipped, leaving its grid empty.
            presenter = new XtraS03SpreadPresenter(this);
            var s3InstList = presenter.GetSkS3Instruments();
            if (s3InstList != null)
            {
                s03InstrumentDataBindingSource.DataSource = s3InstList;
            }

            var s3OrderList = presenter.GetSkS3Orders();
            if (s3OrderList != null)
            {
                s03CombOrderDataBindingSource.DataSource = s3OrderList;
                UpdateCmbOrderFilter(s3OrderList);
                // Index 0 is the "--" entry, so all child orders show at first; changing the
                // selection changes the text and so also runs CmbOrderFilter_TextChanged.
                cmbOrderFilter.SelectedIndex = 0; //默认显示全部
            }

            var ctpOrderList = presenter.GetCtpOrders();
            if (ctpOrderList != null)
            {
                foreach (AppCtpOrderData o in ctpOrderList)
                {
                    // Keyed by RequestID, so when the list has two orders with the same RequestID
                    // the later one wins, matching how the single-order UpdateS3Order overload
                    // upserts.
                    ctpOrderSrc[o.RequestID] = o;
                }
                appCtpOrderDataBindingSource.DataSource = ctpOrderSrc.Values.ToList();
            }

            List<AppLogData> s3LogList = presenter.GetS3Logs();
            if (s3LogList != null)
            {
                s3LogSrc.AddRange(s3LogList);
                // Called directly to build the list box from the stored logs; the handler does not
                // use its sender or args, so null is fine.
                OnLogFilterCheckBtnClicked(null, null);
            }
        }

        /// <summary>
        /// 更新期权/期货的子委托Filter控件，用以过滤到期权/期货的子委托
        /// </summary>
        /// <param name="orderSrc"></param>
        private void UpdateCmbOrderFilter(List<S03CombOrderData> orderSrc)
        {
            // Builds the combo entries as "--" followed by each order id in list order; for
            // example, orders "A" and "B" give "--", "A", "B". The items are replaced as a whole,
            // and the current text is not reset here.
            List<string> newFilters = orderSrc.Select(ord => ord.S3OrderId).ToList();
            newFilters.Insert(0, CombOrderFilter_All); //用于显示全部

            cmbOrderFilter.Properties.BeginUpdate();
            if (cmbOrderFilter.Properties.Items.Count > 0)
                cmbOrderFilter.Properties.Items.Clear();
            cmbOrderFilter.Properties.Items.AddRange(newFilters);
            cmbOrderFilter.Properties.EndUpdate();
        }

        public void ShowErrMsg(string errMsg)
        {
            MessageBox.Show(errMsg, "错误");
        }

        public void UpdateS3Inst(List<S03InstrumentData> data)
        {
            // BeginInvoke queues the work on the UI thread and returns at once, so the presenter
            // can call this from another thread. The passed list becomes the grid's source, and
            // ResetBindings(false) refreshes values without rereading the schema.
            BeginInvoke(new EventHandler(delegate
            {
                s03InstrumentDataBindingSource.DataSource = data;
                s03InstrumentDataBindingSource.ResetBindings(false);
                
            }));
        }

        public void UpdateS3Order(List<S03CombOrderData> data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                s03CombOrderDataBindingSource.DataSource = data;
                s03CombOrderDataBindingSource.ResetBindings(false);
                // The filter combo is rebuilt from the same list, so new spread orders become
                // selectable right away.
                UpdateCmbOrderFilter(data);
            }));
        }

        public void UpdateS3Order(AppCtpOrderData data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                // Upserts the child order by RequestID, then binds a new snapshot list of the
                // dictionary values, because the dictionary itself is not bound directly.
                ctpOrderSrc[data.RequestID] = data;
                appCtpOrderDataBindingSource.DataSource = ctpOrderSrc.Values.ToList();
                appCtpOrderDataBindingSource.ResetBindings(false);
            }));
        }

        private void reqAddInstBtn_Click(object sender, EventArgs e)
        {
            XtraAddS3InstForm addForm = new XtraAddS3InstForm(presenter);
            // The dialog gets the presenter and creates the instrument itself; its result is not
            // used here.
            DialogResult result = addForm.ShowDialog();
        }

        private void reqDelInstBtn_Click(object sender, EventArgs e)
        {
            S03InstrumentData selData =
                XtraGridHelper.GetSelectedData<S03InstrumentData>(gridViewInst, s03InstrumentDataBindingSource);
            if (selData == null)
            {
                ShowErrMsg("需要选中一条近远期合约进行删除.");
                return;
            }
            // Only passes the delete to the presenter; the grid is not changed here.
            presenter.OperateS3Inst(selData, SKOperationType.DELETE);
        }

        private void reqAddOrderBtn_Click(object sender, EventArgs e)
        {
            // The flag is false for the conditional-order button and true for the manual-order
            // button; the two buttons differ only in this flag.
            XtraAddS3OrderForm addForm = new XtraAddS3OrderForm(presenter, false);
            DialogResult result = addForm.ShowDialog();
        }

        private void reqMannualOrderBtn_Click(object sender, EventArgs e)
        {
            XtraAddS3OrderForm addForm = new XtraAddS3OrderForm(presenter, true);
            DialogResult result = addForm.ShowDialog();
        }

        private void reqRunOrderBtn_Click(object sender, EventArgs e)
        {
            S03CombOrderData selData =
                XtraGridHelper.GetSelectedData<S03CombOrderData>(gridViewSpreadOrder, s03CombOrderDataBindingSource);
            if (selData == null)
            {
                ShowErrMsg("需要选中一条近远期合约委托执行此操作.");
                return;
            }

            // The state is checked again here, since the button's enabled state is updated only
            // when the spread grid is clicked.
            if (!selData.IsRunAllowed())
            {
                ShowErrMsg("当前状态不允许进入执行状态.");
                return;
            }

            presenter.OperateS3Order(selData, SKOperationType.RUN);
        }

        private void reqStopOrderBtn_Click(object sender, EventArgs e)
        {
            S03CombOrderData selData =
                XtraGridHelper.GetSelectedData<S03CombOrderData>(gridViewSpreadOrder, s03CombOrderDataBindingSource);
            if (selData == null)
            {
                ShowErrMsg("需要选中一条近远期合约委托执行此操作.");
                return;
            }

            if (!selData.IsStopAllowed())
            {
                ShowErrMsg("当前状态不允许进入停止状态.");
                return;
            }

            presenter.OperateS3Order(selData, SKOperationType.STOP);
        }

        private void reqDelOrderBtn_Click(object sender, EventArgs e)
        {
            S03CombOrderData selData =
                XtraGridHelper.GetSelectedData<S03CombOrderData>(gridViewSpreadOrder, s03CombOrderDataBindingSource);
            if (selData == null)
            {
                ShowErrMsg("需要选中一条近远期合约委托执行此操作.");
                return;
            }

            // Deleting is not gated by any button state, so this check is the only guard against
            // deleting an order in a state that does not allow it.
            if (!selData.IsDelAllowed())
            {
                ShowErrMsg("当前状态不允许删除.");
                return;
            }

            presenter.OperateS3Order(selData, SKOperationType.DELETE);
        }

        public void UpdateS3Log(AppLogData log)
        {
            BeginInvoke(new EventHandler(delegate
            {
                // Every log is stored whatever the filter, so it can appear later when its level
                // is turned on. Storing at index 0 and showing at index 0 keeps the same
                // newest-first order that a full rebuild produces.
                s3LogSrc.Insert(0, log);
                if ((log.LogLevel == AppLogLevel.INFO && infoChkBtn.Checked)
                    || (log.LogLevel == AppLogLevel.ERROR && errChkBtn.Checked)
                    || (log.LogLevel == AppLogLevel.WARN && warnChkBtn.Checked))
                {
                    imglbcLog.BeginUpdate();
                    ImageListBoxItem newItem = new ImageListBoxItem();
                    newItem.Description = log.LogSimpMsg;
                    newItem.Value = log.ToString();
                    newItem.ImageOptions.ImageIndex = log.LogLevelInt;
                    imglbcLog.Items.Insert(0, newItem);
                    imglbcLog.EndUpdate();
                }
            }));
        }

        public void UpdateFutureTrade(AppCommonFillData data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                // Fills are upserted by PmKey, so a fill reported again replaces its row instead
                // of adding a new one.
                tradeSrc[data.PmKey] = data;
                appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList();
                appCommonFillDataBindingSource.ResetBindings(false);
            }));
        }

    }
}
