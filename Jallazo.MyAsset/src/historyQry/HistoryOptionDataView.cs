/*
 * Shows five kinds of historical option records (orders, deliveries, positions, money details and
 * deposit applications), each in its own grid on a tab, and loads the selected tab's data page by
 * page through HistoryDataQryPresenter. DoQuery clears the selected tab's cache and asks the
 * presenter for page 1. The presenter answers through the matching UpdateHsty* method, which may
 * be called on any thread and re-enters itself on the UI thread. Each accepted page is appended to
 * a per-tab list, and ContinueOrFinish then reports progress and either requests the next page or
 * ends the query through DoCurQryFinished. _nextPageLct, _cancelRequested and IsCurQryFinished are
 * shared by all five update paths, so they track one running query at a time, and tab index 0–4
 * picks both the BindingSource in bsHstyData and the cached list in every switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Common;

namespace Jallazo.MyAsset.historyQry
{
    public partial class HistoryOptionDataView : UserControl, IHistoryOptionDataView<HistoryDataQryPresenter>
    {
        /// <summary>
        /// Volatile so that a cancel written on one thread is seen by the update methods' reads.
        /// Once true, every later page is dropped until DoQuery resets it.
        /// </summary>
        private volatile bool _cancelRequested;
        /// <summary>
        /// Error text from UpdateErrMsg, kept until TakeLastQueryError reads and clears it or
        /// DoQuery clears it.
        /// </summary>
        private string _lastQueryError;
        /// <summary>
        /// Page number that the next accepted page must carry. DoQuery sets it to 1, and
        /// ContinueOrFinish raises it to pageLct + 1 just before requesting that page. Any page
        /// with a different positive number is ignored.
        /// </summary>
        private int _nextPageLct;

        /// <summary>
        /// Set by the constructor; the view hands itself to it through RegisterView in the Load
        /// handler.
        /// </summary>
        public HistoryDataQryPresenter presenter { get; set; }

        /// <summary>
        /// True while idle. DoQuery sets it false after sending the first request, and
        /// DoCurQryFinished sets it back to true on the last page, on cancel, on error, or when a
        /// page number of 0 or less ends paging.
        /// </summary>
        private bool isCurQryFinished = true;
        /// <summary>
        /// The public setter writes the same flag, so an outside write also changes whether
        /// DoQuery's 15-second guard and CancelQuery act.
        /// </summary>
        public bool IsCurQryFinished
        {
            get { return isCurQryFinished; }
            set { isCurQryFinished = value; }
        }

        /// <summary>
        /// Raised with null event args by DoCurQryFinished each time a query ends, whatever the
        /// cause.
        /// </summary>
        public event EventHandler CurQryFinished;

        /// <summary>
        /// Raised once at query start with all zeros and then once per accepted page, always
        /// through RaiseProgress.
        /// </summary>
        public event EventHandler<Jallazo.Framework.CommonPart.HistoryQueryProgressEventArgs> QueryProgress;

        /// <summary>
        /// Public counterpart of _cancelRequested. It stays true after CancelQuery until the next
        /// DoQuery, so a listener to CurQryFinished can tell a cancelled end from a normal one.
        /// </summary>
        public bool WasCancelled { get; private set; }

        /// <summary>
        /// Five binding sources indexed by tab: 0 order, 1 delivery, 2 position, 3 money detail, 4
        /// deposit application. This matches the tpData page order and the case numbers in DoQuery.
        /// </summary>
        private BindingSource[] bsHstyData = null;
        /// <summary>
        /// Column arrays created in initGridGui, in build order: order, delivery, position, deposit
        /// application, money detail.
        /// </summary>
        private List<GridColumn[]> gcHstyData = null;
        /// <summary>
        /// Each accepted page is appended to its list here. DoQuery clears only its own tab's list,
        /// and Logout clears all of them. The binding sources and DoExport use these lists
        /// directly.
        /// </summary>
        private readonly List<AppCQCOptionHistoryOrderData> lsOrderSrc = new List<AppCQCOptionHistoryOrderData>();
        private readonly List<AppCQCOptionHistoryDeliveryData> lsDeliverySrc = new List<AppCQCOptionHistoryDeliveryData>();
        private readonly List<AppCQCOptionHistoryPositionData> lsPositionSrc = new List<AppCQCOptionHistoryPositionData>();
        private readonly List<AppCQCOptionHistoryDepositeAplyData> lsDepositeAplySrc = new List<AppCQCOptionHistoryDepositeAplyData>();
        private readonly List<AppCQCOptionHistoryMoneyDetailData> lsMoneyDetailSrc = new List<AppCQCOptionHistoryMoneyDetailData>();

        /// <summary>
        /// Date range of the running query as yyyyMMdd strings. Every follow-up page request reuses
        /// it, so later pages cover the same range as page 1.
        /// </summary>
        private string qryingDateBegin = "";
        private string qryingDateEnd = "";

        /// <summary>
        /// Time the last accepted DoQuery started. While that query is unfinished, DoQuery refuses
        /// a new one within 15 seconds of it. It is MinValue until the first query.
        /// </summary>
        public DateTime TmLastQryClicked { get; private set; } = DateTime.MinValue;

        /// <summary>
        /// Page number of the last accepted page; DoQuery resets it to 1.
        /// </summary>
        private int pageLocate = 1;
        public int PageLocate { get { return pageLocate; } set { pageLocate = value; } }

        #region instance CTOR and Event Handler
        public event EventHandler SelectedDataPageChanged;
        /// <summary>
        /// The designer-created grids must exist before initGridGui binds them, so
        /// InitializeComponent runs first. Tab switches on tpData are passed on as
        /// SelectedDataPageChanged.
        /// </summary>
        public HistoryOptionDataView(HistoryDataQryPresenter hstyQryPresenter)
        {
            InitializeComponent();
            initGridGui();
            this.presenter = hstyQryPresenter;
            tpData.SelectedPageChanged += delegate
            {
                SelectedDataPageChanged?.Invoke(this, EventArgs.Empty);
            };
            // Registration with the presenter happens on Load, not in the constructor.
            this.Load += HistoryOptionDataView_Load;
        }
        #endregion


        /// <summary>
        /// Unbinds all five grids and empties all five caches; the work is handed to
        /// XtraGridHelper.UpdateGuiByInvoker. Query state such as IsCurQryFinished and _nextPageLct
        /// is left as it is.
        /// </summary>
        public void Logout()
        {
            MethodInvoker doLogout = delegate
            {
                for (int i = 0; i < bsHstyData.Length; i++)
                {
                    this.bsHstyData[i].DataSource = null;
                }
                this.lsOrderSrc.Clear();
                this.lsDeliverySrc.Clear();
                this.lsPositionSrc.Clear();
                this.lsDepositeAplySrc.Clear();
                this.lsMoneyDetailSrc.Clear();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, doLogout);
        }

        #region UI Functions
        /// <summary>
        /// 初始化个类数据查询的各Grid
        /// </summary>
        private void initGridGui()
        {
            // Each of the five sections below takes the same steps. It prepares the view, binds a
            // BindingSource to the row type, and adds one read-only column per (property name,
            // caption) pair, aligned to the right.
            BindingSource bsHstyOrderData = new BindingSource();
            BindingSource bsHstyDeliveryData = new BindingSource();
            BindingSource bsHstyPositionData = new BindingSource();
            BindingSource bsHstyDepositAplyData = new BindingSource();
            BindingSource bsHstyMoneyDetailData = new BindingSource();
            // The array order fixes the index each tab uses elsewhere. Money detail sits at 3 and
            // deposit application at 4 so that they line up with the Fund and Deposit tabs.
            bsHstyData = new BindingSource[] { bsHstyOrderData, bsHstyDeliveryData, bsHstyPositionData, bsHstyMoneyDetailData, bsHstyDepositAplyData };
            this.gcHstyData = new List<GridColumn[]>();

            #region 历史委托查询
            var orderGridView = gridViewHstyOrder;

            XtraGridHelper.InitAppGridViewGUI(orderGridView);
            // Setting a Type rather than a list lets the grid build its column schema from the row
            // class before any rows arrive.
            bsHstyOrderData.DataSource = typeof(AppCQCOptionHistoryOrderData);
            gridHstyOrder.DataSource = bsHstyOrderData;
            // Each tuple is (property name on the row type, column caption), and the list order is
            // the column order from left to right. A name that matches no property gives an empty
            // column.
            var orderColTup = new List<Tuple<string, string>>()
            {
                new Tuple<string, string>("InvestorID", "客户号"),
                new Tuple<string, string>("ShareholderID", "股东代码"),
                new Tuple<string, string>("SecurityID", "代码"),
                new Tuple<string, string>("SecurityName", "名称"),
                new Tuple<string, string>("TradingDay", "交易日"),
                new Tuple<string, string>("OrderLocalID", "委托编号"),
                new Tuple<string, string>("DirectionTx", "方向"),
                new Tuple<string, string>("OpenCloseTx", "开平"),
                new Tuple<string, string>("VolumeTotal", "委托量"),
                new Tuple<string, string>("EntrustPrice", "委托价"),
                new Tuple<string, string>("OrderStatusTx", "委托状态"),
                new Tuple<string, string>("EntrustDate", "委托日期"),
                new Tuple<string, string>("EntrustTime", "委托时间"),
            };

            // Removes any columns the view already had, so only the ones built below are shown.
            orderGridView.Columns.Clear();
            if (orderColTup == null)
                return;
            GridColumn[] arrOrderCols = new GridColumn[orderColTup.Count];
            for (int i = 0; i < orderColTup.Count; i++)
            {
                arrOrderCols[i] = new GridColumn();
                orderGridView.Columns.Add(arrOrderCols[i]);
                arrOrderCols[i].Visible = true;
                arrOrderCols[i].OptionsColumn.AllowEdit = false;
                arrOrderCols[i].FieldName = orderColTup[i].Item1;
                arrOrderCols[i].Caption = orderColTup[i].Item2;
                // Far puts both header and cell text against the right edge of the column.
                arrOrderCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                arrOrderCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // The same array objects stay attached to the view, so later changes to them affect
            // the grid.
            gcHstyData.Add(arrOrderCols);
            #endregion

            #region 历史成交查询
            // Same steps as the order section, for delivery rows bound through bsHstyData[1].
            var deliveryGridView = this.gridViewHstyDelivery;
            XtraGridHelper.InitAppGridViewGUI(deliveryGridView);
            bsHstyDeliveryData.DataSource = typeof(AppCQCOptionHistoryDeliveryData);
            gridHstyDelivery.DataSource = bsHstyDeliveryData;
            var deliveryColTup = new List<Tuple<string, string>>()
            {
                new Tuple<string, string>("InvestorID", "客户号"),
                new Tuple<string, string>("ShareholderID", "股东代码"),
                new Tuple<string, string>("SecurityID", "代码"),
                new Tuple<string, string>("DirectionTx", "方向"),
                new Tuple<string, string>("OpenCloseTx", "开平"),
                new Tuple<string, string>("Currency", "币种"),
                new Tuple<string, string>("TradeDate", "成交日期"),
                new Tuple<string, string>("TradeTime", "成交时间"),
                new Tuple<string, string>("Volume", "成交量"),
                new Tuple<string, string>("Price", "成交价"),
                new Tuple<string, string>("Turnover", "成交额"),
                new Tuple<string, string>("StampTax", "印花税"),
                new Tuple<string, string>("TransferFee", "转让费"),
                new Tuple<string, string>("AdditionalFee", "附加费"),
                new Tuple<string, string>("settleFee", "结算费"),
                new Tuple<string, string>("TransactionFee", "交易费"),
                new Tuple<string, string>("ActuallyPayMoney", "实际支付"),
                new Tuple<string, string>("FundBalance", "基金余额"),
                new Tuple<string, string>("ActuallyFrozenMoney", "实际冻结"),
                new Tuple<string, string>("ActuallyPayStock", "实际交付现券"),
                new Tuple<string, string>("StockBalance", "现券余额"),
                new Tuple<string, string>("ActuallyFrozenStock", "实际冻结现券"),
                new Tuple<string, string>("StockFrozenBalance", "现券冻结余额"),
                new Tuple<string, string>("SerialNo", "编号"),
            };

            deliveryGridView.Columns.Clear();
            if (deliveryColTup == null)
                return;
            GridColumn[] arrDeliveryCols = new GridColumn[deliveryColTup.Count];
            for (int i = 0; i < deliveryColTup.Count; i++)
            {
                arrDeliveryCols[i] = new GridColumn();
                deliveryGridView.Columns.Add(arrDeliveryCols[i]);
                arrDeliveryCols[i].Visible = true;
                arrDeliveryCols[i].OptionsColumn.AllowEdit = false;
                arrDeliveryCols[i].FieldName = deliveryColTup[i].Item1;
                arrDeliveryCols[i].Caption = deliveryColTup[i].Item2;
                arrDeliveryCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                arrDeliveryCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            gcHstyData.Add(arrDeliveryCols);
            #endregion

            #region 历史持仓查询
            var positionGridView = this.gridViewHstyPosition;

            // Same steps, for position rows bound through bsHstyData[2].
            XtraGridHelper.InitAppGridViewGUI(positionGridView);
            bsHstyPositionData.DataSource = typeof(AppCQCOptionHistoryPositionData);
            this.gridHstyPosition.DataSource = bsHstyPositionData;
            var positionColTup = new List<Tuple<string, string>>()
            {
                new Tuple<string, string>("TradingDay", "交易日"),
                new Tuple<string, string>("InvestorID", "客户号"),
                new Tuple<string, string>("ShareholderID", "股东代码"),
                new Tuple<string, string>("Currency", "币种"),
                new Tuple<string, string>("DirectionTx", "方向"),
                new Tuple<string, string>("SecurityID", "代码"),
                new Tuple<string, string>("SecurityName", "名称"),
                new Tuple<string, string>("Volume", "持仓量"),
                new Tuple<string, string>("UncirculatedVolume", "非流通数量"),
                new Tuple<string, string>("OpenEntrustVolume", "开仓委托量"),
                new Tuple<string, string>("CloseEntrustVolume", "平仓委托量"),
                new Tuple<string, string>("OpenDoneVolume", "开仓成交量"),
                new Tuple<string, string>("CloseDoneVolume", "平仓成交量"),
                new Tuple<string, string>("OpenDoneAmount", "开仓成交金额"),
                new Tuple<string, string>("CloseDoneAmount", "平仓成交金额"),
                new Tuple<string, string>("OpenDate", "开仓日期"),
                new Tuple<string, string>("OpenAmount", "开仓金额"),
                new Tuple<string, string>("OpenVolume", "开仓量"),
                new Tuple<string, string>("CloseAmount", "平仓金额"),
                new Tuple<string, string>("CloseVolume", "平仓量"),
                new Tuple<string, string>("HoldCost", "摊薄成本"),
                new Tuple<string, string>("HoldAvg", "持仓均价"),
                new Tuple<string, string>("DilutedCost", "稀释成本"),
                new Tuple<string, string>("TotalProfit", "总盈亏"),
                new Tuple<string, string>("StrikeProfit", "行权盈亏"),
                new Tuple<string, string>("Margin", "保证金"),
                new Tuple<string, string>("BuyCost", "开仓成本"),
            };

            positionGridView.Columns.Clear();
            if (positionColTup == null)
                return;
            GridColumn[] arrPositionCols = new GridColumn[positionColTup.Count];
            for (int i = 0; i < positionColTup.Count; i++)
            {
                arrPositionCols[i] = new GridColumn();
                positionGridView.Columns.Add(arrPositionCols[i]);
                arrPositionCols[i].Visible = true;
                arrPositionCols[i].OptionsColumn.AllowEdit = false;
                arrPositionCols[i].FieldName = positionColTup[i].Item1;
                arrPositionCols[i].Caption = positionColTup[i].Item2;
                arrPositionCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                arrPositionCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            gcHstyData.Add(arrPositionCols);
            #endregion

            #region 历史出入金申请
            var depositAplyGridView = gridViewHstyDeposit;
            // Same steps, for deposit application rows bound through bsHstyData[4] on the Deposit
            // tab.
            XtraGridHelper.InitAppGridViewGUI(depositAplyGridView);
            bsHstyDepositAplyData.DataSource = typeof(AppCQCOptionHistoryDepositeAplyData);
            this.gridHstyDeposit.DataSource = bsHstyDepositAplyData;

            var depositAplyColTup = new List<Tuple<string, string>>()
            {
                new Tuple<string, string>("InvestorID", "客户号"),
                new Tuple<string, string>("ApplyNo", "申请编号"),
                new Tuple<string, string>("Organizer", "发起人"),
                new Tuple<string, string>("BankName", "银行"),
                new Tuple<string, string>("DepositAcct", "存管账户"),
                new Tuple<string, string>("BankAcct", "银行账户"),
                new Tuple<string, string>("Currency", "币种"),
                new Tuple<string, string>("TransferAmount", "申请金额"),
                new Tuple<string, string>("applyDate", "申请日期"),
                new Tuple<string, string>("applyTime", "申请时间"),
                new Tuple<string, string>("OperateDate", "操作日期"),
                new Tuple<string, string>("CreateTime", "创建时间"),
                new Tuple<string, string>("ResultExplain", "申请结果"),
                new Tuple<string, string>("ExternalDealResult", "额外交易结果"),
                new Tuple<string, string>("FundBalances", "资金余额"),
            };

            depositAplyGridView.Columns.Clear();
            if (depositAplyColTup == null)
                return;
            GridColumn[] arrDepositAplyCols = new GridColumn[depositAplyColTup.Count];
            for (int i = 0; i < depositAplyColTup.Count; i++)
            {
                arrDepositAplyCols[i] = new GridColumn();
                depositAplyGridView.Columns.Add(arrDepositAplyCols[i]);
                arrDepositAplyCols[i].Visible = true;
                arrDepositAplyCols[i].OptionsColumn.AllowEdit = false;
                arrDepositAplyCols[i].FieldName = depositAplyColTup[i].Item1;
                arrDepositAplyCols[i].Caption = depositAplyColTup[i].Item2;
                arrDepositAplyCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                arrDepositAplyCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            gcHstyData.Add(arrDepositAplyCols);
            #endregion

            #region 历史资金查询
            var fundGridView = gridViewHstyFund;
            // Same steps, for money detail rows bound through bsHstyData[3] on the Fund tab.
            XtraGridHelper.InitAppGridViewGUI(fundGridView);
            bsHstyMoneyDetailData.DataSource = typeof(AppCQCOptionHistoryMoneyDetailData);
            this.gridHstyFund.DataSource = bsHstyMoneyDetailData;

            var moneyDeatiColTup = new List<Tuple<string, string>>()
            {
                new Tuple<string, string>("TradingDay", "交易日"),
                new Tuple<string, string>("InvestorID", "客户号"),
                new Tuple<string, string>("FundsAcct", "账户"),
                new Tuple<string, string>("SubjectChn", "因由"),
                new Tuple<string, string>("Currency", "币种"),
                new Tuple<string, string>("Income", "入金"),
                new Tuple<string, string>("Give", "出金"),
            };

            fundGridView.Columns.Clear();
            if (moneyDeatiColTup == null)
                return;
            GridColumn[] arrMoneyDeatiCols = new GridColumn[moneyDeatiColTup.Count];
            for (int i = 0; i < moneyDeatiColTup.Count; i++)
            {
                arrMoneyDeatiCols[i] = new GridColumn();
                fundGridView.Columns.Add(arrMoneyDeatiCols[i]);
                arrMoneyDeatiCols[i].Visible = true;
                arrMoneyDeatiCols[i].OptionsColumn.AllowEdit = false;
                arrMoneyDeatiCols[i].FieldName = moneyDeatiColTup[i].Item1;
                arrMoneyDeatiCols[i].Caption = moneyDeatiColTup[i].Item2;
                arrMoneyDeatiCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                arrMoneyDeatiCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            gcHstyData.Add(arrMoneyDeatiCols);
            #endregion
        }
        #endregion

        private void HistoryOptionDataView_Load(object sender, EventArgs e)
        {
            // From here on the presenter holds this view as the target for its UpdateHsty* and
            // UpdateErrMsg calls.
            presenter.RegisterView(this);
        }

        #region Query Operation

        public bool DoQuery(DateTime dtBgn, DateTime dtEnd)
        {
            // Example: a query started 10 seconds ago and still unfinished blocks the new one with
            // a message box and a false result. At 20 seconds the new query goes ahead even though
            // the old one never finished. Once the old query has finished, there is no wait at
            // all.
            if (!this.IsCurQryFinished && ((DateTime.Now - this.TmLastQryClicked).TotalSeconds < 15))
            {
                MessageBox.Show("上次查询未结束.");
                return false;
            }

            // These are reset before the request so that pages of the new query pass the update
            // methods' filter. A page of an older query numbered other than 1 is dropped because
            // _nextPageLct is back at 1.
            _cancelRequested = false;
            WasCancelled = false;
            _lastQueryError = null;
            this.PageLocate = 1;
            _nextPageLct = 1;
            var selTabPageIdx = tpData.SelectedPageIndex;
            // Each date becomes an eight-digit string of year, month and day, and the same strings
            // are reused for every later page.
            this.qryingDateBegin = dtBgn.ToString("yyyyMMdd");
            this.qryingDateEnd = dtEnd.ToString("yyyyMMdd");
            // Only the selected tab is cleared and queried, and the other tabs keep their rows.
            // Each request asks for page 1, and the last argument is 0 here and in every follow-up
            // request.
            switch (selTabPageIdx)
            {
                case 0:
                    this.lsOrderSrc.Clear();
                    this.bsHstyData[0].Clear();
                    this.presenter.QueryHstyOptionOrder(qryingDateBegin, qryingDateEnd, 1, 0);
                    break;
                case 1:
                    this.lsDeliverySrc.Clear();
                    this.bsHstyData[1].Clear();
                    this.presenter.QueryHstyOptionDelivery(qryingDateBegin, qryingDateEnd, 1, 0);
                    break;
                case 2:
                    this.lsPositionSrc.Clear();
                    this.bsHstyData[2].Clear();
                    this.presenter.QueryHstyOptionPosition(qryingDateBegin, qryingDateEnd, 1, 0);
                    break;
                case 3:
                    this.lsMoneyDetailSrc.Clear();
                    this.bsHstyData[3].Clear();
                    this.presenter.QueryHstyOptionMoneyDtl(qryingDateBegin, qryingDateEnd, 1, 0);
                    break;
                case 4:
                    this.lsDepositeAplySrc.Clear();
                    this.bsHstyData[4].Clear();
                    this.presenter.QueryHstyOptionDepositeAply(qryingDateBegin, qryingDateEnd, 1, 0);
                    break;
            }
            // Marks the query as running and stamps its start for the 15-second guard.
            // RaiseProgress(0, 0, 0) tells listeners that the query has started with nothing
            // loaded yet.
            this.IsCurQryFinished = false;
            TmLastQryClicked = DateTime.Now;
            RaiseProgress(0, 0, 0);

            return true;
        }

        public string TakeLastQueryError()
        {
            // Read-and-clear, so each message is returned once. The result is null when no error
            // has come in since the last read or the last DoQuery.
            var msg = _lastQueryError;
            _lastQueryError = null;
            return msg;
        }

        /// <summary>
        /// 取消当前期权历史查询，本视图会丢弃后续到达的行。
        /// </summary>
        public void CancelQuery()
        {
            // Does nothing when no query is running. Otherwise it ends the query at once:
            // CurQryFinished fires now, and pages still arriving are dropped because
            // _cancelRequested stays true until the next DoQuery.
            if (this.IsCurQryFinished) return;
            _cancelRequested = true;
            WasCancelled = true;
            DoCurQryFinished();
        }

        /// <summary>当前选中 tab 的标题，供导出窗体 title 用。</summary>
        public string GetCurrentQueryTitle()
        {
            // Indices 0–4 follow the tpData page order, and any other index gives the generic
            // title.
            switch (tpData.SelectedPageIndex)
            {
                case 0: return "历史委托";
                case 1: return "历史交割";
                case 2: return "历史持仓";
                case 3: return "资金明细";
                case 4: return "出入金申请";
                default: return "历史查询";
            }
        }

        /// <summary>当前选中的 tab 索引（0-4）。</summary>
        public int SelectedDataPageIndex { get { return tpData.SelectedPageIndex; } }

        /// <summary>当前 tab 缓存的总行数。</summary>
        public int GetCurrentRowCount()
        {
            // Counts come from the cached lists, which hold every accepted page, not from the grid
            // views.
            switch (tpData.SelectedPageIndex)
            {
                case 0: return lsOrderSrc.Count;
                case 1: return lsDeliverySrc.Count;
                case 2: return lsPositionSrc.Count;
                case 3: return lsMoneyDetailSrc.Count;
                case 4: return lsDepositeAplySrc.Count;
                default: return 0;
            }
        }

        /// <summary>
        /// 触发当前 tab 的导出。打开 ExportForm，按当前选中的 tab 选 ExportType，导出已加载的数据。
        /// </summary>
        public void DoExport()
        {
            // The selected tab's cached list is passed to ExportForm as is, so the export covers
            // every loaded page. The dialog is shown modally.
            var exp = new Jallazo.Framework.CommonPart.ExportForm();
            exp.ExportProgressTitle = GetCurrentQueryTitle();
            var nf = tpData.SelectedPageIndex;
            object data = null;
            switch (nf)
            {
                case 0: data = this.lsOrderSrc;
                    exp.Init(Jallazo.Framework.CommonPart.ExportType.HistoryOptionOrder, data);
                    break;
                case 1: data = this.lsDeliverySrc;
                    exp.Init(Jallazo.Framework.CommonPart.ExportType.HistoryOptionDelivery, data);
                    break;
                case 2: data = this.lsPositionSrc;
                    exp.Init(Jallazo.Framework.CommonPart.ExportType.HistoryOptionPosition, data);
                    break;
                case 3: data = this.lsMoneyDetailSrc;
                    exp.Init(Jallazo.Framework.CommonPart.ExportType.HistoryOptionMoneyDtl, data);
                    break;
                case 4: data = this.lsDepositeAplySrc;
                    exp.Init(Jallazo.Framework.CommonPart.ExportType.HistoryOptionDeposit, data);
                    break;
            }
            exp.ShowDialog();
        }

        #endregion Query Operation


        #region Private Methods

        /// <summary>
        /// Collects the rows the grid view currently shows, in view order, and casts each to T.
        /// Null rows are skipped, and a row of another type makes the cast throw
        /// InvalidCastException. The capacity of 1000 is only a starting size.
        /// </summary>
        private List<T> getDataRows<T>(GridView gv) where T : class
        {
            var objLs = new List<T>(1000);
            int rowcount = gv.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                var row = gv.GetRow(i);
                if (row != null)
                {
                    objLs.Add((T)row);
                }
            }
            return objLs;
        }

        private void RaiseProgress(int pageLct, int pageTotal, int loadedCount)
        {
            // Exceptions thrown by a subscriber are swallowed, so a failing listener cannot break
            // the paging loop.
            try { QueryProgress?.Invoke(this, new Jallazo.Framework.CommonPart.HistoryQueryProgressEventArgs()
            {
                CurrentPage = pageLct,
                TotalPages = pageTotal,
                LoadedCount = loadedCount
            }); } catch { }
        }

        /// <summary>
        /// 公共分页循环：取消 / 末页 / 否则请求下一页。
        /// isTotalEnd 为真即视为末页；此时若 PageTotal>0，进度按 PageTotal 上报。
        /// </summary>
        private bool ContinueOrFinish(int pageLct, bool isTotalEnd, int pageTotal, int loadedCount, Action<int> requestNextPage)
        {
            // The page reported is pageLct, except on the last page when a total is known. For
            // example, a last page numbered 4 with pageTotal 6 is reported as page 6, so progress
            // reads as complete. With pageTotal 0 it stays at 4.
            int effPage = pageLct;
            if (isTotalEnd && pageTotal > 0)  effPage = pageTotal;
            else if (isTotalEnd && pageTotal <= 0 && pageLct > 0) effPage = pageLct; // 单页

            RaiseProgress(effPage, pageTotal, loadedCount);
            // This is checked after the progress report. A cancel ends the query if it has not
            // already ended and requests nothing more.
            if (_cancelRequested)
            {
                if (!this.IsCurQryFinished) DoCurQryFinished();
                return false;
            }
            // Last page: ends the query without a further request and returns false.
            if (isTotalEnd)
            {
                DoCurQryFinished();
                return false;
            }
            // Example: page 3 arrives and is not the last, so _nextPageLct becomes 4 before page 4
            // is requested. A reply to page 4 is then accepted even if it comes back during the
            // request call. A pageLct of 0 or below has no next page, so the query ends there. The
            // method returns true only when a next page was requested.
            if (pageLct > 0) { _nextPageLct = pageLct + 1; requestNextPage(pageLct + 1); return true; }
            DoCurQryFinished();
            return false;
        }

        private string getOptionSecurityName(string code, string exgID)
        {
            // When no security is found for this code and exchange, the code itself is used as the
            // name.
            var secData = PresenterHelper.FindOptionSecurity(code, exgID);
            return secData == null ? code : secData.SecurityName;
        }

        #endregion

        #region View IHistoryOptionDataView

        public void UpdateHstyOrder(List<AppCQCOptionHistoryOrderData> data,
            int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            // Off the UI thread the page is copied into a new list and the method re-enters
            // through BeginInvoke. Later changes to the caller's list do not touch the queued
            // page, and all cache and state changes happen on the UI thread.
            if (this.InvokeRequired)
            {
                var page = data?.ToList();
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyOrder(page, pageLct, isTotalEnd, pageTotal)));
                return;
            }
            // Pages that arrive after CancelQuery, or that are not the page asked for last (a page of
            // an earlier query), are dropped whole. Their rows are not added, the grid is not
            // refreshed, and no further page is requested.
            if (_cancelRequested || (pageLct > 0 && pageLct != _nextPageLct)) return;
            // PageLocate follows the last accepted page.
            this.PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                this.lsOrderSrc.AddRange(data);
                // The name lookup runs over the whole accumulated list, not just the new page, so
                // rows of earlier pages are looked up again on each page.
                this.lsOrderSrc.ForEach(x =>
                {
                    x.SecurityName = getOptionSecurityName(x.SecurityID, x.EngExchangeID);
                });
            }
            // When the caller gives no total, the PageTotal of the page's last row is used. An
            // empty page leaves it at 0.
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.PageTotal ?? 0;
            // The next page is requested before the grid refresh is queued; ContinueOrFinish
            // decides whether paging goes on.
            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, lsOrderSrc.Count, nx =>
                this.presenter.QueryHstyOptionOrder(qryingDateBegin, qryingDateEnd, nx, 0));
            // Rebinding the same list and calling ResetBindings(false) makes the grid re-read all
            // rows. false is passed because the columns (the schema) do not change.
            MethodInvoker updateGUI = () =>
            {
                this.bsHstyData[0].DataSource = lsOrderSrc;
                this.bsHstyData[0].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updateGUI);
        }
        private void DoCurQryFinished()
        {
            // Each end path comes through here: last page, cancel, error, and a page number of 0
            // or less. The flag is set before the event is raised, so handlers already see the
            // query as finished.
            this.IsCurQryFinished = true;
            this.CurQryFinished?.Invoke(this, null);
        }
        /// <summary>
        /// Same flow as UpdateHstyOrder, for delivery rows cached in lsDeliverySrc and shown
        /// through bsHstyData[1]. Delivery rows get no security-name lookup.
        /// </summary>
        public void UpdateHstyDelivery(List<AppCQCOptionHistoryDeliveryData> data,
            int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (this.InvokeRequired)
            {
                var page = data?.ToList();
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyDelivery(page, pageLct, isTotalEnd, pageTotal)));
                return;
            }
            if (_cancelRequested || (pageLct > 0 && pageLct != _nextPageLct)) return;
            this.PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                this.lsDeliverySrc.AddRange(data);
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.PageTotal ?? 0;
            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, lsDeliverySrc.Count, nx =>
                this.presenter.QueryHstyOptionDelivery(qryingDateBegin, qryingDateEnd, nx, 0));
            MethodInvoker updateGUI = () =>
            {
                this.bsHstyData[1].DataSource = lsDeliverySrc;
                this.bsHstyData[1].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updateGUI);
        }

        /// <summary>
        /// Same flow as UpdateHstyOrder, including the name lookup over all cached rows, for
        /// positions shown through bsHstyData[2].
        /// </summary>
        public void UpdateHstyPosition(List<AppCQCOptionHistoryPositionData> data,
            int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (this.InvokeRequired)
            {
                var page = data?.ToList();
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyPosition(page, pageLct, isTotalEnd, pageTotal)));
                return;
            }
            if (_cancelRequested || (pageLct > 0 && pageLct != _nextPageLct)) return;
            this.PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                this.lsPositionSrc.AddRange(data);
                this.lsPositionSrc.ForEach(x =>
                {
                    x.SecurityName = getOptionSecurityName(x.SecurityID, x.EngExchangeID);
                });
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.PageTotal ?? 0;
            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, lsPositionSrc.Count, nx =>
                this.presenter.QueryHstyOptionPosition(qryingDateBegin, qryingDateEnd, nx, 0));
            MethodInvoker updateGUI = () =>
            {
                this.bsHstyData[2].DataSource = lsPositionSrc;
                this.bsHstyData[2].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updateGUI);
        }

        /// <summary>
        /// Same flow as UpdateHstyDelivery, for money detail rows shown through bsHstyData[3] on
        /// the Fund tab.
        /// </summary>
        public void UpdateHstyMoneyDetail(List<AppCQCOptionHistoryMoneyDetailData> data,
            int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (this.InvokeRequired)
            {
                var page = data?.ToList();
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyMoneyDetail(page, pageLct, isTotalEnd, pageTotal)));
                return;
            }
            if (_cancelRequested || (pageLct > 0 && pageLct != _nextPageLct)) return;
            this.PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                this.lsMoneyDetailSrc.AddRange(data);
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.PageTotal ?? 0;
            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, lsMoneyDetailSrc.Count, nx =>
                this.presenter.QueryHstyOptionMoneyDtl(qryingDateBegin, qryingDateEnd, nx, 0));
            MethodInvoker updateGUI = () =>
            {
                this.bsHstyData[3].DataSource = lsMoneyDetailSrc;
                this.bsHstyData[3].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updateGUI);
        }

        /// <summary>
        /// Same flow as UpdateHstyDelivery, for deposit application rows shown through
        /// bsHstyData[4].
        /// </summary>
        public void UpdateHstyDepositAply(List<AppCQCOptionHistoryDepositeAplyData> data,
            int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (this.InvokeRequired)
            {
                var page = data?.ToList();
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyDepositAply(page, pageLct, isTotalEnd, pageTotal)));
                return;
            }
            if (_cancelRequested || (pageLct > 0 && pageLct != _nextPageLct)) return;
            this.PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                this.lsDepositeAplySrc.AddRange(data);
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.PageTotal ?? 0;
            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, lsDepositeAplySrc.Count, nx =>
                this.presenter.QueryHstyOptionDepositeAply(qryingDateBegin, qryingDateEnd, nx, 0));
            MethodInvoker updateGUI = () =>
            {
                this.bsHstyData[4].DataSource = lsDepositeAplySrc;
                this.bsHstyData[4].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, updateGUI);
        }

        /// <summary>
        /// An error ends the current query. The message is stored for TakeLastQueryError and
        /// CurQryFinished fires, while rows already loaded stay cached and shown.
        /// </summary>
        public void UpdateErrMsg(string errMsg)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => UpdateErrMsg(errMsg)));
                return;
            }
            _lastQueryError = errMsg;
            DoCurQryFinished();
        }

        #endregion View IHistoryOptionDataView
    }
}
