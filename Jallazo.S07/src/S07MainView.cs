/*
 * Shows algorithm orders in the top grid, and the credit orders and trades they produce in two
 * tabbed grids below, which can be filtered by order id through the combo box. The presenter is
 * created on Load and asked for the three data sets. It answers through the public Update methods:
 * each merges rows into a keyed dictionary, then sets a fresh list copy as the grid's binding
 * source on the UI thread through BeginInvoke. The Run, Stop, Edit and Delete buttons check the
 * selected row's status before they call the presenter or open the order form. The first loaded
 * order, a double-clicked row or the order left after a delete becomes the interested order, from
 * which the market parameters are built and whose volume updates are passed on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using Jallazo.Common.Mvp;
using Jallazo.Framework;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using System.Drawing;

namespace Jallazo.S07
{
    public partial class S07MainView : 
        DevExpress.XtraEditors.XtraUserControl, 
        IS07CreditView<S07CreditPresenter>
    {
        /// <summary>
        /// Keyed by szCombOrderID, so an incoming order with an id already present replaces the
        /// stored one. Its values, copied to a list, are what the top grid shows.
        /// </summary>
        private readonly Dictionary<string, S05CombOrderData> mCombOrderSrc;
        /// <summary>
        /// Keyed by PrmKey and written from the caller's thread under a lock on the dictionary
        /// itself; the UI thread takes the same lock while copying the values out.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> mToraOrderSrc;
        private readonly Dictionary<string, AppCreditTradeData> mToraTradeSrc;

        /// <summary>
        /// Filter applied to the order and trade grids. For id A1 the result is [SkCombOrderId] =
        /// 'A1'.
        /// </summary>
        private string CombOrderFilter_Format = "[SkCombOrderId] = '{0}'";
        /// <summary>
        /// Always the first entry of the combo list; choosing it clears both filters instead of
        /// filtering on this literal.
        /// </summary>
        private const string CombOrderFilter_All = "--";

        // 当前兴趣的委托
        private MarketDll_StS07Para mMarketDllS05Para;
        /// <summary>
        /// Source of the market parameters in UpdateMarketDllUserControl. UpdateCombOrderVolume
        /// forwards volume only while this order's id matches the one reported.
        /// </summary>
        private S05CombOrderData mInterestedOrder = null;

        // 当前已绑定的控件id
        private int mMarketDllControlID = -1;

        /// <summary>
        /// Assigned in the Load handler, so it is null between construction and Load.
        /// </summary>
        public S07CreditPresenter presenter { get; set; }

        public S07MainView()
        {
            // Must run before InitGui, which styles the grid columns and buttons that
            // InitializeComponent creates.
            InitializeComponent();
            InitGui();
            mCombOrderSrc = new Dictionary<string, S05CombOrderData>();
            mToraOrderSrc = new Dictionary<string, AppCreditOrderData>();
            mToraTradeSrc = new Dictionary<string, AppCreditTradeData>();

            gridCombOrder.MouseDoubleClick += GridCombOrder_MouseDoubleClick;
            cmbOrderFilter.TextChanged += CmbOrderFilter_TextChanged;

            btn_NewTPOV.MouseClick += Btn_NewTPOV_MouseClick;
            btn_NewTWAP.MouseClick += Btn_NewTWAP_MouseClick;
            btn_NewVWAP.MouseClick += Btn_NewVWAP_MouseClick;
            // The presenter's lifetime is tied to these two events: it is created on Load and
            // disposed on Disposed.
            this.Load += S05MainView_Load;
            this.Disposed += S05MainView_Disposed;
        }

        public void ResizeControl(int width, int height)
        {
            // Only the left/right split of the top area follows the width, at half of it; height
            // is ignored. A width of 1200 puts the splitter at 600.
            splitTop.SplitterPosition = width / 2;
        }

        /// <summary>
        /// 用户修改了过滤条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbOrderFilter_TextChanged(object sender, EventArgs e)
        {
            var combId = cmbOrderFilter.Text;
            // String.Compare returns 0 only for an exact, case-sensitive match with "--".
            if (String.Compare(combId, CombOrderFilter_All) == 0)
            {
                gridViewS5Order.ActiveFilterString = string.Empty;
                gridViewS5Trade.ActiveFilterString = string.Empty;
            }
            else
            {
                // A null text becomes empty and each single quote is doubled so the id stays
                // inside the quoted literal: O'1 gives [SkCombOrderId] = 'O''1'. The same filter
                // goes to both grids, so orders and trades stay in step.
                String filter = string.Format(CombOrderFilter_Format, (combId ?? string.Empty).Replace("'", "''"));
                gridViewS5Order.ActiveFilterString = filter;
                gridViewS5Trade.ActiveFilterString = filter;
            }
        }

        private void S05MainView_Disposed(object sender, EventArgs e)
        {
            // presenter is created only in Load, so it may still be null if the control is
            // disposed before it ever loads.
            if (presenter != null)
            {
                presenter.Dispose();
            }
        }

        private void S05MainView_Load(object sender, EventArgs e)
        {
            // Created here rather than in the constructor; the three loads then run in the order
            // combined orders, stock orders, trades.
            presenter = new S07CreditPresenter(this);
            presenter.LoadS5CombOrders();

            presenter.LoadS5StkOrders();
            presenter.LoadS5StkTrades();
        }

        public void DisposeGuiDataSource()
        {
            // Empties the three stores and detaches all three binding sources, so the grids show
            // nothing until the next Update call fills them again.
            mCombOrderSrc.Clear();
            mToraOrderSrc.Clear();
            mToraTradeSrc.Clear();

            s05CombOrderDataBindingSource.DataSource = null;
            appCreditOrderDataBindingSource.DataSource = null;
            appCreditTradeDataBindingSource.DataSource = null;
        }

        private void InitGui()
        {
            // Right-aligns every header and cell in the three grids before the shared helper
            // applies the app-wide grid styling.
            foreach (var gridView in new GridView[] { gridViewCombOrder, gridViewS5Order, gridViewS5Trade })
            {
                foreach (GridColumn column in gridView.Columns)
                {
                    column.AppearanceHeader.TextOptions.HAlignment = 
                        DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.HAlignment = 
                        DevExpress.Utils.HorzAlignment.Far;
                }
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }

            BackColor = AppConstantString.AppGridBackColor;

            // Both split panels get the same shared styling as the grids.
            XtraGridHelper.InitAppSplitPanelGUI(splitMain);
            XtraGridHelper.InitAppSplitPanelGUI(splitTop);


            cmbOrderFilter.BackColor = AppConstantString.AppGridBackColor;

            // All seven buttons get the same gray background and white text.
            foreach (var simpleButton in new SimpleButton[] { btn_NewTPOV, btn_NewTWAP, btn_NewVWAP,
            RunSuanFaBtn, StopSuanFaBtn, EditSuanFaBtn, DelSuanFaBtn })
            {
                simpleButton.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                simpleButton.ForeColor = Color.White;
            }

            LoadGridLayout();
        }

        private void LoadGridLayout()
        {
            // The three views read their saved layouts from fixed relative paths; DumpGridLayout
            // writes back to the same three files.
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewCombOrder, "layout\\S05\\CombOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewS5Order, "layout\\S05\\ToraOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewS5Trade, "layout\\S05\\ToraTrade.xml");

            // Registers this view's save routine in a shared list. Each constructed instance adds
            // one more entry, and nothing here removes it.
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(DumpGridLayout);
        }

        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewCombOrder, "layout\\S05\\CombOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewS5Order, "layout\\S05\\ToraOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewS5Trade, "layout\\S05\\ToraTrade.xml");
        }

        public void ShowErrMsg(string pErrMsg)
        {
            MessageBox.Show(pErrMsg);
        }

        private void Btn_NewVWAP_MouseClick(object sender, MouseEventArgs e)
        {
            // The last argument differs per button: 2 from VWAP, 1 from TWAP and 0 from TPOV. Edit
            // passes -1 with an existing order, while the add buttons pass null data.
            var form = new S07NewCombOrderForm(presenter, SKOperationType.SKOP_Add, null, 2);
            form.ShowDialog();
        }

        private void Btn_NewTWAP_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S07NewCombOrderForm(presenter,SKOperationType.SKOP_Add, null, 1);
            form.ShowDialog();

        }

        private void Btn_NewTPOV_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S07NewCombOrderForm(presenter, SKOperationType.SKOP_Add, null, 0);
            form.ShowDialog();
        }

        // 算法运行、停止、编辑、删除
        private void RunSuanFaBtn_Click(object sender, EventArgs e)
        {
            // Null when no row is selected, which leads to the "not selected" message; otherwise
            // the order's own IsRunAllowed decides between calling the presenter and showing an
            // error.
            var data = XtraGridHelper.GetSelectedData<S05CombOrderData>(gridViewCombOrder, s05CombOrderDataBindingSource);
            if (data != null)
            {
                if (data.IsRunAllowed())
                {
                    presenter.OprtCombOrder(data, SKOperationType.SKOP_Run, false);
                }
                else
                {
                    ShowErrMsg("当前状态不运行执行");
                }
            }
            else
            {
                ShowErrMsg("未选中算法委托");
            }
        }

        private void StopSuanFaBtn_Click(object sender, EventArgs e)
        {
            // Same pattern as Run, gated by IsStopAllowed.
            var data = XtraGridHelper.GetSelectedData<S05CombOrderData>(gridViewCombOrder, s05CombOrderDataBindingSource);
            if (data != null)
            {
                if (data.IsStopAllowed())
                {
                    presenter.OprtCombOrder(data, SKOperationType.SKOP_Stop, false);
                }
                else
                {
                    ShowErrMsg("当前状态不运行停止");
                }
            }
            else
            {
                ShowErrMsg("未选中算法委托");
            }
        }

        private void EditSuanFaBtn_Click(object sender, EventArgs e)
        {
            var data = XtraGridHelper.GetSelectedData<S05CombOrderData>(gridViewCombOrder, s05CombOrderDataBindingSource);
            if (data != null)
            {
                if (data.IsEditAllowed())
                {
                    // Edit reuses the form used to add orders, opened modally with SKOP_Update and
                    // the selected order.
                    var form = new S07NewCombOrderForm(presenter, SKOperationType.SKOP_Update, data, -1);
                    form.ShowDialog();
                }
                else
                {
                    ShowErrMsg("当前状态不运行编辑");
                }
            }
            else
            {
                ShowErrMsg("未选中算法委托");
            }
        }

        private void DelSuanFaBtn_Click(object sender, EventArgs e)
        {
            // Same pattern as Run, gated by IsDelAllowed.
            var data = XtraGridHelper.GetSelectedData<S05CombOrderData>(gridViewCombOrder, s05CombOrderDataBindingSource);
            if (data != null)
            {
                if (data.IsDelAllowed())
                {
                    presenter.OprtCombOrder(data, SKOperationType.SKOP_Del, false);
                }
                else
                {
                    ShowErrMsg("当前状态不运行删除");
                }
            }
            else
            {
                ShowErrMsg("未选中算法委托");
            }
        }

        /// <summary>
        /// 算法委托列表
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCombOrders(List<S05CombOrderData> data)
        {
            // BeginInvoke runs the body later on the UI thread, so the caller returns right away.
            // The list is read inside the delegate, not copied first.
            BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                foreach (var ord in data)
                {
                    // The security name is filled in only when the presenter finds the security;
                    // otherwise the order keeps whatever name it arrived with.
                    var security = presenter.FindSecurity(ord.szSecurityID, ord.ExchangeID);
                    if (security != null)
                    {
                        ord.SecurityName = security.SecurityName;
                    }
                    mCombOrderSrc[ord.szCombOrderID] = ord;
                }

                if (data.Count > 0)
                {
                    // The first order of each incoming batch becomes the interested order,
                    // replacing any row the user double-clicked earlier. An empty batch leaves it
                    // unchanged.
                    mInterestedOrder = data[0];
                    UpdateMarketDllUserControl();
                }

                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList();
                s05CombOrderDataBindingSource.ResetBindings(false);
                // The filter choices are rebuilt from all stored orders, not only from this batch.
                UpdateCmbOrderFilter(mCombOrderSrc.Values.ToList());

                // Index 0 is "--", so each full reload resets the grids to show every order and
                // trade.
                cmbOrderFilter.SelectedIndex = 0;
            }));
        }

        public void UpdateCombOrder(S05CombOrderData data, SKOperationType pOptType)
        {
            BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                // Delete removes the order and moves the interest to the first remaining order, or
                // to null when none remain. Add and update store the order by id without changing
                // the interest.
                if (pOptType == SKOperationType.SKOP_Del)
                {
                    mCombOrderSrc.Remove(data.szCombOrderID);
                    if (mCombOrderSrc.Values.Count > 0)
                    {
                        mInterestedOrder = mCombOrderSrc.Values.ToList()[0];
                    } else
                    {
                        mInterestedOrder = null;
                    }
                    UpdateMarketDllUserControl();
                }
                else
                {
                    var security = presenter.FindSecurity(data.szSecurityID, data.ExchangeID);
                    if (security != null)
                    {
                        data.SecurityName = security.SecurityName;
                    }
                    mCombOrderSrc[data.szCombOrderID] = data;
                }

                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList();
                s05CombOrderDataBindingSource.ResetBindings(false);
                UpdateCmbOrderFilter(mCombOrderSrc.Values.ToList());
            }));
        }


        private void UpdateCmbOrderFilter(List<S05CombOrderData> orderSrc)
        {
            // For stored orders A and B the list becomes "--", "A", "B", in the dictionary's value
            // order.
            var combOrder = (from ord in orderSrc select ord.szCombOrderID).ToList();
            combOrder.Insert(0, CombOrderFilter_All);

            // BeginUpdate and EndUpdate batch the clear and refill, so the editor updates once
            // instead of once per item.
            cmbOrderFilter.Properties.BeginUpdate();
            if (cmbOrderFilter.Properties.Items.Count > 0)
            {
                cmbOrderFilter.Properties.Items.Clear();
            }
            cmbOrderFilter.Properties.Items.AddRange(combOrder);
            cmbOrderFilter.Properties.EndUpdate();
        }

        private void GridCombOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Null when no row is selected, in which case UpdateMarketDllUserControl clears the
            // panel and builds no parameters.
            mInterestedOrder = XtraGridHelper.GetSelectedData<S05CombOrderData>(gridViewCombOrder, 
                s05CombOrderDataBindingSource);
            UpdateMarketDllUserControl();
        }

        /// <summary>
        /// 选中了新的算法委托，重新生成行情参数
        /// </summary>
        private void UpdateMarketDllUserControl()
        {
            // Clears the right top panel only while a control id is recorded, and resets the id to
            // -1.
            if (mMarketDllControlID != -1)
            {
                splitTop.Panel2.Controls.Clear();
                mMarketDllControlID = -1;
            }

            if (mInterestedOrder == null)
            {
                return;
            }

            // iType is 1 when iDirection is the character '0' and 2 for any other value; a
            // direction of '1' gives 2.
            mMarketDllS05Para = new MarketDll_StS07Para()
            {
                sCombOrderID = mInterestedOrder.szCombOrderID,
                sInstrumentID = mInterestedOrder.SysCode,
                sInstrumentName = mInterestedOrder.SecurityName,
                sStartTime = mInterestedOrder.szStartTime,
                sEndTime = mInterestedOrder.szEndTime,
                iType = mInterestedOrder.iDirection == '0' ? 1 : 2,
                iOrderType = mInterestedOrder.mMarketDllOrderType,
            };
        }

        /// <summary>
        /// 主线程查完成交量，投递到GUI线程
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCombOrderVolume(string pCombOrderID, List<S05OrderVolumeData> data)
        {
            BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                // Volume for an order that is no longer the interested one is dropped, so a late
                // result for a previously selected order is not shown.
                if (mInterestedOrder != null && mInterestedOrder.szCombOrderID == pCombOrderID)
                {
                    WebMarketHandler.Instance.SetS07OrderVolume(mMarketDllControlID, data);
                }
            }));
        }

        public void OnCombOrderVolumeUpdated()
        {
            // Passes the current interested order, which can be null.
            presenter.LoadS5CombOrderVolume(mInterestedOrder);
        }

        public void UpdateStkOrders(List<AppToraOrderData> data)
        {
        }

        public void UpdateStkOrder(AppToraOrderData data)
        {
        }

        public void UpdateStkTrades(List<AppCommonFillData> data)
        {
        }

        public void UpdateStkTrade(AppCommonFillData data)
        {
        }
        /// <summary>
        /// The dictionary is written on the caller's thread while the UI thread copies its values
        /// inside BeginInvoke, so both sides lock the dictionary.
        /// </summary>
        public void UpdateStkOrders(List<AppCreditOrderData> data)
        {
            foreach (var ord in data)
            {
                // The name lookup runs outside the lock; only the dictionary write is locked.
                var security = presenter.FindSecurity(ord.SecurityID, ord.ExchangeIDStr);
                if (security != null)
                {
                    ord.SecurityName = security.SecurityName;
                }

                // A later record with the same PrmKey replaces the earlier one, so a repeated
                // update changes the row in place instead of adding a second one.
                lock (mToraOrderSrc) { mToraOrderSrc[ord.PrmKey] = ord; }
            }

            BeginInvoke(new EventHandler((object e, EventArgs s) => {
                // The list is copied inside the lock, giving the grid a snapshot that later writes
                // on other threads do not change; ResetBindings then runs outside the lock.
                lock (mToraOrderSrc) { appCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(mToraOrderSrc.Values); }
                appCreditOrderDataBindingSource.ResetBindings(false);

            }));
        }

        public void UpdateStkOrder(AppCreditOrderData data)
        {
            var security = presenter.FindSecurity(data.SecurityID, data.ExchangeIDStr);
            if (security != null)
            {
                data.SecurityName = security.SecurityName;
            }

            // The single-order path keeps the same rules as the batch path: name lookup, locked
            // upsert by PrmKey, then a full list rebuild on the UI thread.
            lock (mToraOrderSrc) { mToraOrderSrc[data.PrmKey] = data; }

            BeginInvoke(new EventHandler((object e, EventArgs s) => {
                lock (mToraOrderSrc) { appCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(mToraOrderSrc.Values); }
                appCreditOrderDataBindingSource.ResetBindings(false);

            }));
        }

        public void UpdateStkTrades(List<AppCreditTradeData> data)
        {
            foreach (var ord in data)
            {
                var security = presenter.FindSecurity(ord.SecurityID, ord.ExchangeIDStr);
                if (security != null)
                {
                    ord.SecurityName = security.SecurityName;
                }

                // Trades follow the same locking and PrmKey keying as orders, with their own
                // dictionary as the lock object.
                lock (mToraTradeSrc) { mToraTradeSrc[ord.PrmKey] = ord; }
            }

            BeginInvoke(new EventHandler((object e, EventArgs s) => {
                lock (mToraTradeSrc) { appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(mToraTradeSrc.Values); }
                appCreditTradeDataBindingSource.ResetBindings(false);

            }));
        }

        public void UpdateStkTrade(AppCreditTradeData data)
        {
            var security = presenter.FindSecurity(data.SecurityID, data.ExchangeIDStr);
            if (security != null)
            {
                data.SecurityName = security.SecurityName;
            }

            lock (mToraTradeSrc) { mToraTradeSrc[data.PrmKey] = data; }

            BeginInvoke(new EventHandler((object e, EventArgs s) => {
                // Every single-trade update rebuilds and rebinds the full trade list.
                lock (mToraTradeSrc) { appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(mToraTradeSrc.Values); }
                appCreditTradeDataBindingSource.ResetBindings(false);

            }));
        }

        public void ShowToast(AppWorkingFlowType type, string msg)
        {

        }

        public void UpdateMaxOrderVolume(int Maxvolume)
        {

        }

        public void UpdateAsset(AppAssetData pAsset)
        {

        }

        public void UpdateAsset(AppCreditTradingAccountData pAsset)
        {
            
        }

        public void CombOrdersFailed(S05CombOrderEventArgs e)
        {
        }


        public void UpdatePostion()
        {
        }

        public void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail)
        {
        }
        
        public void UpdateCreditRealTimeInfo(object data)
        {
        }
    }
}
