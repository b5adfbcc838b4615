/*
 * Lists ETF instruments from the presenter in a grid, filters them by code prefix, and opens
 * trading pages for a chosen ETF in a dock container beside the grid. Each row's IOPV and two
 * profit fields are recomputed from CQC calc data in NtfyCQCETFCalcUpdated, and only the rows on
 * screen are kept subscribed to that data. The constructor builds the controls and the dock
 * container. Load creates the presenter, fills the list and starts a worker thread that checks
 * flags every 3 seconds. A stock logout drops the presenter, and the next VisibleChanged builds a
 * new one and flags a resubscribe.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;



using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework.Layout;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.SharedControls;
using Jallazo.Framework;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// The presenter is held in a settable property rather than a readonly field because logout and
    /// VisibleChanged replace it. NtfyCQCETFCalcUpdated is the public entry point for fresh calc
    /// data.
    /// </summary>
    public class DockFundHedgeView : UserControl, IDockFundHedgeView<DockFundHedgePresenter>
    {
        /// <summary>
        /// The rows shown in the grid, either all of candETFFilesSrc or the part matching the
        /// search prefix. Code throughout casts DataSource to List&lt;AppEtfInstrumentData&gt; and
        /// refills it in place.
        /// </summary>
        private BindingSource bsETFFiles;
        /// <summary>
        /// Full unfiltered instrument list from the presenter, and the source for every search
        /// refill.
        /// </summary>
        private readonly List<AppEtfInstrumentData> candETFFilesSrc = new List<AppEtfInstrumentData>(5000);
        /// <summary>
        /// Instruments currently subscribed for CQC ETF calc data, kept in step with the visible
        /// grid rows.
        /// </summary>
        private readonly List<AppEtfInstrumentData> subETFCalcInsts = new List<AppEtfInstrumentData>(100);
        /// <summary>
        /// Built in InitETFFileAreaGui in the same order as its cols array, so index 2 and 3 are
        /// the two profit columns.
        /// </summary>
        private GridColumn[] gcETFFiles;
        /// <summary>
        /// Static, so the subscription diff is serialized across every instance of this view.
        /// </summary>
        private static readonly object locker = new object();
        /// <summary>
        /// Started once in Load and never joined. It ends only when its loop sees isStop.
        /// </summary>
        private Thread uptETFFiles;

        /// <summary>
        /// Set only in the Disposed handler. Each polling loop tests it at the top, so a loop can
        /// finish its current pass and sleep after disposal before it exits.
        /// </summary>
        private bool isStop = false;
        /// <summary>
        /// Set at the end of each pass of DoCalcCandETFFileEstProfit and cleared by
        /// doUpdateETFEstPrft after it rebinds the grid.
        /// </summary>
        private bool isETFEstProfitUpdated = false;
        /// <summary>
        /// Set by Instance_updateETFInstruments. It is cleared only inside the UI-thread delegate
        /// in doUpdateETFFiles, and only when the refill succeeds.
        /// </summary>
        private bool isETFFilesUpdated = false;

        /// <summary>
        /// Used only to close a page on stock logout. It is assigned after InitGui, so nothing in
        /// InitGui can use it.
        /// </summary>
        private IAppLayoutManager LayoutManager = null;

        /// <summary>
        /// Created in InitGui and never replaced. Every new presenter is registered with it, and it
        /// hosts the basket pages and the opened ETF.
        /// </summary>
        private DockContainerVw dockContainerVw = null;
        /// <summary>
        /// Reused across clicks while it is not disposed. A stock logout closes it.
        /// </summary>
        private OneClickArbitrageForm oneClickArbitrageForm = null;
        private CalcProfitForm calcProfitForm = null;

        /// <summary>
        /// Null before Load, between a stock logout and the next VisibleChanged, and after
        /// Disposed. Code on the worker and calc paths checks it or uses the null-conditional
        /// operator.
        /// </summary>
        public DockFundHedgePresenter presenter { get; set; }

        /// <summary>
        /// Set when the visible rows must be resubscribed. The worker loop acts on it only once the
        /// CQC stock login is up.
        /// </summary>
        private bool needSubETF = false;

        private HelpWebForm webFrm = null;
        /// <summary>
        /// Current code-prefix filter. An empty string means no filter.
        /// </summary>
        private string uplitEtfFileName = "";

        /// <summary>
        /// Owns the image collection and tooltip controller created with it. The Dispose override
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridCandETFFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCandETFFiles;
        private DevExpress.XtraEditors.TextEdit teETFFileSearch;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btFeeSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Panel pnDock;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btOneClickArbitrage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btETFDiff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl lcHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lcPurRedList;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton bt_ETFValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.Utils.ToolTipController toolTipController1;

        /// <summary>
        /// InitializeComponent must run before InitGui, because InitGui styles and wires the
        /// designer-created controls and reads bsETFFiles only after it creates it.
        /// </summary>
        public DockFundHedgeView(IAppLayoutManager layoutManager)
        {
            InitializeComponent();
            this.InitGui();
            this.LayoutManager = layoutManager;

            // No presenter exists before Load, so handlers that reach the presenter through a
            // null-conditional call do nothing before first display.
            this.Load += FundHedgeView_Load;
            this.Disposed += FundHedgeView_Disposed;
            this.VisibleChanged += FundHedgeView_VisibleChanged;

       
            // These are subscriptions on a shared singleton. The Disposed handler removes both,
            // and the handlers route GUI work through XtraGridHelper.UpdateGuiByInvoker.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Only stock account node changes matter. The dock container clears its trade views,
        /// reloads, and updates its node columns.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.STOCK)
                return;

            MethodInvoker av = () =>
            {
                dockContainerVw.CleareTradeVwGui();
                dockContainerVw.RunLoad();
                dockContainerVw.SetNodeColVisibleByNodeChanged();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, av);
        }

        /// <summary>
        /// Only a stock logout is handled. The presenter is disposed and set to null so the next
        /// VisibleChanged builds a new one. The GUI cleanup is routed through the UI helper.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.STOCK)
            {
                if (presenter != null)
                {
                    presenter.Dispose();
                    presenter = null;
                    // Emptying the record makes the next diff treat every visible row as new, so
                    // they all get subscribed to the next presenter.
                    subETFCalcInsts.Clear();
                }

                MethodInvoker av = () =>
                {
                    // Dock container cleanup runs first. The arbitrage form is then closed only if
                    // it exists and is not yet disposed.
                    this.DoClearGuiCache();
                    if (this.oneClickArbitrageForm != null && !this.oneClickArbitrageForm.IsDisposed)
                        this.oneClickArbitrageForm.Close();
                };

                XtraGridHelper.UpdateGuiByInvoker(this, av);
            }
        }

        /// <summary>
        /// Clears the dock container and closes the ETF arbitrage page in the layout manager.
        /// </summary>
        private void DoClearGuiCache()
        {
            this.DisposeGuiDataSource();
            // The two arguments identify the page to the layout manager and must match the ones it
            // was opened with.
            this.LayoutManager.ClosePage("普通", "ETF套利");
        }

        /// <summary>
        /// Creates a presenter only when none exists, which happens after a stock logout disposed
        /// the old one. IOPV and both profits are zeroed so those cells show "-" until new calc
        /// data arrives. needSubETF makes the worker thread resubscribe the visible rows.
        /// </summary>
        private void FundHedgeView_VisibleChanged(object sender, EventArgs e)
        {
            if (presenter == null)
            {
                this.presenter = new DockFundHedgePresenter();
                this.presenter.RegisterVw(this);

                dockContainerVw.Register(presenter);


                // This is the bound list, so only the rows that pass the current search filter are
                // reset. Rows hidden by the filter keep their old values.
                List<AppEtfInstrumentData> files = bsETFFiles.DataSource as List<AppEtfInstrumentData>;

                for (int i = 0, cnt = files.Count(); i < cnt; i++)
                {
                    files[i].IOPV = 0;
                    files[i].YiJiaLiRun = 0;
                    files[i].ZheJiaLiRun = 0;
                }

                // Nothing is subscribed here. The worker thread acts on this flag once the CQC
                // stock login is up.
                needSubETF = true;
            }
        }


        /// <summary>
        /// Only the dock container's GUI is cleared. The ETF list and its grid rows stay as they
        /// are.
        /// </summary>
        private void DisposeGuiDataSource()
        {
            dockContainerVw.ClearGui();
        }

        /// <summary>
        /// isStop ends the worker loop. The bound instruments are unsubscribed while the presenter
        /// still exists, then it is dropped.
        /// </summary>
        private void FundHedgeView_Disposed(object sender, EventArgs e)
        {
            this.isStop = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            // This runs while the presenter may still be set. If a logout already nulled it, the
            // null-conditional call inside skips the unsubscribe.
            this.doUnsubETFCalcFromCQC();
            this.presenter = null;
        }

        /// <summary>
        /// Returns true only when the presenter gave a non-empty list. On false, isETFFilesUpdated
        /// stays set and the worker retries on its next 3-second cycle. The bound list is refilled
        /// in place rather than replaced, so the grid's binding stays attached. It is refilled with
        /// the whole source, so a typed search prefix is not reapplied here.
        /// </summary>
        private bool updateETFFiles()
        {
            // With no presenter, files is null and the method returns false without touching the
            // grid.
            List<AppEtfInstrumentData> files = this.presenter?.GetCandETFFiles();

            if (files != null && files.Count > 0)
            {
                // The source is replaced as a whole, so instruments missing from the new list
                // disappear from both lists.
                this.candETFFilesSrc.Clear();
                this.candETFFilesSrc.AddRange(files);

                List<AppEtfInstrumentData> nfs = bsETFFiles.DataSource as List<AppEtfInstrumentData>;
                nfs.Clear();

                nfs.AddRange(candETFFilesSrc);

                // A plain List raises no change events, so the grid must be told to re-read it.
                this.gridViewCandETFFiles.RefreshData();
                // Only the first 50 instruments are subscribed at load. Scrolling then adjusts the
                // set through doDynamicSubETFCalc.
                doSubETFCalcFromCQC(files.Take(50).ToList());
                return true;
            }

            return false;
        }

        /// <summary>
        /// The instruments are not added to subETFCalcInsts, so the next doDynamicSubETFCalc diff
        /// treats them as not yet subscribed.
        /// </summary>
        private void doSubETFCalcFromCQC(List<AppEtfInstrumentData> files)
        {
            this.presenter.SubETFCalcFromCQC(files);
        }
        /// <summary>
        /// Keeps the CQC subscriptions equal to the rows now on screen. Rows that scrolled out are
        /// unsubscribed and rows that scrolled in are subscribed. If the CQC stock login is down,
        /// it only sets needSubETF so the worker thread retries later. It runs from the UI thread
        /// on scroll and search, and from the worker thread, hence the lock.
        /// </summary>
        private void doDynamicSubETFCalc()
        {
            lock (locker)
            {
                try
                {
                    if (!Global.CQCStockLogind)
                    {
                        needSubETF = true;
                        return;
                    }

                    List<AppEtfInstrumentData> visibleRowFiles = new List<AppEtfInstrumentData>();

                    // The scan starts at the top row and runs to the last row. Only rows whose
                    // visibility is not Hidden are kept, so rows scrolled above or below the
                    // viewport are excluded.
                    for (int topRowIndx = this.gridViewCandETFFiles.TopRowIndex, rowCount = this.gridViewCandETFFiles.RowCount, i = topRowIndx
                        ; i < rowCount; i++)
                    {
                        if (this.gridViewCandETFFiles.IsRowVisible(i) != RowVisibleState.Hidden)
                        {
                            object r = this.gridViewCandETFFiles.GetRow(i);
                            if (r != null)
                            {
                                // Grid rows are the AppEtfInstrumentData objects of the bound
                                // list, so the cast holds for data rows.
                                AppEtfInstrumentData data = (AppEtfInstrumentData)r;
                                visibleRowFiles.Add(data);
                            }
                        }
                    }

                    // When no row is visible, for example when the search prefix matches nothing,
                    // the existing subscriptions are left as they are.
                    if (visibleRowFiles.Count <= 0)
                        return;

                    // Except compares with the type's own equality and drops duplicates. Both
                    // diffs are taken before either call, so they are computed against the same
                    // old set.
                    var toUnSubFiles = this.subETFCalcInsts.Except(visibleRowFiles).ToList();
                    var toSubFiles = visibleRowFiles.Except(this.subETFCalcInsts).ToList();
                    this.presenter?.UnsubETFCalcFromCQC(toUnSubFiles);
                    this.presenter?.SubETFCalcFromCQC(toSubFiles);

                    // The record is replaced only after both presenter calls return. If either
                    // call throws, the catch below leaves the old record in place.
                    this.subETFCalcInsts.Clear();
                    this.subETFCalcInsts.AddRange(visibleRowFiles);
                }
                catch (Exception)
                {
                    // Any exception from the grid scan or either presenter call is swallowed.
                    // needSubETF is not set on this path, so the worker does not retry.
                    return;
                }
            }
        }
        /// <summary>
        /// Unsubscribes every row of the bound list, which under a search filter is only the
        /// matching part. subETFCalcInsts is left unchanged.
        /// </summary>
        private void doUnsubETFCalcFromCQC()
        {
            List<AppEtfInstrumentData> files = this.bsETFFiles.DataSource as List<AppEtfInstrumentData>;
            this.presenter?.UnsubETFCalcFromCQC(files);

        }
        /// <summary>
        /// The presenter is created and registered with the dock container before the first
        /// synchronous list load. After that, the background thread takes over periodic refreshes.
        /// </summary>
        private void FundHedgeView_Load(object sender, EventArgs e)
        {
            this.presenter = new DockFundHedgePresenter();
            this.presenter.RegisterVw(this);

            dockContainerVw.Register(presenter);
            this.loadFeeCfg();

            // The first refill runs on the UI thread. If it returns false, nothing retries until
            // the instrument update event sets isETFFilesUpdated.
            this.updateETFFiles();
            this.uptETFFiles = new Thread(this.doUpdateETFFiles);
            // Runs as a background thread so it does not keep the process alive. isStop, set on
            // Disposed, ends its loop.
            this.uptETFFiles.IsBackground = true;
            this.uptETFFiles.Start();
        }
        /// <summary>
        /// Worker loop, one pass every 3 seconds until isStop is set. needSubETF is consumed only
        /// while the CQC stock login holds, so a request made during logout stays pending.
        /// </summary>
        private void doUpdateETFFiles()
        {
            while (!this.isStop)
            {
                // The refill touches the binding list and grid, so it is posted to the UI thread
                // instead of running on the worker.
                if (this.isETFFilesUpdated)
                {
                    MethodInvoker uav = () =>
                    {
                        if (this.updateETFFiles())
                            this.isETFFilesUpdated = false;
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, uav);
                }

                if (this.needSubETF && Global.CQCStockLogind)
                {
                    // The flag is cleared before the call, and doDynamicSubETFCalc sets it again
                    // if the login drops in between.
                    this.needSubETF = false;
                    XtraGridHelper.UpdateGuiByInvoker(this, this.doDynamicSubETFCalc);
                }

                System.Threading.Thread.Sleep(3000);
            }
        }

        private void loadFeeCfg()
        {
        }

        /// <summary>
        /// Runs from the constructor before LayoutManager is set. dockContainerVw is created here,
        /// and the Load, VisibleChanged and button handlers rely on it.
        /// </summary>
        private void InitGui()
        {
            // Only styling and wiring happen here. Data is first loaded in Load.
            this.BackColor = AppConstantString.AppGridBackColor;
            this.layoutControlGroup1.GroupBordersVisible = false;

            // This creates bsETFFiles and the grid columns, which later handlers cast and read, so
            // it must come before anything touches the grid.
            this.InitETFFileAreaGui();

            this.btFeeSet.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btFeeSet.MouseClick += this.BtFeeSet_MouseClick;

            this.btOneClickArbitrage.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btOneClickArbitrage.MouseClick += this.BtOneClickArbitrage_MouseClick;

            this.btETFDiff.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btETFDiff.MouseClick += this.BtETFDiff_MouseClick;

            this.bt_ETFValue.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.bt_ETFValue.MouseClick += Bt_ETFValue_MouseClick;
            // From here on, the dock container exists, before Load registers the first presenter
            // with it.
            this.dockContainerVw = new DockContainerVw();
            this.dockContainerVw.Dock = DockStyle.Fill;
            this.pnDock.Controls.Add(this.dockContainerVw);
            // The handler only sets a flag, which the worker thread picks up within one 3-second
            // cycle.
            InstrumentDataUpdatePresenter.Instance.updateETFInstruments += Instance_updateETFInstruments;

            this.lcHelp.Click += LcHelp_Click;
            this.lcPurRedList.Click += LcPurRedList_Click;
            // RowCellStyle colors profit cells by sign, and CustomDrawCell replaces their text
            // with a dash. Both read the same row object.
            this.gridViewCandETFFiles.RowCellStyle += GridViewCandETFFiles_RowCellStyle;
            this.gridViewCandETFFiles.CustomDrawCell += GridViewCandETFFiles_CustomDrawCell;
        }

        /// <summary>
        /// An IOPV of 0 means no calc data has arrived for the row yet, so all three value columns
        /// show "-" rather than zeros.
        /// </summary>
        private void GridViewCandETFFiles_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            AppEtfInstrumentData data = this.gridViewCandETFFiles.GetRow(e.RowHandle) as AppEtfInstrumentData;

            // The field names must equal those given to the columns in InitETFFileAreaGui, or the
            // dash rule stops applying.
            if (new string[] { "YiJiaLiRun", "ZheJiaLiRun", "IOPV" }.Contains(e.Column.FieldName))
            {
                if (data.IOPV == 0)
                {

                    e.DisplayText = "-";

                }

            }



        }




        private void Bt_ETFValue_MouseClick(object sender, MouseEventArgs e)
        {
            this.doShowAllETFValues();
        }

        private void LcPurRedList_Click(object sender, EventArgs e)
        {
            string url = "https://www.broker.example/www/html/166/1.html";

            Process.Start(url);
        }

        private void LcHelp_Click(object sender, EventArgs e)
        {
            // The guide path is appended with its own leading slash, so a server path ending in a
            // slash gives a double slash.
            string url = AppConfig.Instance.DownloadDll_ServerPath + "/guide/ETF.pdf";

            Process.Start(url);
        }

        private void Instance_updateETFInstruments()
        {
            isETFFilesUpdated = true;
        }

        /// <summary>
        /// The member-change form is a shared instance. It is bound to the current presenter and
        /// restored from minimized before it is shown.
        /// </summary>
        private void BtETFDiff_MouseClick(object sender, MouseEventArgs e)
        {
            // Init runs on every click, so the shared form always uses the presenter current at
            // click time, including one rebuilt after a logout.
            ETFMemberChangeForm.Instance.Init(this.presenter);
            if (ETFMemberChangeForm.Instance.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                ETFMemberChangeForm.Instance.WindowState = System.Windows.Forms.FormWindowState.Normal;

            ETFMemberChangeForm.Instance.Show();
            ETFMemberChangeForm.Instance.BringToFront();
            ETFMemberChangeForm.Instance.SetFocusedETF(null);
        }
        /// <summary>
        /// Needs an ETF page open in the dock container. The form is reused unless it was disposed,
        /// and its target is reset to the opened ETF on every click.
        /// </summary>
        private void BtOneClickArbitrage_MouseClick(object sender, MouseEventArgs e)
        {
            AppEtfInstrumentData targetEtf = this.dockContainerVw.GetOpenedETF();
            if (targetEtf == null)
            {
                System.Windows.Forms.MessageBox.Show("未选中ETF");
                return;
            }

            if (oneClickArbitrageForm == null || this.oneClickArbitrageForm.IsDisposed)
            {
                // Close disposes a form that was opened with Show. After a logout closes it, the
                // next click builds a new form with the current presenter.
                this.oneClickArbitrageForm = new OneClickArbitrageForm(this.presenter);
            }
            if (this.oneClickArbitrageForm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                this.oneClickArbitrageForm.WindowState = System.Windows.Forms.FormWindowState.Normal;

            // The target is set before Show, so a reused form switches to the ETF now open in the
            // dock container.
            this.oneClickArbitrageForm.SetTargetETF(targetEtf);
            this.oneClickArbitrageForm.Show();
            this.oneClickArbitrageForm.BringToFront();
        }

        private void BtFeeSet_MouseClick(object sender, MouseEventArgs e)
        {
            // ShowDialog blocks until the settings form is closed. A new form is built on each
            // click.
            FundHedgeSetFrm calFrm = new FundHedgeSetFrm();
            calFrm.ShowDialog();
        }

        private void InitETFFileAreaGui()
        {
            this.teETFFileSearch.BackColor = AppConstantString.AppGridBackColor;
            this.teETFFileSearch.KeyUp += TeETFFileSearch_KeyUp;

            // A fresh list with capacity 5000 becomes the data source. Later refills clear and
            // refill this same instance, except doUpdateETFEstPrft, which assigns candETFFilesSrc
            // or a new filtered copy.
            this.bsETFFiles = new BindingSource();
            this.bsETFFiles.DataSource = new List<AppEtfInstrumentData>(5000);
            this.gridCandETFFiles.DataSource = this.bsETFFiles;

            // Each tuple holds a field name, a caption and a numeric format string. An empty
            // format keeps the default display.
            Tuple<string, string, string>[] cols = new Tuple<string, string, string>[]
            {
                Tuple.Create("ETFSecurityID", "代码", ""),
                Tuple.Create("ETFSecurityName", "名称", ""),
                Tuple.Create("YiJiaLiRun", "溢价利润", "f2"),
                Tuple.Create("ZheJiaLiRun", "折价利润", "f2"),
                Tuple.Create("IOPV", "IOPV", "f4")
            };

            // Designer-made columns are removed, so the grid has exactly the five columns defined
            // above.
            this.gridViewCandETFFiles.Columns.Clear();
            this.gcETFFiles = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                this.gcETFFiles[i] = new GridColumn();
                this.gridViewCandETFFiles.Columns.Add(this.gcETFFiles[i]);
                this.gcETFFiles[i].Visible = true;
                // Cells are read-only. Double-click and Enter open pages instead of editing.
                this.gcETFFiles[i].OptionsColumn.AllowEdit = false;
                this.gcETFFiles[i].FieldName = cols[i].Item1;
                this.gcETFFiles[i].Caption = cols[i].Item2;
                // f2 shows two decimals and f4 shows four, so a value of 1.23456 reads 1.23 in a
                // profit column and 1.2346 in the IOPV column.
                if (!string.IsNullOrEmpty(cols[i].Item3))
                {
                    this.gcETFFiles[i].DisplayFormat.FormatType = FormatType.Numeric;
                    this.gcETFFiles[i].DisplayFormat.FormatString = cols[i].Item3;
                }

                // Indexes 2 and 3 are the two profit columns in the cols array. Reordering that
                // array moves the underline and tooltip to other columns.
                if (i == 2 || i == 3)
                {
                    this.gcETFFiles[i].AppearanceHeader.Font = new Font("Tahoma", 9f, FontStyle.Underline);
                    this.gcETFFiles[i].AppearanceHeader.Options.UseFont = true;
                    this.gcETFFiles[i].ToolTip = "试算利润不扣除税费";
                }

                // Header and cell text are both left-aligned, numbers included.
                this.gcETFFiles[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                this.gcETFFiles[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }

            this.gridViewCandETFFiles.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridCandETFFiles.MouseDoubleClick += GridCandETFFiles_MouseDoubleClick;
            // TopRowChanged fires on vertical scroll, which drives the visible-row resubscription.
            this.gridViewCandETFFiles.TopRowChanged += GridViewCandETFFiles_TopRowChanged;
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCandETFFiles);
        }

        private void GridViewCandETFFiles_TopRowChanged(object sender, EventArgs e)
        {
            this.doDynamicSubETFCalc();
        }

        /// <summary>
        /// Double-clicking a row opens a basket trading page for that ETF.
        /// </summary>
        private void GridCandETFFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The selection is read, not the row under the mouse, so a double-click on empty grid
            // space still acts on the selected row.
            AppEtfInstrumentData data = this.GetSelectedRowData();
            if (data == null)
            {
                MessageBox.Show("发生错误.");
                return;
            }

            // If a page with this display name is already docked, no second page is added.
            if (this.SelectedETFBasketPage(data.ETFDispName))
                return;

            // The page gets the presenter current at this moment and its target row before it is
            // docked.
            FundHedgeActionView view = new FundHedgeActionView(this.presenter);
            view.SetTarget(data);
            this.AddETFBasketPage(view);
        }

        private void AddETFBasketPage(FundHedgeActionView view)
        {
            this.dockContainerVw.AddDynamicDock(view);
        }

        /// <summary>
        /// Takes the first selected row and maps its row handle to an index in the bound list,
        /// because the grid's row order can differ from the list order. Negative handles, or any
        /// exception, give null.
        /// </summary>
        private AppEtfInstrumentData GetSelectedRowData()
        {
            AppEtfInstrumentData data = null;
            try
            {
                if (this.gridViewCandETFFiles.SelectedRowsCount > 0)
                {
                    // When several rows are selected, only the first handle returned is used.
                    int rowHandle = this.gridViewCandETFFiles.GetSelectedRows()[0];
                    if (rowHandle >= 0)
                    {
                        // The index points into the bound list, which is the filtered list while a
                        // search is active, so the row is read from bsETFFiles and not from
                        // candETFFilesSrc.
                        int index = this.gridViewCandETFFiles.GetDataSourceRowIndex(rowHandle);
                        if (index >= 0)
                            data = (this.bsETFFiles.DataSource as List<AppEtfInstrumentData>)[index];
                    }
                }
            }
            catch
            {
            }

            return data;
        }

        /// <summary>
        /// Enter looks for a row whose code, then whose name, equals the text, focuses it and opens
        /// its basket page. Any other key refilters the list by code prefix only, so names are not
        /// matched there. Then it resubscribes the rows now visible.
        /// </summary>
        private void TeETFFileSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Empty text on Enter clears the stored prefix but does not refill the list. The
                // next non-Enter key does that.
                if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
                {
                    this.uplitEtfFileName = "";
                    return;
                }

                // Code is tried before name, so text that equals one row's code and another row's
                // name selects the code match.
                string[] fields = new string[] { "ETFSecurityID", "ETFSecurityName" };
                string text = this.teETFFileSearch.Text;
                bool found = false;
                for (int i = 0; i < fields.Length; i++)
                {
                    // The located row must have a field equal to the whole text. InvalidRowHandle
                    // means no match in the current rows, which only include the filtered ones.
                    int rowHandle = this.gridViewCandETFFiles.LocateByValue(fields[i], text);
                    if (rowHandle != GridControl.InvalidRowHandle)
                    {
                        int focused = this.gridViewCandETFFiles.FocusedRowHandle;
                        // The previously focused row is unselected first, so the located row is
                        // the first selected row that GetSelectedRowData reads.
                        this.gridViewCandETFFiles.UnselectRow(focused);
                        this.gridViewCandETFFiles.FocusedRowHandle = rowHandle;
                        this.gridViewCandETFFiles.SelectRow(rowHandle);
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    // A miss clears the stored prefix, but the list keeps its current filter until
                    // the next non-Enter key.
                    this.uplitEtfFileName = "";
                    return;
                }

                AppEtfInstrumentData data = this.GetSelectedRowData();
                if (data == null)
                {
                    MessageBox.Show("发生错误.");
                    return;
                }

                if (this.SelectedETFBasketPage(data.ETFDispName))
                    return;

                FundHedgeActionView view = new FundHedgeActionView(this.presenter);
                view.SetTarget(data);
                this.AddETFBasketPage(view);
                return;
            }

            // Every key other than Enter, including arrows and Shift, rebuilds the list from
            // candETFFilesSrc.
            if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
                this.uplitEtfFileName = "";
            else
                this.uplitEtfFileName = this.teETFFileSearch.Text;

            List<AppEtfInstrumentData> nfs = (List<AppEtfInstrumentData>)this.bsETFFiles.DataSource;
            nfs.Clear();
            if (string.IsNullOrEmpty(this.uplitEtfFileName))
                nfs.AddRange(this.candETFFilesSrc);
            else
                nfs.AddRange(this.candETFFilesSrc.Where(x => x.ETFSecurityID.StartsWith(this.uplitEtfFileName)));
            this.gridViewCandETFFiles.RefreshData();

            // The filter changes which rows are on screen, so the subscriptions are recomputed
            // from the new top row.
            this.doDynamicSubETFCalc();
        }

        private bool SelectedETFBasketPage(string dispName)
        {
            // Pages are matched by ETFDispName alone, so two rows with the same display name share
            // one page.
            return this.dockContainerVw.HasDock(dispName);
        }

        /// <summary>
        /// Polls every second for isETFEstProfitUpdated. It then rebinds the grid to
        /// candETFFilesSrc, or to a new filtered copy under the search prefix, and restores the
        /// selection and scroll position.
        /// </summary>
        private void doUpdateETFEstPrft()
        {
            while (!this.isStop)
            {
                if (this.isETFEstProfitUpdated)
                {
                    MethodInvoker av = () =>
                    {
                        // The focused handle and top row are saved before the rebind and applied
                        // after it. The saved handle is selected again, not refocused.
                        int focusedRow = this.gridViewCandETFFiles.FocusedRowHandle;
                        int topRow = this.gridViewCandETFFiles.TopRowIndex;
                        if (string.IsNullOrEmpty(this.uplitEtfFileName))
                        {
                            this.bsETFFiles.DataSource = this.candETFFilesSrc;
                            this.bsETFFiles.ResetBindings(false);
                        }
                        else
                        {
                            this.bsETFFiles.DataSource = this.candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(this.uplitEtfFileName));
                            this.bsETFFiles.ResetBindings(false);
                        }

                        this.gridViewCandETFFiles.SelectRow(focusedRow);
                        this.gridViewCandETFFiles.TopRowIndex = topRow;
                    };
                    // Invoke blocks this thread until the UI thread has run the delegate, and only
                    // then is the flag cleared.
                    this.gridCandETFFiles.Invoke(av);
                    this.isETFEstProfitUpdated = false;
                }

                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Every 15 seconds while a presenter exists, recomputes ZheJiaLiRun and YiJiaLiRun for
        /// each instrument in candETFFilesSrc from cached quotes and FundHedgeFeeData rates. Then
        /// it sets isETFEstProfitUpdated.
        /// </summary>
        private void DoCalcCandETFFileEstProfit()
        {
            while (!this.isStop)
            {
                if (this.presenter == null)
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                // Ask one and bid one per member, keyed by security ID, a dot and the member
                // exchange ID. Members with no cached quote get no entry and add nothing later.
                Dictionary<string, Tuple<double, double>> netPrices = new Dictionary<string, Tuple<double, double>>();
                PresenterHelper.GetAllEtfMembers().ForEach(x =>
                {
                    string key = x.SecurityID + "." + x.MemberExchangeID;
                    // The first lookup per key wins, so a member shared by several ETFs is read
                    // once per pass.
                    if (!netPrices.ContainsKey(key))
                    {
                        AppMarketData md = PresenterHelper.FindCacheMarket(x.SecurityID, x.MemberExchangeID, true);
                        if (md != null)
                            netPrices[key] = Tuple.Create(md.AskPrice1, md.BidPrice1);
                    }
                });

                foreach (AppEtfInstrumentData targetEtf in this.candETFFilesSrc)
                {
                    // Excluded instruments get double.MinValue for both profits, which
                    // RowCellStyle colors as negative.
                    if (!targetEtf.CalcEstHedgeProfit)
                    {
                        targetEtf.ZheJiaLiRun = double.MinValue;
                        targetEtf.YiJiaLiRun = double.MinValue;
                        continue;
                    }

                    double buyAmount = 0, sellAmount = 0, s1Amt = 0, b1Amt = 0;
                    double yiMemberCost = 0, zheMemberCost = 0;
                    double zheEtfCost = 0, yiEtfCost = 0, yiOthCost = 0, zheOthCost = 0;

                    AppEtfBasketData[] ebntrs = PresenterHelper.GetTargetEtfBasket(targetEtf);
                    if (ebntrs != null && ebntrs.Length != 0)
                    {
                        // A basket with a single entry of security ID 159900 gets the same
                        // double.MinValue result.
                        if (ebntrs.Length == 1 && ebntrs[0].SecurityID == "159900")
                        {
                            targetEtf.ZheJiaLiRun = double.MinValue;
                            targetEtf.YiJiaLiRun = double.MinValue;
                            continue;
                        }

                        for (int i = 0; i < ebntrs.Length; i++)
                        {
                            AppEtfBasketData bnt = ebntrs[i];
                            // Entries with replace status '2' or '4' add their fixed creation and
                            // redemption replace amounts, not a market value. An entry with
                            // security ID 159900 on exchange '2' is left out of those sums.
                            if (bnt.ETFCurrenceReplaceStatus == '2' || bnt.ETFCurrenceReplaceStatus == '4')
                            {
                                if (bnt.SecurityID != "159900" || bnt.ExchangeID != '2')
                                {
                                    buyAmount += bnt.CreationReplaceAmount;
                                    sellAmount += bnt.RedemptionReplaceAmount;
                                }
                            }
                            else
                            {
                                Tuple<double, double> netPrice;
                                if (netPrices.TryGetValue(bnt.SecurityID + "." + bnt.MemberExchangeID, out netPrice))
                                {
                                    // sVal prices the volume at ask one and bVal at bid one.
                                    // Volume 1,000 at ask 10.02 and bid 10.00 gives sVal 10,020
                                    // and bVal 10,000.
                                    double sVal = bnt.Volume * netPrice.Item1;
                                    double bVal = bnt.Volume * netPrice.Item2;
                                    if (bnt.ExchangeID == '1')
                                    {
                                        // When the ETF's exchange ID is '2', SHFee13 applies to
                                        // both sides. Otherwise SHFee1 and SHFee2 apply. SHFee3
                                        // plus SHFee7 and SHFee4 plus SHFee8 are added in every
                                        // case.
                                        if (targetEtf.ExchangeID == '2')
                                        {
                                            yiMemberCost += sVal * FundHedgeFeeData.Instance.SHFee13;
                                            zheMemberCost += bVal * FundHedgeFeeData.Instance.SHFee13;
                                        }
                                        else
                                        {
                                            yiMemberCost += sVal * FundHedgeFeeData.Instance.SHFee1;
                                            zheMemberCost += bVal * FundHedgeFeeData.Instance.SHFee2;
                                        }
                                        yiMemberCost += sVal * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7);
                                        zheMemberCost += bVal * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8);
                                    }
                                    else if (bnt.ExchangeID == '2')
                                    {
                                        // This mirrors the branch above: SZFee13 when the ETF's
                                        // exchange ID is '1', otherwise SZFee1 and SZFee2, plus
                                        // the fixed SZFee3, SZFee7, SZFee4 and SZFee8 pairs.
                                        if (targetEtf.ExchangeID == '1')
                                        {
                                            yiMemberCost += sVal * FundHedgeFeeData.Instance.SZFee13;
                                            zheMemberCost += bVal * FundHedgeFeeData.Instance.SZFee13;
                                        }
                                        else
                                        {
                                            yiMemberCost += sVal * FundHedgeFeeData.Instance.SZFee1;
                                            zheMemberCost += bVal * FundHedgeFeeData.Instance.SZFee2;
                                        }
                                        yiMemberCost += sVal * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7);
                                        zheMemberCost += bVal * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8);
                                    }
                                    // A member on an exchange other than '1' or '2' still adds its
                                    // value here, but with no member fee.
                                    buyAmount += sVal;
                                    sellAmount += bVal;
                                }
                            }
                        }
                    }

                    // With no cached quote for the ETF, the ETF amounts and ETF fees stay zero,
                    // and the profits rest on the basket and the cash component alone.
                    AppMarketData mData = PresenterHelper.FindCacheMarket(targetEtf.ETFSecurityID, targetEtf.ExchangeStr, true);
                    if (mData != null)
                    {
                        // A unit of 1,000,000 at ask 1.002 and bid 1.001 gives estETFRedAmt
                        // 1,002,000 and estETFPurAmt 1,001,000.
                        double estETFRedAmt = targetEtf.CreationRedemptionUnit * mData.AskPrice1;
                        double estETFPurAmt = targetEtf.CreationRedemptionUnit * mData.BidPrice1;
                        double estETFLastAmt = targetEtf.CreationRedemptionUnit * mData.LastPrice;

                        if (targetEtf.ExchangeID == '1')
                        {
                            zheEtfCost += estETFRedAmt * FundHedgeFeeData.Instance.SHFee5;
                            yiEtfCost += estETFPurAmt * FundHedgeFeeData.Instance.SHFee6;
                            // The fixed part is charged per thousand of the creation unit, so a
                            // unit of 1,000,000 adds 1,000 times SHFee9, plus a rate on the
                            // last-price amount.
                            yiOthCost += targetEtf.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee9 + estETFLastAmt * FundHedgeFeeData.Instance.SHFee11;
                            zheOthCost += targetEtf.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee10 + estETFLastAmt * FundHedgeFeeData.Instance.SHFee12;
                        }
                        else if (targetEtf.ExchangeID == '2')
                        {
                            zheEtfCost += estETFRedAmt * FundHedgeFeeData.Instance.SZFee5;
                            yiEtfCost += estETFPurAmt * FundHedgeFeeData.Instance.SZFee6;
                            yiOthCost += targetEtf.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee9 + estETFLastAmt * FundHedgeFeeData.Instance.SZFee11;
                            zheOthCost += targetEtf.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee10 + estETFLastAmt * FundHedgeFeeData.Instance.SZFee12;
                        }

                        s1Amt = estETFRedAmt;
                        b1Amt = estETFPurAmt;
                    }

                    // ZheJiaLiRun uses the basket at bid plus the cash component, minus the ETF at
                    // ask, minus costs. With sellAmount 1,000,000, cash 5,000, s1Amt 1,002,000 and
                    // costs 1,200, it is 1,800. YiJiaLiRun mirrors this with the ETF at bid and
                    // the basket at ask.
                    targetEtf.ZheJiaLiRun = sellAmount + targetEtf.EstimateCashComponent - s1Amt - (zheEtfCost + zheMemberCost + zheOthCost);
                    targetEtf.YiJiaLiRun = b1Amt - (buyAmount + targetEtf.EstimateCashComponent) - (yiEtfCost + yiMemberCost + yiOthCost);
                }

                // The flag is set after every pass, even when no value changed.
                this.isETFEstProfitUpdated = true;
                System.Threading.Thread.Sleep(15 * 1000);
            }
        }

        /// <summary>
        /// Callback for fresh CQC ETF calc data, which refreshes IOPV and both profits for the
        /// bound rows.
        /// </summary>
        public void NtfyCQCETFCalcUpdated()
        {
            this.doUpdateETFCalcMarket();
        }

        private void doUpdateETFCalcMarket()
        {
            if (this.presenter == null)
                return;

            // The presenter is checked again inside the posted delegate, because a logout can set
            // it to null between posting and running.
            MethodInvoker av = () =>
            {
                if (this.presenter == null)
                    return;

                Dictionary<string, JxETFCalculationData> calcData = this.presenter.GetCQCETFCalcData();
                // Only the bound list is recomputed. Under a search filter, rows outside it keep
                // older values until they match again.
                List<AppEtfInstrumentData> files = (List<AppEtfInstrumentData>)this.bsETFFiles.DataSource;

                for (int i = 0; i < files.Count; i++)
                {
                    AppEtfInstrumentData etf = files[i];
                    JxETFCalculationData calc;
                    // The key is the security ID, a dot, and the exchange ID char. Rows with no
                    // calc entry keep their previous IOPV and profit values.
                    if (!calcData.TryGetValue(etf.ETFSecurityID + "." + etf.ExchangeID, out calc))
                        continue;

                    // A nonzero IOPV is what lets CustomDrawCell show the profit values instead of
                    // a dash.
                    etf.IOPV = calc.IOPV;
                    double sellSideEtfAmount = 0;
                    double buySideEtfAmount = 0;

                    // 'J' prices the basket and ETF at last price, '>' at bid one (B1) and 'C' or
                    // any other value at ask one (S1). The per-market basket amount is added to
                    // its creation amount. The results are written back into the calc object taken
                    // from the presenter's dictionary.
                    switch (FundHedgeFeeData.Instance.BuyPriceType)
                    {
                        case 'J':
                            calc.BasketBuyAmountSH = calc.BasketAmountSHLast + calc.BasketAmountSHCreation;
                            calc.BasketBuyAmountSZ = calc.BasketAmountSZLast + calc.BasketAmountSZCreation;
                            calc.BasketBuyAmountBJ = calc.BasketAmountBJLast + calc.BasketAmountBJCreation;
                            buySideEtfAmount = calc.ETFLastAmount;
                            break;
                        case '>':
                            calc.BasketBuyAmountSH = calc.BasketAmountSHB1 + calc.BasketAmountSHCreation;
                            calc.BasketBuyAmountSZ = calc.BasketAmountSZB1 + calc.BasketAmountSZCreation;
                            calc.BasketBuyAmountBJ = calc.BasketAmountBJB1 + calc.BasketAmountBJCreation;
                            buySideEtfAmount = calc.ETFBuyAmount;
                            break;
                        case 'C':
                        default:
                            calc.BasketBuyAmountSH = calc.BasketAmountSHS1 + calc.BasketAmountSHCreation;
                            calc.BasketBuyAmountSZ = calc.BasketAmountSZS1 + calc.BasketAmountSZCreation;
                            calc.BasketBuyAmountBJ = calc.BasketAmountBJS1 + calc.BasketAmountBJCreation;
                            buySideEtfAmount = calc.ETFSellAmount;
                            break;
                    }

                    // The sell side has the same price codes, but here an unknown value falls back
                    // to bid one (B1), the reverse of the buy-side default. Redemption amounts are
                    // added in place of creation amounts.
                    switch (FundHedgeFeeData.Instance.SellPriceType)
                    {
                        case 'C':
                            calc.BasketSellAmountSH = calc.BasketAmountSHS1 + calc.BasketAmountSHRedemption;
                            calc.BasketSellAmountSZ = calc.BasketAmountSZS1 + calc.BasketAmountSZRedemption;
                            calc.BasketSellAmountBJ = calc.BasketAmountBJS1 + calc.BasketAmountBJRedemption;
                            sellSideEtfAmount = calc.ETFSellAmount;
                            break;
                        case 'J':
                            calc.BasketSellAmountSH = calc.BasketAmountSHLast + calc.BasketAmountSHRedemption;
                            calc.BasketSellAmountSZ = calc.BasketAmountSZLast + calc.BasketAmountSZRedemption;
                            calc.BasketSellAmountBJ = calc.BasketAmountBJLast + calc.BasketAmountBJRedemption;
                            sellSideEtfAmount = calc.ETFLastAmount;
                            break;
                        case '>':
                        default:
                            calc.BasketSellAmountSH = calc.BasketAmountSHB1 + calc.BasketAmountSHRedemption;
                            calc.BasketSellAmountSZ = calc.BasketAmountSZB1 + calc.BasketAmountSZRedemption;
                            calc.BasketSellAmountBJ = calc.BasketAmountBJB1 + calc.BasketAmountBJRedemption;
                            sellSideEtfAmount = calc.ETFBuyAmount;
                            break;
                    }

                    // The totals add the three per-market amounts set above. Buy SH 600,000, SZ
                    // 400,000 and BJ 0 give a BasketBuyAmount of 1,000,000.
                    calc.BasketBuyAmount = calc.BasketBuyAmountSH + calc.BasketBuyAmountSZ + calc.BasketBuyAmountBJ;
                    calc.BasketSellAmount = calc.BasketSellAmountSH + calc.BasketSellAmountSZ + calc.BasketSellAmountBJ;

                    // Discount profit = basket sell amount + estimated cash component − ETF amount
                    // on the chosen buy side. Premium profit = ETF amount on the chosen sell side
                    // − (basket buy amount + cash component). For example, a basket sell of
                    // 1,000,000, cash of 5,000 and an ETF buy side of 1,002,000 give a discount
                    // profit of 3,000. An ETF sell side of 1,010,000 with a basket buy of
                    // 1,000,000 gives a premium profit of 5,000. No fees are taken off, which
                    // matches the column header tooltip.
                    etf.ZheJiaLiRun = calc.BasketSellAmount + calc.EstimateCashComponent - buySideEtfAmount;
                    etf.YiJiaLiRun = sellSideEtfAmount - (calc.BasketBuyAmount + calc.EstimateCashComponent);
                }

                // One grid refresh covers all rows after the loop, instead of one per row.
                this.gridViewCandETFFiles.RefreshData();
            };
            // BeginInvoke posts the refresh to the UI thread and returns without waiting.
            this.BeginInvoke(av);
        }

        /// <summary>
        /// The dialog is modal, and its view is disposed once the dialog closes.
        /// </summary>
        private void doShowAllETFValues()
        {
            ETFPurSecurityListVw_JiSiLu vw = new ETFPurSecurityListVw_JiSiLu();
            JSLETFValueForm frm = new JSLETFValueForm(vw);
            frm.ShowDialog();
            vw.Dispose();
        }

        /// <summary>
        /// Profits above zero use the up color, below zero the down color, and exactly zero is
        /// white. That includes rows reset to zero while waiting for data.
        /// </summary>
        private void GridViewCandETFFiles_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AppEtfInstrumentData data = this.gridViewCandETFFiles.GetRow(e.RowHandle) as AppEtfInstrumentData;
            if (data == null)
                return;

            // Columns not listed here keep their default appearance. The name column always gets
            // the name color.
            switch (e.Column.FieldName)
            {
                case "ETFSecurityName":
                    e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                    break;
                case "YiJiaLiRun":
                    // The double.MinValue written by the estimate pass is below zero, so such rows
                    // take the down color.
                    if (data.YiJiaLiRun > 0)
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    else if (data.YiJiaLiRun < 0)
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    else
                        e.Appearance.ForeColor = Color.White;
                    break;
                case "ZheJiaLiRun":
                    if (data.ZheJiaLiRun > 0)
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    else if (data.ZheJiaLiRun < 0)
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    else
                        e.Appearance.ForeColor = Color.White;
                    break;
            }
        }

        /// <summary>
        /// Shows or hides the left list group. Image index 0 and 1 swap the arrow, and the dock
        /// container refits its columns to the new width.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            if (this.layoutControlGroup1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.labelControl1.ImageOptions.ImageIndex = 1;
                this.layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.labelControl1.ImageOptions.ImageIndex = 0;
                this.layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // The dock container refits its ETF view after the width change, in both directions.
            this.dockContainerVw.DoETFViewBestFit();
        }

        /// <summary>
        /// Only designer components are released here. Event unsubscription and instrument
        /// unsubscription happen in the Disposed handler.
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
        /// The left group holds the search box, two link labels, the grid and four buttons. A
        /// 36-pixel arrow label and a splitter separate it from pnDock, which takes the rest and
        /// hosts the dock container. Image keys 0 and 1 are the arrows that labelControl1_Click
        /// swaps.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DockFundHedgeView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.bt_ETFValue = new DevExpress.XtraEditors.SimpleButton();
            this.lcPurRedList = new DevExpress.XtraEditors.LabelControl();
            this.lcHelp = new DevExpress.XtraEditors.LabelControl();
            this.btETFDiff = new DevExpress.XtraEditors.SimpleButton();
            this.btOneClickArbitrage = new DevExpress.XtraEditors.SimpleButton();
            this.pnDock = new System.Windows.Forms.Panel();
            this.gridCandETFFiles = new DevExpress.XtraGrid.GridControl();
            this.gridViewCandETFFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teETFFileSearch = new DevExpress.XtraEditors.TextEdit();
            this.btFeeSet = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCandETFFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCandETFFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teETFFileSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.bt_ETFValue);
            this.layoutControl1.Controls.Add(this.lcPurRedList);
            this.layoutControl1.Controls.Add(this.lcHelp);
            this.layoutControl1.Controls.Add(this.btETFDiff);
            this.layoutControl1.Controls.Add(this.btOneClickArbitrage);
            this.layoutControl1.Controls.Add(this.pnDock);
            this.layoutControl1.Controls.Add(this.gridCandETFFiles);
            this.layoutControl1.Controls.Add(this.teETFFileSearch);
            this.layoutControl1.Controls.Add(this.btFeeSet);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1157, 544);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.ImageOptions.ImageIndex = 0;
            this.labelControl1.ImageOptions.Images = this.imageCollection1;
            this.labelControl1.Location = new System.Drawing.Point(298, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 530);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "arr_lft.png");
            this.imageCollection1.Images.SetKeyName(1, "arr_rgt.png");
            // 
            // bt_ETFValue
            // 
            this.bt_ETFValue.Location = new System.Drawing.Point(86, 510);
            this.bt_ETFValue.MaximumSize = new System.Drawing.Size(60, 22);
            this.bt_ETFValue.MinimumSize = new System.Drawing.Size(60, 22);
            this.bt_ETFValue.Name = "bt_ETFValue";
            this.bt_ETFValue.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.bt_ETFValue.Size = new System.Drawing.Size(60, 22);
            this.bt_ETFValue.StyleController = this.layoutControl1;
            this.bt_ETFValue.TabIndex = 13;
            this.bt_ETFValue.Text = "ETF估值";
            // 
            // lcPurRedList
            // 
            this.lcPurRedList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcPurRedList.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcPurRedList.Appearance.Options.UseFont = true;
            this.lcPurRedList.Appearance.Options.UseForeColor = true;
            this.lcPurRedList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcPurRedList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcPurRedList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcPurRedList.ImageOptions.SvgImage")));
            this.lcPurRedList.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcPurRedList.Location = new System.Drawing.Point(12, 55);
            this.lcPurRedList.Name = "lcPurRedList";
            this.lcPurRedList.Size = new System.Drawing.Size(81, 20);
            this.lcPurRedList.StyleController = this.layoutControl1;
            this.lcPurRedList.TabIndex = 12;
            this.lcPurRedList.Text = "可申赎列表";
            // 
            // lcHelp
            // 
            this.lcHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcHelp.Appearance.Options.UseFont = true;
            this.lcHelp.Appearance.Options.UseForeColor = true;
            this.lcHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcHelp.ImageOptions.SvgImage")));
            this.lcHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcHelp.Location = new System.Drawing.Point(170, 55);
            this.lcHelp.Name = "lcHelp";
            this.lcHelp.Size = new System.Drawing.Size(114, 20);
            this.lcHelp.StyleController = this.layoutControl1;
            this.lcHelp.TabIndex = 11;
            this.lcHelp.Text = "什么是ETF套利？";
            // 
            // btETFDiff
            // 
            this.btETFDiff.Location = new System.Drawing.Point(12, 510);
            this.btETFDiff.MaximumSize = new System.Drawing.Size(70, 22);
            this.btETFDiff.MinimumSize = new System.Drawing.Size(70, 22);
            this.btETFDiff.Name = "btETFDiff";
            this.btETFDiff.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btETFDiff.Size = new System.Drawing.Size(70, 22);
            this.btETFDiff.StyleController = this.layoutControl1;
            this.btETFDiff.TabIndex = 10;
            this.btETFDiff.Text = "成分股变动";
            // 
            // btOneClickArbitrage
            // 
            this.btOneClickArbitrage.Location = new System.Drawing.Point(224, 510);
            this.btOneClickArbitrage.MaximumSize = new System.Drawing.Size(60, 22);
            this.btOneClickArbitrage.MinimumSize = new System.Drawing.Size(60, 22);
            this.btOneClickArbitrage.Name = "btOneClickArbitrage";
            this.btOneClickArbitrage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btOneClickArbitrage.Size = new System.Drawing.Size(60, 22);
            this.btOneClickArbitrage.StyleController = this.layoutControl1;
            this.btOneClickArbitrage.TabIndex = 9;
            this.btOneClickArbitrage.Text = "一键套利";
            this.btOneClickArbitrage.ToolTip = "溢价/折价利润固定以买一/卖一价计算，不随选价的变动而变动";
            // 
            // pnDock
            // 
            this.pnDock.Location = new System.Drawing.Point(334, 7);
            this.pnDock.Name = "pnDock";
            this.pnDock.Size = new System.Drawing.Size(816, 530);
            this.pnDock.TabIndex = 8;
            // 
            // gridCandETFFiles
            // 
            this.gridCandETFFiles.Location = new System.Drawing.Point(12, 79);
            this.gridCandETFFiles.MainView = this.gridViewCandETFFiles;
            this.gridCandETFFiles.Name = "gridCandETFFiles";
            this.gridCandETFFiles.Size = new System.Drawing.Size(272, 427);
            this.gridCandETFFiles.TabIndex = 2;
            this.gridCandETFFiles.ToolTipController = this.toolTipController1;
            this.gridCandETFFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCandETFFiles});
            // 
            // gridViewCandETFFiles
            // 
            this.gridViewCandETFFiles.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCandETFFiles.GridControl = this.gridCandETFFiles;
            this.gridViewCandETFFiles.Name = "gridViewCandETFFiles";
            this.gridViewCandETFFiles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCandETFFiles.OptionsView.ShowGroupPanel = false;
            // 
            // teETFFileSearch
            // 
            this.teETFFileSearch.Location = new System.Drawing.Point(12, 31);
            this.teETFFileSearch.Name = "teETFFileSearch";
            this.teETFFileSearch.Properties.NullText = "输入代码/名称完成搜索";
            this.teETFFileSearch.Size = new System.Drawing.Size(272, 20);
            this.teETFFileSearch.StyleController = this.layoutControl1;
            this.teETFFileSearch.TabIndex = 0;
            // 
            // btFeeSet
            // 
            this.btFeeSet.Location = new System.Drawing.Point(160, 510);
            this.btFeeSet.MaximumSize = new System.Drawing.Size(60, 22);
            this.btFeeSet.MinimumSize = new System.Drawing.Size(60, 22);
            this.btFeeSet.Name = "btFeeSet";
            this.btFeeSet.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btFeeSet.Size = new System.Drawing.Size(60, 22);
            this.btFeeSet.StyleController = this.layoutControl1;
            this.btFeeSet.TabIndex = 3;
            this.btFeeSet.Text = "利润试算";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.layoutControlGroup1,
            this.splitterItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1157, 544);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pnDock;
            this.layoutControlItem3.Location = new System.Drawing.Point(327, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(820, 534);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControl1;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem10.Location = new System.Drawing.Point(291, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(36, 534);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(36, 534);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(36, 534);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(286, 534);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(138, 479);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.teETFFileSearch;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(276, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lcPurRedList;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(85, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(85, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(73, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lcHelp;
            this.layoutControlItem7.Location = new System.Drawing.Point(158, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(118, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridCandETFFiles;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(276, 431);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btETFDiff;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 479);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.bt_ETFValue;
            this.layoutControlItem9.Location = new System.Drawing.Point(74, 479);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btFeeSet;
            this.layoutControlItem4.Location = new System.Drawing.Point(148, 479);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btOneClickArbitrage;
            this.layoutControlItem5.Location = new System.Drawing.Point(212, 479);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(286, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 534);
            // 
            // DockFundHedgeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "DockFundHedgeView";
            this.Size = new System.Drawing.Size(1157, 544);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCandETFFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCandETFFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teETFFileSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
