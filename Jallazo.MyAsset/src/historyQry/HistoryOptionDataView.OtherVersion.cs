/*
 * Shows a customer's historical option orders, deliveries, positions, fund movements and
 * depository applications in five grids on a tab pane, and loads them page by page. The
 * constructor builds the controls and columns; the Load event then registers the view with the
 * presenter. DoQuery stores the date range, clears only the selected tab's list and requests page
 * 1. Each Update* callback appends its page, then either ends the query or requests the next page,
 * and rebinds the list. The lists, the date strings and the IsCurQryFinished and TmLastQryClicked
 * pair are shared across these calls. DoExport passes the rows the grid currently shows to an
 * export form.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.MyAsset.historyQry
{
    /// <summary>
    /// Tabbed view of a customer's historical option orders, deliveries, positions, fund movements
    /// and depository applications. Each tab keeps its own accumulated row list, which is filled
    /// page by page by the Update* callbacks.
    /// </summary>
    public class HistoryOptionDataView : UserControl, IHistoryOptionDataView<HistoryDataQryPresenter>, IViewBase<HistoryDataQryPresenter>
    {
        #region 定义变量
        /// <summary>
        /// Indexed by tab position, so index 3 holds fund details and index 4 holds depository
        /// applications. DoQuery and the Update* methods rely on this order.
        /// </summary>
        private BindingSource[] bsHstyData = null;
        /// <summary>
        /// Filled in the order initGridGui builds its sections: order, delivery, position, deposit,
        /// fund. That is not the tab order, so index 3 here holds deposit columns while
        /// bsHstyData[3] is the fund tab.
        /// </summary>
        private List<DevExpress.XtraGrid.Columns.GridColumn[]> gcHstyData = null;
        /// <summary>
        /// These lists collect every page of the current query and are bound as they are. They are
        /// cleared only by a new query on the same tab or by Logout.
        /// </summary>
        private readonly List<AppCQCOptionHistoryOrderData> lsOrderSrc = new List<AppCQCOptionHistoryOrderData>();
        private readonly List<AppCQCOptionHistoryDeliveryData> lsDeliverySrc = new List<AppCQCOptionHistoryDeliveryData>();
        private readonly List<AppCQCOptionHistoryPositionData> lsPositionSrc = new List<AppCQCOptionHistoryPositionData>();
        /// <summary>
        /// Rows for the depository application tab, which UpdateHstyDepositAply binds to
        /// bsHstyData[4].
        /// </summary>
        private readonly List<AppCQCOptionHistoryDepositeAplyData> lsDepositeAplySrc = new List<AppCQCOptionHistoryDepositeAplyData>();
        /// <summary>
        /// Rows for the fund tab, which UpdateHstyMoneyDetail binds to bsHstyData[3].
        /// </summary>
        private readonly List<AppCQCOptionHistoryMoneyDetailData> lsMoneyDetailSrc = new List<AppCQCOptionHistoryMoneyDetailData>();
        /// <summary>
        /// The range of the running query, kept so that each follow-up page request asks for the
        /// same dates as page 1.
        /// </summary>
        private string qryingDateBegin = "";
        /// <summary>
        /// Empty until the first DoQuery, which sets it together with qryingDateBegin.
        /// </summary>
        private string qryingDateEnd = "";
        #endregion

        #region 定义属性
        /// <summary>
        /// The property already has the type HistoryDataQryPresenter, so the as casts in DoQuery
        /// and the Update* methods return this same reference.
        /// </summary>
        public HistoryDataQryPresenter presenter { get; set; }
        /// <summary>
        /// True at start. DoQuery sets it to false and DoCurQryFinished sets it back to true. The
        /// setter is public, so a caller can also reset it.
        /// </summary>
        public bool IsCurQryFinished { get; set; } = true;
        /// <summary>
        /// Starts at MinValue, so the very first query is never blocked.
        /// </summary>
        public DateTime TmLastQryClicked { get; private set; } = DateTime.MinValue;
        /// <summary>
        /// Holds the last page number a callback reported. DoQuery resets it to 1 when a new query
        /// starts.
        /// </summary>
        public int PageLocate { get; set; } = 1;
        #endregion

        #region 定义事件
        /// <summary>
        /// Raised by DoCurQryFinished with this control as sender, once when a paged query ends or
        /// an error arrives.
        /// </summary>
        public event EventHandler CurQryFinished;
        #endregion

        #region 构造函数
        public HistoryOptionDataView(HistoryDataQryPresenter hstyQryPresenter)
        {
            // initGridGui must run after InitializeComponent, because it configures grid views
            // that InitializeComponent creates.
            InitializeComponent();
            initGridGui();
            // Stored before the Load handler is attached, because that handler passes this view to
            // the presenter.
            presenter = hstyQryPresenter;
            // Registering with the presenter waits until the control is loaded.
            this.Load += new EventHandler(HistoryOptionDataView_Load);
        }

        /// <summary>
        /// Detaches every grid from its list before emptying the lists. The work goes through
        /// XtraGridHelper.UpdateGuiByInvoker with this control.
        /// </summary>
        public void Logout()
        {
            // The lambda captures the control's own fields, so it resets the current lists, not
            // copies of them.
            MethodInvoker mk = () =>
            {
                // All five tabs are reset, not just the selected one.
                foreach (BindingSource bs in bsHstyData)
                {
                    bs.DataSource = null;
                }
                // The lists are readonly and are cleared in place. The next Update* call rebinds
                // these same instances.
                lsOrderSrc.Clear();
                lsDeliverySrc.Clear();
                lsPositionSrc.Clear();
                lsDepositeAplySrc.Clear();
                lsMoneyDetailSrc.Clear();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mk);
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// Runs once, from the constructor. Each section applies the helper's grid setup, binds a
        /// BindingSource to the row type, attaches it to the grid and adds the columns listed in
        /// its table.
        /// </summary>
        private void initGridGui()
        {
            // Each BindingSource is created here and captured in bsHstyData below. It is never
            // replaced later; only its DataSource changes.
            BindingSource bsOrder = new BindingSource();
            BindingSource bsDelivery = new BindingSource();
            BindingSource bsPosition = new BindingSource();
            BindingSource bsDeposit = new BindingSource();
            BindingSource bsMoneyDetail = new BindingSource();
            // The order must match the tab order in InitializeComponent (order, delivery,
            // position, fund, deposit), because tpData.SelectedPageIndex is used to index this
            // array.
            bsHstyData = new BindingSource[] { bsOrder, bsDelivery, bsPosition, bsMoneyDetail, bsDeposit };
            // Gets one entry per section below, in the order the sections run.
            gcHstyData = new List<DevExpress.XtraGrid.Columns.GridColumn[]>();

            #region 初始化“历史委托”界面
            // Applied before the columns are added, so the column settings below come after the
            // helper's view setup.
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyOrder);
            // Binding to the row type lets the grid know the row layout before any data arrives.
            bsOrder.DataSource = typeof(AppCQCOptionHistoryOrderData);
            // The grid binds to the BindingSource, not to a list. Later code can therefore swap
            // the list behind it without touching the grid.
            gridHstyOrder.DataSource = bsOrder;
            // Item1 must be a property name of the row class, or the column stays empty. Item2 is
            // the header text.
            Tuple<string, string>[] GCol_Order = new Tuple<string, string>[]
            {
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("TradingDay","交易日"),
                Tuple.Create("OrderLocalID","委托编号"),
                Tuple.Create("DirectionTx","方向"),
                Tuple.Create("OpenCloseTx","开平"),
                Tuple.Create("VolumeTotal","委托量"),
                Tuple.Create("EntrustPrice","委托价"),
                Tuple.Create("OrderStatusTx","委托状态"),
                Tuple.Create("EntrustDate","委托日期"),
                Tuple.Create("EntrustTime","委托时间")
            };
            // Removes any columns already on the view, so only the ones listed above are shown.
            gridViewHstyOrder.Columns.Clear();
            if (GCol_Order == null) return;
            // One GridColumn per tuple, so the same index i addresses both arrays in the loop.
            DevExpress.XtraGrid.Columns.GridColumn[] gColBind_Order = new DevExpress.XtraGrid.Columns.GridColumn[GCol_Order.Length];
            for (int i = 0; i < GCol_Order.Length; i++)
            {
                gColBind_Order[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyOrder.Columns.Add(gColBind_Order[i]);
                // Set after the column is added, one column at a time, so the on-screen order
                // follows the tuple order.
                gColBind_Order[i].Visible = true;
                // Columns are display-only, and both header and cell text are right-aligned.
                gColBind_Order[i].OptionsColumn.AllowEdit = false;
                gColBind_Order[i].FieldName = GCol_Order[i].Item1;
                gColBind_Order[i].Caption = GCol_Order[i].Item2;
                gColBind_Order[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gColBind_Order[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // First entry, matching the order tab.
            gcHstyData.Add(gColBind_Order);

            #endregion

            #region 初始化“历史交割”界面
            // Same steps as the order section, for the delivery grid.
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyDelivery);
            bsDelivery.DataSource = typeof(AppCQCOptionHistoryDeliveryData);
            gridHstyDelivery.DataSource = bsDelivery;
            // The 24 delivery columns include no SecurityName. This matches UpdateHstyDelivery,
            // which does no name lookup.
            Tuple<string, string>[] GCol_Delivery = new Tuple<string, string>[]
            {
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("DirectionTx","方向"),
                Tuple.Create("OpenCloseTx","开平"),
                Tuple.Create("Currency","币种"),
                Tuple.Create("TradeDate","成交日期"),
                Tuple.Create("TradeTime","成交时间"),
                Tuple.Create("Volume","成交量"),
                Tuple.Create("Price","成交价"),
                Tuple.Create("Turnover","成交额"),
                Tuple.Create("StampTax","印花税"),
                Tuple.Create("TransferFee","转让费"),
                Tuple.Create("AdditionalFee","附加费"),
                Tuple.Create("settleFee","结算费"),
                Tuple.Create("TransactionFee","交易费"),

                Tuple.Create("ActuallyPayMoney","实际支付"),
                Tuple.Create("FundBalance","基金余额"),
                Tuple.Create("ActuallyFrozenMoney","实际冻结"),
                Tuple.Create("ActuallyPayStock","实际交付现券"),
                Tuple.Create("StockBalance","现券余额"),
                Tuple.Create("ActuallyFrozenStock","实际冻结现券"),
                Tuple.Create("StockFrozenBalance","现券冻结余额"),
                Tuple.Create("SerialNo","编号")
            };
            gridViewHstyDelivery.Columns.Clear();
            if (GCol_Delivery == null) return;
            DevExpress.XtraGrid.Columns.GridColumn[] gColBind_Delivery = new DevExpress.XtraGrid.Columns.GridColumn[GCol_Delivery.Length];
            for (int i = 0; i < GCol_Delivery.Length; i++)
            {
                gColBind_Delivery[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyDelivery.Columns.Add(gColBind_Delivery[i]);
                gColBind_Delivery[i].Visible = true;
                gColBind_Delivery[i].OptionsColumn.AllowEdit = false;
                gColBind_Delivery[i].FieldName = GCol_Delivery[i].Item1;
                gColBind_Delivery[i].Caption = GCol_Delivery[i].Item2;
                gColBind_Delivery[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gColBind_Delivery[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // Second entry, matching the delivery tab.
            gcHstyData.Add(gColBind_Delivery);

            #endregion

            #region 初始化“历史持仓”界面
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyPosition);
            bsPosition.DataSource = typeof(AppCQCOptionHistoryPositionData);
            gridHstyPosition.DataSource = bsPosition;
            // SecurityName is in this list. UpdateHstyPosition fills it through
            // getOptionSecurityName after each page.
            Tuple<string, string>[] GCol_Position = new Tuple<string, string>[]
            {
                Tuple.Create("TradingDay","交易日"),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东代码"),
                Tuple.Create("Currency","币种"),
                Tuple.Create("DirectionTx","方向"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("Volume","持仓量"),
                Tuple.Create("UncirculatedVolume","非流通数量"),
                Tuple.Create("OpenEntrustVolume","开仓委托量"),
                Tuple.Create("CloseEntrustVolume","平仓委托量"),
                Tuple.Create("OpenDoneVolume","开仓成交量"),
                Tuple.Create("CloseDoneVolume","平仓成交量"),
                Tuple.Create("OpenDoneAmount","开仓成交金额"),
                Tuple.Create("CloseDoneAmount","平仓成交金额"),
                Tuple.Create("OpenDate","开仓日期"),
                Tuple.Create("OpenAmount","开仓金额"),
                Tuple.Create("OpenVolume","开仓量"),
                Tuple.Create("CloseAmount","平仓金额"),
                Tuple.Create("CloseVolume","平仓量"),
                Tuple.Create("HoldCost","摊薄成本"),
                Tuple.Create("HoldAvg","持仓均价"),
                Tuple.Create("DilutedCost","稀释成本"),
                Tuple.Create("TotalProfit","总盈亏"),
                Tuple.Create("StrikeProfit","行权盈亏"),
                Tuple.Create("Margin","保证金"),
                Tuple.Create("BuyCost","开仓成本")
            };
            gridViewHstyPosition.Columns.Clear();
            if (GCol_Position == null) return;
            DevExpress.XtraGrid.Columns.GridColumn[] gColBind_Position = new DevExpress.XtraGrid.Columns.GridColumn[GCol_Position.Length];
            for (int i = 0; i < GCol_Position.Length; i++)
            {
                gColBind_Position[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyPosition.Columns.Add(gColBind_Position[i]);
                gColBind_Position[i].Visible = true;
                gColBind_Position[i].OptionsColumn.AllowEdit = false;
                gColBind_Position[i].FieldName = GCol_Position[i].Item1;
                gColBind_Position[i].Caption = GCol_Position[i].Item2;
                gColBind_Position[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gColBind_Position[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // Third entry, matching the position tab.
            gcHstyData.Add(gColBind_Position);
            #endregion

            #region 初始化“历史存管申请”界面
            // Built fourth, but this is the fifth tab. bsDeposit sits at bsHstyData[4].
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyDeposit);
            bsDeposit.DataSource = typeof(AppCQCOptionHistoryDepositeAplyData);
            gridHstyDeposit.DataSource = bsDeposit;
            // Item1 must still match the property names of AppCQCOptionHistoryDepositeAplyData
            // exactly as written here.
            Tuple<string, string>[] GCol_Deposit = new Tuple<string, string>[]
            {
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ApplyNo","申请编号"),
                Tuple.Create("Organizer","发起人"),
                Tuple.Create("BankName","银行"),
                Tuple.Create("DepositAcct","存管账户"),
                Tuple.Create("BankAcct","银行账户"),
                Tuple.Create("Currency","币种"),
                Tuple.Create("TransferAmount","申请金额"),
                Tuple.Create("applyDate","申请日期"),
                Tuple.Create("applyTime","申请时间"),
                Tuple.Create("OperateDate","操作日期"),
                Tuple.Create("CreateTime","创建时间"),
                Tuple.Create("ResultExplain","申请结果"),
                Tuple.Create("ExternalDealResult","额外交易结果"),
                Tuple.Create("FundBalances","资金余额")
            };
            gridViewHstyDeposit.Columns.Clear();
            if (GCol_Deposit == null) return;
            DevExpress.XtraGrid.Columns.GridColumn[] gColBind_Deposit = new DevExpress.XtraGrid.Columns.GridColumn[GCol_Deposit.Length];
            for (int i = 0; i < GCol_Deposit.Length; i++)
            {
                gColBind_Deposit[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyDeposit.Columns.Add(gColBind_Deposit[i]);
                gColBind_Deposit[i].Visible = true;
                gColBind_Deposit[i].OptionsColumn.AllowEdit = false;
                gColBind_Deposit[i].FieldName = GCol_Deposit[i].Item1;
                gColBind_Deposit[i].Caption = GCol_Deposit[i].Item2;
                gColBind_Deposit[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gColBind_Deposit[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // Fourth entry, so gcHstyData[3] is the deposit tab even though tab index 3 is the
            // fund tab.
            gcHstyData.Add(gColBind_Deposit);

            #endregion

            #region 初始化“历史资金”界面
            // Built last, although it is the fourth tab. bsMoneyDetail sits at bsHstyData[3].
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyFund);
            bsMoneyDetail.DataSource = typeof(AppCQCOptionHistoryMoneyDetailData);
            gridHstyFund.DataSource = bsMoneyDetail;
            // Seven columns. Income and Give are separate columns, not one signed amount.
            Tuple<string, string>[] GCol_Fund = new Tuple<string, string>[]
            {
                Tuple.Create("TradingDay","交易日"),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("FundsAcct","账户"),
                Tuple.Create("SubjectChn","因由"),
                Tuple.Create("Currency","币种"),
                Tuple.Create("Income","入金"),
                Tuple.Create("Give","出金")
            };
            gridViewHstyFund.Columns.Clear();
            if (GCol_Fund == null) return;
            DevExpress.XtraGrid.Columns.GridColumn[] gColBind_Fund = new DevExpress.XtraGrid.Columns.GridColumn[GCol_Fund.Length];
            for (int i = 0; i < GCol_Fund.Length; i++)
            {
                gColBind_Fund[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyFund.Columns.Add(gColBind_Fund[i]);
                gColBind_Fund[i].Visible = true;
                gColBind_Fund[i].OptionsColumn.AllowEdit = false;
                gColBind_Fund[i].FieldName = GCol_Fund[i].Item1;
                gColBind_Fund[i].Caption = GCol_Fund[i].Item2;
                gColBind_Fund[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gColBind_Fund[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // Fifth entry, so gcHstyData[4] holds the fund columns.
            gcHstyData.Add(gColBind_Fund);

            #endregion
        }

        /// <summary>
        /// UserControl raises Load once, before the control is first shown, so registration waits
        /// until then rather than happening at construction.
        /// </summary>
        private void HistoryOptionDataView_Load(object sender, EventArgs e)
        {
            presenter.RegisterView(this);
        }

        /// <summary>
        /// Starts a paged query for the selected tab only. The later pages come through the
        /// matching Update* callback.
        /// </summary>
        public void DoQuery(DateTime dtBgn, DateTime dtEnd)
        {
            // A new query is refused only while the last one is unfinished and was started less
            // than 15 seconds ago. After 15 seconds a new query is allowed even if the old one
            // never finished.
            if (!IsCurQryFinished && (DateTime.Now - TmLastQryClicked).TotalSeconds < 15)
            {
                // A refused click changes nothing, including TmLastQryClicked. For example, after
                // a start at second 0, a click at second 10 is refused and a click at second 16 is
                // accepted.
                MessageBox.Show("上次查询未结束.");
            }
            else
            {
                // Only the selected tab is reset and queried. The other tabs keep their rows.
                PageLocate = 1;
                // The designer selects pgHstyDelivery at start, so a query made before the user
                // switches tabs goes to index 1, deliveries.
                int pageIndex = tpData.SelectedPageIndex;
                // Dates go out as eight-digit year-month-day strings. The same strings are reused
                // for every later page.
                qryingDateBegin = dtBgn.ToString("yyyyMMdd");
                qryingDateEnd = dtEnd.ToString("yyyyMMdd");
                // Case numbers are tab indices and follow the bsHstyData order, so case 3 is fund
                // details and case 4 is depository applications.
                switch (pageIndex)
                {
                    // Order tab. Each case clears its own list and binding source, then asks for
                    // page 1.
                    case 0:
                        {
                            lsOrderSrc.Clear();
                            // The list is emptied and the binding source cleared before page 1 is
                            // requested, so rows from an earlier range never mix with the new
                            // ones.
                            bsHstyData[0].Clear();
                            (presenter as HistoryDataQryPresenter).QueryHstyOptionOrder(qryingDateBegin, qryingDateEnd, 1);
                        }
                        break;
                    case 1:
                        {
                            lsDeliverySrc.Clear();
                            bsHstyData[1].Clear();
                            (presenter as HistoryDataQryPresenter).QueryHstyOptionDelivery(qryingDateBegin, qryingDateEnd, 1);
                        }
                        break;
                    case 2:
                        {
                            lsPositionSrc.Clear();
                            bsHstyData[2].Clear();
                            (presenter as HistoryDataQryPresenter).QueryHstyOptionPosition(qryingDateBegin, qryingDateEnd, 1);
                        }
                        break;
                    case 3:
                        {
                            lsMoneyDetailSrc.Clear();
                            bsHstyData[3].Clear();
                            (presenter as HistoryDataQryPresenter).QueryHstyOptionMoneyDtl(qryingDateBegin, qryingDateEnd, 1);
                        }
                        break;
                    case 4:
                        {
                            lsDepositeAplySrc.Clear();
                            bsHstyData[4].Clear();
                            (presenter as HistoryDataQryPresenter).QueryHstyOptionDepositeAply(qryingDateBegin, qryingDateEnd, 1);
                        }
                        break;
                }
                // Set after the request call. Any callback that marks the query finished and runs
                // before this line is overwritten here.
                IsCurQryFinished = false;
                // Starts the 15-second window that DoQuery checks against DateTime.Now.
                TmLastQryClicked = DateTime.Now;
            }
        }

        /// <summary>
        /// Exports the rows as the current tab's grid shows them, after any filtering or sorting,
        /// rather than the full loaded list.
        /// </summary>
        public void DoExport()
        {
            // A new form is created for each export. It is shown only if the user does not cancel
            // the prompt below.
            ExportForm form = new ExportForm();
            int pageIndex = tpData.SelectedPageIndex;
            // Stays null only if no case matches. With five tabs, every index from 0 to 4 has a
            // case.
            object dataRows = null;
            int iShowCnt = 0; int iTotalCnt = 0;
            switch (pageIndex)
            {
                case 0:
                    {
                        dataRows = getDataRows<AppCQCOptionHistoryOrderData>(gridViewHstyOrder);
                        // RowCount counts the rows the view shows. The next line counts everything
                        // loaded, and the prompt compares the two.
                        iShowCnt = gridViewHstyOrder.RowCount;
                        iTotalCnt = lsOrderSrc.Count;
                        // The ExportType passed to Init names which row type dataRows holds, so
                        // the case and the export type must stay matched.
                        form.Init(ExportType.HistoryOptionOrderData, dataRows);
                    }
                    break;
                case 1:
                    {
                        dataRows = getDataRows<AppCQCOptionHistoryDeliveryData>(gridViewHstyDelivery);
                        iShowCnt = gridViewHstyDelivery.RowCount;
                        iTotalCnt = lsDeliverySrc.Count;
                        form.Init(ExportType.HistoryOptionDeliveryData, dataRows);
                    }
                    break;
                case 2:
                    {
                        dataRows = getDataRows<AppCQCOptionHistoryPositionData>(gridViewHstyPosition);
                        iShowCnt = gridViewHstyPosition.RowCount;
                        iTotalCnt = lsPositionSrc.Count;
                        form.Init(ExportType.HistoryOptionPositionData, dataRows);
                    }
                    break;
                case 3:
                    {
                        dataRows = getDataRows<AppCQCOptionHistoryMoneyDetailData>(gridViewHstyFund);
                        iShowCnt = gridViewHstyFund.RowCount;
                        iTotalCnt = lsMoneyDetailSrc.Count;
                        form.Init(ExportType.HistoryOptionMoneyDetailData, dataRows);
                    }
                    break;
                case 4:
                    {
                        dataRows = getDataRows<AppCQCOptionHistoryDepositeAplyData>(gridViewHstyDeposit);
                        iShowCnt = gridViewHstyDeposit.RowCount;
                        iTotalCnt = lsDepositeAplySrc.Count;
                        form.Init(ExportType.HistoryOptionDepositeApplyData, dataRows);
                    }
                    break;
            }
            // The user is asked to confirm only when the shown count differs from the loaded
            // count. For example, with a filter leaving 40 of 120 rows, answering anything but Yes
            // cancels the export.
            if (iShowCnt != iTotalCnt && DialogResult.Yes != MessageBox.Show(string.Format("当前显示的记录{0}条，一共有{1}条。确定只导出当前显示记录？", iShowCnt, iTotalCnt), "导出提示", MessageBoxButtons.YesNo))
                return;
            // Modal, so DoExport returns only after the export form closes.
            form.ShowDialog();
        }

        /// <summary>
        /// Collects the grid's rows in display order and skips any row handle whose row is null.
        /// The cast assumes the grid is bound to a list of T. The capacity of 1000 only
        /// preallocates and is not a limit.
        /// </summary>
        private List<T> getDataRows<T>(GridView gv) where T : class
        {
            // Returns a new list, so export work does not change the tab's source list.
            List<T> retLst = new List<T>(1000);
            int cnt = gv.RowCount;
            for (int i = 0; i < cnt; i++)
            {
                // Each index from 0 up to RowCount goes to GetRow, and any null result is dropped.
                object row = gv.GetRow(i);
                if (row != null)
                {
                    retLst.Add((T)row);
                }
            }
            return retLst;
        }

        /// <summary>
        /// Falls back to the security code when the option is not found, so the name column never
        /// stays blank.
        /// </summary>
        private string getOptionSecurityName(string code, string exgID)
        {
            // Looked up by code together with exchange ID, so the same code on two exchanges can
            // give different names.
            AppOptionSecurityData sinfo = PresenterHelper.FindOptionSecurity(code, exgID);
            if (sinfo == null) return code;
            else return sinfo.SecurityName;
        }
        #endregion

        #region IHistoryOptionDataView接口实现

        /// <summary>
        /// Called once per received page. It appends the page, and either finishes the query or
        /// requests the next page with the same date range.
        /// </summary>
        public void UpdateHstyOrder(List<AppCQCOptionHistoryOrderData> data, int pageLct, bool isTotalEnd)
        {
            // Callbacks may arrive on a worker thread. The call is then queued to the UI thread
            // with the same arguments and returns before any work is done.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyOrder(data, pageLct, isTotalEnd)));
                return;
            }
            // Records the page just received, before the next page is requested.
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                // Pages are appended in arrival order without duplicate checks, so a row sent
                // twice shows twice.
                lsOrderSrc.AddRange(data);
                // The loop refreshes the names of all accumulated rows, not just the new page.
                // Later pages therefore also refresh names on earlier rows.
                lsOrderSrc.ForEach(x =>
                {
                    // With three pages of 100 rows, this loop runs 100, then 200, then 300 times,
                    // for 600 lookups over the query.
                    x.SecurityName = getOptionSecurityName(x.SecurityID, x.EngExchangeID);
                });
            }
            if (isTotalEnd)
            {
                // The event fires before the rebind below, so CurQryFinished handlers run before
                // the final page reaches the grid.
                DoCurQryFinished();
            }
            else
            {
                // The next page is pageLct + 1, so page 1 with more to come requests page 2. A
                // pageLct of zero or less stops paging, but the query is not marked finished.
                if (pageLct > 0)
                {
                    (presenter as HistoryDataQryPresenter).QueryHstyOptionOrder(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }
            // Built after the next page is requested, so the rebind and the next request overlap.
            MethodInvoker mk = () =>
            {
                // The same list instance is rebound each time. ResetBindings(false) tells the grid
                // the contents changed but the row layout did not.
                bsHstyData[0].DataSource = lsOrderSrc;
                bsHstyData[0].ResetBindings(false);
            };
            // The rebind runs through XtraGridHelper.UpdateGuiByInvoker with this control. It
            // happens after every page, so rows appear as they arrive.
            XtraGridHelper.UpdateGuiByInvoker(this, mk);
        }

        /// <summary>
        /// Lifts the DoQuery block and raises CurQryFinished with null event args. The event is
        /// invoked without a null check.
        /// </summary>
        private void DoCurQryFinished()
        {
            // Cleared before the event is raised, so a handler that calls DoQuery is not refused.
            IsCurQryFinished = true;
            // Handlers receive this control as sender and null as the EventArgs.
            this.CurQryFinished(this, null);
        }

        /// <summary>
        /// Same paging flow as UpdateHstyOrder. Rows are appended without a name lookup.
        /// </summary>
        public void UpdateHstyDelivery(List<AppCQCOptionHistoryDeliveryData> data, int pageLct, bool isTotalEnd)
        {
            // Same thread switch as UpdateHstyOrder, re-entering itself on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyDelivery(data, pageLct, isTotalEnd)));
                return;
            }
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                // No name refresh here; the delivery grid has no name column.
                lsDeliverySrc.AddRange(data);
            }
            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                // The next request reuses the stored date strings, so a new DoQuery in between
                // changes the range of later pages.
                if (pageLct > 0)
                {
                    (presenter as HistoryDataQryPresenter).QueryHstyOptionDelivery(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }
            MethodInvoker mk = () =>
            {
                // Index 1 is the delivery tab in both bsHstyData and the tab pane.
                bsHstyData[1].DataSource = lsDeliverySrc;
                bsHstyData[1].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mk);
        }

        /// <summary>
        /// Same paging flow as UpdateHstyOrder, including the name refresh over all accumulated
        /// rows.
        /// </summary>
        public void UpdateHstyPosition(List<AppCQCOptionHistoryPositionData> data, int pageLct, bool isTotalEnd)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyPosition(data, pageLct, isTotalEnd)));
                return;
            }
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                lsPositionSrc.AddRange(data);
                // Covers the whole list on every page, like the order tab, so names on earlier
                // rows are looked up again.
                lsPositionSrc.ForEach(x =>
                {
                    x.SecurityName = getOptionSecurityName(x.SecurityID, x.EngExchangeID);
                });
            }
            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    (presenter as HistoryDataQryPresenter).QueryHstyOptionPosition(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }
            MethodInvoker mk = () =>
            {
                // Index 2 is the position tab.
                bsHstyData[2].DataSource = lsPositionSrc;
                bsHstyData[2].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mk);
        }

        /// <summary>
        /// Fills tab index 3 (fund details). The flow is the same as UpdateHstyDelivery.
        /// </summary>
        public void UpdateHstyMoneyDetail(List<AppCQCOptionHistoryMoneyDetailData> data, int pageLct, bool isTotalEnd)
        {
            // Same thread switch as the other Update* methods.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyMoneyDetail(data, pageLct, isTotalEnd)));
                return;
            }
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                // Fund rows get no name lookup.
                lsMoneyDetailSrc.AddRange(data);
            }
            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    (presenter as HistoryDataQryPresenter).QueryHstyOptionMoneyDtl(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }
            MethodInvoker mk = () =>
            {
                // Index 3 is the fund tab in bsHstyData, even though initGridGui built this
                // section last.
                bsHstyData[3].DataSource = lsMoneyDetailSrc;
                bsHstyData[3].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mk);
        }

        /// <summary>
        /// Fills tab index 4 (depository applications). The flow is the same as UpdateHstyDelivery.
        /// </summary>
        public void UpdateHstyDepositAply(List<AppCQCOptionHistoryDepositeAplyData> data, int pageLct, bool isTotalEnd)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => UpdateHstyDepositAply(data, pageLct, isTotalEnd)));
                return;
            }
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                // Appended without a name lookup, like deliveries.
                lsDepositeAplySrc.AddRange(data);
            }
            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    (presenter as HistoryDataQryPresenter).QueryHstyOptionDepositeAply(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }
            MethodInvoker mk = () =>
            {
                // Index 4 is the depository application tab.
                bsHstyData[4].DataSource = lsDepositeAplySrc;
                bsHstyData[4].ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mk);
        }
        /// <summary>
        /// Any error ends the current query first, so the user can query again at once instead of
        /// waiting out the 15 seconds. Rows already received stay in place.
        /// </summary>
        public void UpdateErrMsg(string errMsg)
        {
            // Unlike the Update* methods, this one does not switch to the UI thread first, so
            // CurQryFinished is raised on whichever thread calls it.
            DoCurQryFinished();
            MethodInvoker mk = () =>
            {
                // The message box is shown through the invoker, like the grid updates.
                MessageBox.Show(errMsg);
            };
            // The call returns after the message is handed to the invoker; paging on the current
            // tab is not restarted.
            XtraGridHelper.UpdateGuiByInvoker(this, mk);
        }
        #endregion

        #region 界面布局
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips its
        /// Dispose call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order of its Pages decides SelectedPageIndex, which DoQuery and DoExport use to pick
        /// a list.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tpData;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyDelivery;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyFund;
        private DevExpress.XtraGrid.GridControl gridHstyOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyOrder;
        private DevExpress.XtraGrid.GridControl gridHstyDelivery;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyDelivery;
        private DevExpress.XtraGrid.GridControl gridHstyPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyPosition;
        private DevExpress.XtraGrid.GridControl gridHstyFund;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyFund;
        /// <summary>
        /// Added to Pages last, so its index is 4.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyDeposit;
        private DevExpress.XtraGrid.GridControl gridHstyDeposit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyDeposit;

        /// <summary>
        /// Child controls such as tpData belong to Controls and are disposed by base.Dispose.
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
        /// Creates every control, wraps the property setting in BeginInit and SuspendLayout, and
        /// closes it with EndInit and ResumeLayout. Pages are added in the order order, delivery,
        /// position, fund, deposit, which gives the tab indices 0 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.tpData = new DevExpress.XtraBars.Navigation.TabPane();
            this.pgHstyOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgHstyDelivery = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgHstyPosition = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgHstyFund = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHstyDelivery = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyDelivery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHstyPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHstyFund = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyFund = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyDeposit = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyDeposit = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyDeposit = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).BeginInit();
            this.tpData.SuspendLayout();
            this.pgHstyOrder.SuspendLayout();
            this.pgHstyDelivery.SuspendLayout();
            this.pgHstyPosition.SuspendLayout();
            this.pgHstyFund.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyFund)).BeginInit();
            this.pgHstyDeposit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyDeposit)).BeginInit();
            this.SuspendLayout();
            // 
            // tpData
            // 
            this.tpData.Controls.Add(this.pgHstyOrder);
            this.tpData.Controls.Add(this.pgHstyDelivery);
            this.tpData.Controls.Add(this.pgHstyPosition);
            this.tpData.Controls.Add(this.pgHstyFund);
            this.tpData.Controls.Add(this.pgHstyDeposit);
            this.tpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpData.Location = new System.Drawing.Point(0, 0);
            this.tpData.Name = "tpData";
            this.tpData.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgHstyOrder,
            this.pgHstyDelivery,
            this.pgHstyPosition,
            this.pgHstyFund,
            this.pgHstyDeposit});
            this.tpData.RegularSize = new System.Drawing.Size(858, 454);
            this.tpData.SelectedPage = this.pgHstyDelivery;
            this.tpData.Size = new System.Drawing.Size(858, 454);
            this.tpData.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tpData.TabIndex = 0;
            this.tpData.Text = "tabPane1";
            // 
            // pgHstyOrder
            // 
            this.pgHstyOrder.Caption = "历史委托";
            this.pgHstyOrder.Controls.Add(this.gridHstyOrder);
            this.pgHstyOrder.Name = "pgHstyOrder";
            this.pgHstyOrder.Size = new System.Drawing.Size(858, 426);
            // 
            // pgHstyDelivery
            // 
            this.pgHstyDelivery.Caption = "历史交割";
            this.pgHstyDelivery.Controls.Add(this.gridHstyDelivery);
            this.pgHstyDelivery.Name = "pgHstyDelivery";
            this.pgHstyDelivery.Size = new System.Drawing.Size(722, 457);
            // 
            // pgHstyPosition
            // 
            this.pgHstyPosition.Caption = "历史持仓";
            this.pgHstyPosition.Controls.Add(this.gridHstyPosition);
            this.pgHstyPosition.Name = "pgHstyPosition";
            this.pgHstyPosition.Size = new System.Drawing.Size(722, 457);
            // 
            // pgHstyFund
            // 
            this.pgHstyFund.Caption = "历史资金";
            this.pgHstyFund.Controls.Add(this.gridHstyFund);
            this.pgHstyFund.Name = "pgHstyFund";
            this.pgHstyFund.Size = new System.Drawing.Size(858, 426);
            // 
            // gridHstyOrder
            // 
            this.gridHstyOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyOrder.Location = new System.Drawing.Point(0, 0);
            this.gridHstyOrder.MainView = this.gridViewHstyOrder;
            this.gridHstyOrder.Name = "gridHstyOrder";
            this.gridHstyOrder.Size = new System.Drawing.Size(858, 426);
            this.gridHstyOrder.TabIndex = 1;
            this.gridHstyOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyOrder});
            // 
            // gridViewHstyOrder
            // 
            this.gridViewHstyOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyOrder.GridControl = this.gridHstyOrder;
            this.gridViewHstyOrder.Name = "gridViewHstyOrder";
            this.gridViewHstyOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyOrder.OptionsView.ShowGroupPanel = false;
            // 
            // gridHstyDelivery
            // 
            this.gridHstyDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyDelivery.Location = new System.Drawing.Point(0, 0);
            this.gridHstyDelivery.MainView = this.gridViewHstyDelivery;
            this.gridHstyDelivery.Name = "gridHstyDelivery";
            this.gridHstyDelivery.Size = new System.Drawing.Size(722, 457);
            this.gridHstyDelivery.TabIndex = 1;
            this.gridHstyDelivery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyDelivery});
            // 
            // gridViewHstyDelivery
            // 
            this.gridViewHstyDelivery.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyDelivery.GridControl = this.gridHstyDelivery;
            this.gridViewHstyDelivery.Name = "gridViewHstyDelivery";
            this.gridViewHstyDelivery.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyDelivery.OptionsView.ShowGroupPanel = false;
            // 
            // gridHstyPosition
            // 
            this.gridHstyPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyPosition.Location = new System.Drawing.Point(0, 0);
            this.gridHstyPosition.MainView = this.gridViewHstyPosition;
            this.gridHstyPosition.Name = "gridHstyPosition";
            this.gridHstyPosition.Size = new System.Drawing.Size(722, 457);
            this.gridHstyPosition.TabIndex = 1;
            this.gridHstyPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyPosition});
            // 
            // gridViewHstyPosition
            // 
            this.gridViewHstyPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyPosition.GridControl = this.gridHstyPosition;
            this.gridViewHstyPosition.Name = "gridViewHstyPosition";
            this.gridViewHstyPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyPosition.OptionsView.ShowGroupPanel = false;
            // 
            // gridHstyFund
            // 
            this.gridHstyFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyFund.Location = new System.Drawing.Point(0, 0);
            this.gridHstyFund.MainView = this.gridViewHstyFund;
            this.gridHstyFund.Name = "gridHstyFund";
            this.gridHstyFund.Size = new System.Drawing.Size(858, 426);
            this.gridHstyFund.TabIndex = 1;
            this.gridHstyFund.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyFund});
            // 
            // gridViewHstyFund
            // 
            this.gridViewHstyFund.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyFund.GridControl = this.gridHstyFund;
            this.gridViewHstyFund.Name = "gridViewHstyFund";
            this.gridViewHstyFund.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyFund.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyDeposit
            // 
            this.pgHstyDeposit.Caption = "历史存管申请";
            this.pgHstyDeposit.Controls.Add(this.gridHstyDeposit);
            this.pgHstyDeposit.Name = "pgHstyDeposit";
            this.pgHstyDeposit.Size = new System.Drawing.Size(858, 426);
            // 
            // gridHstyDeposit
            // 
            this.gridHstyDeposit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyDeposit.Location = new System.Drawing.Point(0, 0);
            this.gridHstyDeposit.MainView = this.gridViewHstyDeposit;
            this.gridHstyDeposit.Name = "gridHstyDeposit";
            this.gridHstyDeposit.Size = new System.Drawing.Size(858, 426);
            this.gridHstyDeposit.TabIndex = 2;
            this.gridHstyDeposit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyDeposit});
            // 
            // gridViewHstyDeposit
            // 
            this.gridViewHstyDeposit.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyDeposit.GridControl = this.gridHstyDeposit;
            this.gridViewHstyDeposit.Name = "gridViewHstyDeposit";
            this.gridViewHstyDeposit.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyDeposit.OptionsView.ShowGroupPanel = false;
            // 
            // HistoryOptionDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpData);
            this.Name = "HistoryOptionDataView";
            this.Size = new System.Drawing.Size(858, 454);
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).EndInit();
            this.tpData.ResumeLayout(false);
            this.pgHstyOrder.ResumeLayout(false);
            this.pgHstyDelivery.ResumeLayout(false);
            this.pgHstyPosition.ResumeLayout(false);
            this.pgHstyFund.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyFund)).EndInit();
            this.pgHstyDeposit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyDeposit)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
