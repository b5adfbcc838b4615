/*
 * Lists candidate ETFs in a DevExpress grid inside a dockable control and shows an IOPV column and
 * premium and discount profit columns for each row. A background thread started on Load checks a
 * flag every 3 seconds; instrument updates raise the flag, and the thread then reloads the master
 * list candETFFilesSrc through the presenter and copies it into the grid on the UI thread.
 * Scrolling and filtering compare the rows now visible with subETFCalcInsts and ask the presenter
 * to subscribe or unsubscribe only the difference. When calculation data arrives,
 * NtfyCQCETFCalcUpdated recomputes IOPV and profits for the rows shown. A fund-account logout
 * drops the presenter, the next VisibleChanged builds a new one, and disposal stops the loop and
 * unsubscribes. A double-click or Enter opens a FundHedgeActionView page in the dock container
 * unless a page with the same name is already there.
 */
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class DockFundHedgeView : UserControl, IDockFundHedgeView<DockFundHedgePresenter>
    {
        #region 成员部分

        /// <summary>
        /// Sits between the grid and a List&lt;AppEtfInstrumentData&gt; that is cleared and
        /// refilled in place. Most methods cast DataSource back to that list type, so anything
        /// assigned to it must stay a List&lt;AppEtfInstrumentData&gt;.
        /// </summary>
        private BindingSource bsETFFiles;

        /// <summary>
        /// Filled by InitETFFileAreaGui with one column per entry of its format table, in the same
        /// order. Indexes 2 and 3 are therefore the two profit columns.
        /// </summary>
        private GridColumn[] gcETFFiles;

        /// <summary>
        /// Runs doUpdateETFFiles. It is a background thread, so it does not keep the process alive;
        /// it stops when isStop is set.
        /// </summary>
        private Thread uptETFFiles;

        /// <summary>
        /// 是否停止更新
        /// </summary>
        private bool isStop;

        /// <summary>
        /// 行情是否更新
        /// </summary>
        private bool isETFEstProfitUpdated;

        /// <summary>
        /// Set by Instance_updateETFInstruments. The polling loop clears it only after
        /// updateETFFiles actually loads data, so an empty result is retried on the next pass.
        /// </summary>
        private bool isETFFilesUpdated = false;

        /// <summary>
        /// Master copy of the candidate list as returned by the presenter. The grid's own list is
        /// rebuilt from it on each reload and each filter keystroke, so a prefix filter never loses
        /// rows. DoCalcCandETFFileEstProfit also iterates over it directly.
        /// </summary>
        private readonly List<AppEtfInstrumentData> candETFFilesSrc = new List<AppEtfInstrumentData>(5000);

        #endregion 成员部分

        /// <summary>
        /// Used on logout to close the page registered under the two titles passed to ClosePage.
        /// </summary>
        private IAppLayoutManager LayoutManager;

        /// <summary>
        /// Hosts the per-ETF FundHedgeActionView pages and receives the same presenter through
        /// Register. It is created in InitGui and added to pnDock.
        /// </summary>
        private DockContainerVw dockContainerVw;
        /// <summary>
        /// Kept so repeated clicks reuse one window. A new one is built only when none exists or
        /// the previous one has been disposed.
        /// </summary>
        private OneClickArbitrageForm oneClickArbitrageForm;
        private CalcProfitForm calcProfitForm;

        /// <summary>
        /// Marks that subscriptions must be rebuilt, either because a new presenter was created or
        /// because an attempt came while not logged in. The background loop consumes it once
        /// Global.CQCStockLogind is true.
        /// </summary>
        private bool needSubETF = false;
        /// <summary>
        /// The ETFs currently subscribed through the visible-row comparison. It is replaced
        /// wholesale after each comparison and cleared on logout, together with disposing the
        /// presenter.
        /// </summary>
        private readonly List<AppEtfInstrumentData> subETFCalcInsts = new List<AppEtfInstrumentData>(100);

        private HelpWebForm webFrm;

        /// <summary>
        /// Null between a fund-account logout and the next VisibleChanged. Callers either test for
        /// null or use the null-conditional operator.
        /// </summary>
        public DockFundHedgePresenter presenter { get; set; }

        /// <summary>
        /// Static, so it serialises doDynamicSubETFCalc across every instance of this view, not
        /// just this one.
        /// </summary>
        static readonly object locker = new object();

        /// <summary>
        /// InitGui has to run after InitializeComponent because it configures designer-created
        /// controls. The presenter is not created here but in FundHedgeView_Load. The two
        /// application-wide account handlers attached here are removed again in
        /// FundHedgeView_Disposed.
        /// </summary>
        public DockFundHedgeView(IAppLayoutManager layoutManager)
        {
            InitializeComponent();

            InitGui();

            this.LayoutManager = layoutManager;
            this.Load += new System.EventHandler(this.FundHedgeView_Load);
            this.Disposed += new System.EventHandler(this.FundHedgeView_Disposed);
            this.VisibleChanged += FundHedgeView_VisibleChanged;

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Node changes matter only for the fund account. The trade pages are cleared and reloaded
        /// on the UI thread; other account types are ignored.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.FundAccount)
                return;
            MethodInvoker mi = () =>
            {
                dockContainerVw.CleareTradeVwGui();
                dockContainerVw.RunLoad();
            };
            this.UpdateGuiByInvoker(mi);
        }

        /// <summary>
        /// On fund-account logout the presenter is disposed and dropped first, and the subscription
        /// record is emptied with it. GUI cleanup is then marshalled to the UI thread. A fresh
        /// presenter appears only on the next VisibleChanged.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.FundAccount)
            {
                if (null != this.presenter)
                {
                    this.presenter.Dispose();
                    this.presenter = null;
                    subETFCalcInsts.Clear();
                }
                MethodInvoker mi = () =>
                {
                    this.DoClearGuiCache();
                };
                this.UpdateGuiByInvoker(mi);
            }
        }

        /// <summary>
        /// Empties the dock container pages and then closes the page named by the two strings
        /// through the layout manager.
        /// </summary>
        private void DoClearGuiCache()
        {
            this.DisposeGuiDataSource();
            this.LayoutManager.ClosePage("普通", "ETF套利");
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide, but this handler acts only when the
        /// presenter is null, which happens after a logout. Zeroing IOPV makes CustomDrawCell show
        /// "-" instead of stale numbers until new calculation data arrives. needSubETF makes the
        /// background loop resubscribe the visible rows.
        /// </summary>
        private void FundHedgeView_VisibleChanged(object sender, System.EventArgs e)
        {
            if (null == this.presenter)
            {
                this.presenter = new DockFundHedgePresenter();
                presenter.RegisterVw(this);
                dockContainerVw.Register(presenter);
                var candETFFilesAllSub = (List<AppEtfInstrumentData>)bsETFFiles.DataSource;
                for (int i=0, count = candETFFilesAllSub.Count; i < count; i++)
                {
                    candETFFilesAllSub[i].IOPV = 0;
                    candETFFilesAllSub[i].YiJiaLiRun = 0;
                    candETFFilesAllSub[i].ZheJiaLiRun = 0;
                }
                needSubETF = true;
            }
        }

        private void DisposeGuiDataSource()
        {
            this.dockContainerVw.ClearGui();
        }

        /// <summary>
        /// isStop is set first so the polling loop ends after its current sleep. The rows are
        /// unsubscribed while the presenter is still set; clearing the presenter before that would
        /// turn the unsubscribe into a no-op.
        /// </summary>
        private void FundHedgeView_Disposed(object sender, System.EventArgs e)
        {
            this.isStop = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            doUnsubETFCalcFromCQC();
            this.presenter = null;
        }

        /// <summary>
        /// 更新候选ETF
        /// </summary>
        private bool updateETFFiles()
        {
            // Called on the UI thread from Load and on the background thread from
            // doUpdateETFFiles. It returns false when there is no presenter or the list is null or
            // empty, which leaves the caller's flag set for a retry. The master list is replaced
            // before the UI delegate copies it into the grid's list.
            var newData = this.presenter?.GetCandETFFiles();
            if (newData != null && newData.Count > 0)
            {
                candETFFilesSrc.Clear();
                candETFFilesSrc.AddRange(newData);
                MethodInvoker mi = () =>
                {
                    var baseData = (List<AppEtfInstrumentData>)bsETFFiles.DataSource;
                    baseData.Clear();
                    baseData.AddRange(candETFFilesSrc);

                    this.gridViewCandETFFiles.RefreshData();
                };
                // The two callers run on different threads. Invoke blocks, so the grid already
                // holds the new rows before the subscribe call below.
                if (this.InvokeRequired)
                    this.Invoke(mi);
                else
                    mi();
                // The first 50 master-list entries go straight to the presenter, whatever their
                // visibility. With 120 candidates, entries 0 through 49 are subscribed.
                doSubETFCalcFromCQC(candETFFilesSrc.Take(50).ToList());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Thin wrapper that does nothing while the presenter is null.
        /// </summary>
        private void doSubETFCalcFromCQC(List<AppEtfInstrumentData> files)
        {
            this.presenter?.SubETFCalcFromCQC(files);
        }

        /// <summary>
        /// 计算动态订阅
        /// </summary>
        private void doDynamicSubETFCalc()
        {
            // Reached from grid scroll and search events on the UI thread, and queued by the
            // background loop through BeginInvoke.
            lock (locker)
            {
                try
                {
                    // While not logged in, the request is only flagged. The background loop
                    // re-queues it within 3 seconds after login is seen.
                    if (!Global.CQCStockLogind) //没登录状态的处理
                    {
                        needSubETF = true;
                        return;
                    }

                    List<AppEtfInstrumentData> currentSubETFCalcInsts = new List<AppEtfInstrumentData>();
                    // Walks row handles from the top visible row to RowCount - 1 and keeps those
                    // the view does not report as Hidden. Rows scrolled above the top are never
                    // considered.
                    int toprowIndex = this.gridViewCandETFFiles.TopRowIndex;
                    int rcount = this.gridViewCandETFFiles.RowCount;

                    //仅订阅可见行
                    for (int i = toprowIndex; i < rcount; i++)
                    {
                        if (this.gridViewCandETFFiles.IsRowVisible(i) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden)
                        {
                            continue;
                        }

                        //ETF信息
                        object rVal = this.gridViewCandETFFiles.GetRow(i);
                        // Handles without a data row yield null and are skipped.
                        if (rVal != null)
                        {
                            AppEtfInstrumentData m = (AppEtfInstrumentData)rVal;
                            currentSubETFCalcInsts.Add(m);
                        }
                    }
                    // When no row is visible, for example when a filter matched nothing, the
                    // method returns and leaves both the subscriptions and the record unchanged.
                    if (currentSubETFCalcInsts.Count <= 0)
                        return;

                    //Except
                    List<AppEtfInstrumentData> unsubETFs = subETFCalcInsts.Except(currentSubETFCalcInsts).ToList();
                    List<AppEtfInstrumentData> subETFs = currentSubETFCalcInsts.Except(subETFCalcInsts).ToList();

                    //让cqc取消订阅
                    presenter?.UnsubETFCalcFromCQC(unsubETFs);

                    //让cqc订阅
                    presenter?.SubETFCalcFromCQC(subETFs);
                    // The record becomes exactly the visible set, which is the baseline for the
                    // next comparison; in the example above it becomes {B,C,D}.
                    subETFCalcInsts.Clear();
                    subETFCalcInsts.AddRange(currentSubETFCalcInsts);
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// 取消订阅
        /// </summary>
        private void doUnsubETFCalcFromCQC()
        {
            // Unsubscribes every row currently in the grid's list through the presenter.
            List<AppEtfInstrumentData> candETFFiles = (List<AppEtfInstrumentData>)this.bsETFFiles.DataSource;
            this.presenter?.UnsubETFCalcFromCQC(candETFFiles);
        }

        /// <summary>
        /// Creates the presenter, registers this view and the dock container with it and fills the
        /// grid synchronously. Only then does it start the polling thread, so the thread's first
        /// pass finds a populated list.
        /// </summary>
        private void FundHedgeView_Load(object sender, System.EventArgs e)
        {
            this.presenter = new DockFundHedgePresenter();
            presenter.RegisterVw(this);
            dockContainerVw.Register(presenter);
            this.loadFeeCfg();
            this.updateETFFiles();

            //开启读取线程
            uptETFFiles = new Thread(doUpdateETFFiles);
            uptETFFiles.IsBackground = true;
            uptETFFiles.Start();
        }

        /// <summary>
        /// Polls every 3 seconds until isStop is set. needSubETF is cleared before the BeginInvoke
        /// so each pass queues at most one request; doDynamicSubETFCalc sets the flag again if
        /// login has been lost meanwhile.
        /// </summary>
        private void doUpdateETFFiles()
        {
            while (!isStop)
            {
                if (this.isETFFilesUpdated)
                {
                    if (this.updateETFFiles())
                    {
                        this.isETFFilesUpdated = false;
                    }
                }

                if (needSubETF && Global.CQCStockLogind)
                {
                    needSubETF = false;
                    this.BeginInvoke((MethodInvoker)doDynamicSubETFCalc);
                }
                Thread.Sleep(3000);
            }
        }

        private void loadFeeCfg()
        {
        }

        #region 界面的部分

        /// <summary>
        /// Styles the tool buttons and attaches their handlers, then puts a new DockContainerVw
        /// into pnDock. It also subscribes to the application-wide ETF instrument update event,
        /// whose handler only raises a flag; the reload itself happens on the polling thread.
        /// </summary>
        private void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            layoutControlGroup1.GroupBordersVisible = false;
            this.InitETFFileAreaGui();

            btFeeSet.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btFeeSet.MouseClick += BtFeeSet_MouseClick;

            btOneClickArbitrage.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btOneClickArbitrage.MouseClick += BtOneClickArbitrage_MouseClick;

            btETFDiff.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btETFDiff.MouseClick += BtETFDiff_MouseClick;

            bt_ETFValue.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            bt_ETFValue.MouseClick += Bt_ETFValue_MouseClick;

            this.dockContainerVw = new DockContainerVw();
            this.dockContainerVw.Dock = DockStyle.Fill;
            this.pnDock.Controls.Add(dockContainerVw);

            InstrumentDataUpdatePresenter.Instance.updateETFInstruments += Instance_updateETFInstruments;
            this.lcHelp.Click += LcHelp_Click;
            this.lcPurRedList.Click += LcPurRedList_Click;

            this.gridViewCandETFFiles.RowCellStyle += GridViewCandETFFiles_RowCellStyle;
            this.gridViewCandETFFiles.CustomDrawCell += GridViewCandETFFiles_CustomDrawCell;
        }

        /// <summary>
        /// For the two profit columns and IOPV, a row whose IOPV is 0 displays "-" instead of its
        /// number. This covers rows reset in VisibleChanged and rows with no calculation data yet.
        /// Only the display text changes, so RowCellStyle still colours the cell by its actual
        /// value.
        /// </summary>
        private void GridViewCandETFFiles_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            AppEtfInstrumentData etfInst = this.gridViewCandETFFiles.GetRow(e.RowHandle) as AppEtfInstrumentData;
            if (new string[] { "YiJiaLiRun", "ZheJiaLiRun", "IOPV" }.Contains(e.Column.FieldName))
            {
                if (etfInst.IOPV == 0)
                    e.DisplayText = "-";
            }
        }

        /// <summary>
        /// Opens the modal ETF valuation dialog through doShowAllETFValues.
        /// </summary>
        private void Bt_ETFValue_MouseClick(object sender, MouseEventArgs e)
        {
            this.doShowAllETFValues();
        }

        /// <summary>
        /// Opens a fixed web page with the shell's default handler through Process.Start.
        /// </summary>
        private void LcPurRedList_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.broker.example/www/html/166/1.html");
        }

        /// <summary>
        /// Opens the guide PDF stored under the configured server path, which is the path followed
        /// by "/guide/ETF.pdf".
        /// </summary>
        private void LcHelp_Click(object sender, EventArgs e)
        {
            Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ETF.pdf");
        }
        /// <summary>
        /// Only flags the change; the polling thread reloads the list on its next 3-second pass.
        /// </summary>
        private void Instance_updateETFInstruments()
        {
            this.isETFFilesUpdated = true;
        }

        /// <summary>
        /// Uses the shared form instance, initialises it again with the current presenter on every
        /// click and restores it if minimised before showing it in front.
        /// </summary>
        private void BtETFDiff_MouseClick(object sender, MouseEventArgs e)
        {
            ETFMemberChangeForm.Instance.Init(presenter);
            if (ETFMemberChangeForm.Instance.WindowState == FormWindowState.Minimized)
            {
                ETFMemberChangeForm.Instance.WindowState = FormWindowState.Normal;
            }
            ETFMemberChangeForm.Instance.Show();
            ETFMemberChangeForm.Instance.BringToFront();
            ETFMemberChangeForm.Instance.SetFocusedETF(null);
        }

        /// <summary>
        /// Needs an ETF page to be open in the dock container and shows a message otherwise. The
        /// arbitrage form is reused unless missing or disposed, built with the current presenter,
        /// and gets the target ETF again on every click.
        /// </summary>
        private void BtOneClickArbitrage_MouseClick(object sender, MouseEventArgs e)
        {
            AppEtfInstrumentData currentETFInst = dockContainerVw.GetOpenedETF();
            if (currentETFInst == null)
            {
                MessageBox.Show("未选中ETF");
                return;
            }
            if (oneClickArbitrageForm == null || oneClickArbitrageForm.IsDisposed) {
                oneClickArbitrageForm = new OneClickArbitrageForm(presenter);
            }
            if (oneClickArbitrageForm.WindowState == FormWindowState.Minimized)
            {
                oneClickArbitrageForm.WindowState = FormWindowState.Normal;
            }
            oneClickArbitrageForm.SetTargetETF(currentETFInst);
            oneClickArbitrageForm.Show();
            oneClickArbitrageForm.BringToFront();
        }

        /// <summary>
        /// Opens a new fee settings dialog modally on each click.
        /// </summary>
        private void BtFeeSet_MouseClick(object sender, MouseEventArgs e)
        {
            var dlg = new FundHedgeSetFrm();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Binds the grid to a fresh list and then builds its columns from a table, replacing the
        /// columns created by the designer.
        /// </summary>
        private void InitETFFileAreaGui()
        {
            this.teETFFileSearch.BackColor = AppConstantString.AppGridBackColor;
            this.teETFFileSearch.KeyUp += TeETFFileSearch_KeyUp;

            bsETFFiles = new BindingSource();
            // Capacity 5000 matches the master list. This list instance is what other methods
            // clear and refill in place.
            bsETFFiles.DataSource = new List<AppEtfInstrumentData>(5000);
            gridCandETFFiles.DataSource = bsETFFiles;

            // Each entry holds a field name, a caption and a numeric format; an empty format keeps
            // the default display. With "f2" the value 12.3456 shows as 12.35, and with "f4" it
            // shows as 12.3456.
            Tuple<string, string, string>[] gridCollFormat = new Tuple<string, string, string>[] {
                Tuple.Create("ETFSecurityID","代码",""),
                Tuple.Create("ETFSecurityName","名称",""),
                Tuple.Create("YiJiaLiRun","溢价利润","f2"),
                Tuple.Create("ZheJiaLiRun","折价利润","f2"),
                Tuple.Create("IOPV","IOPV","f4")
            };
            this.gridViewCandETFFiles.Columns.Clear();
            this.gcETFFiles = new GridColumn[gridCollFormat.Length];
            for (int i = 0; i < gridCollFormat.Length; i++)
            {
                gcETFFiles[i] = new GridColumn();
                this.gridViewCandETFFiles.Columns.Add(gcETFFiles[i]);
                gcETFFiles[i].Visible = true;
                gcETFFiles[i].OptionsColumn.AllowEdit = false;

                gcETFFiles[i].FieldName = gridCollFormat[i].Item1;
                gcETFFiles[i].Caption = gridCollFormat[i].Item2;
                if (!string.IsNullOrEmpty(gridCollFormat[i].Item3))
                {
                    gcETFFiles[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gcETFFiles[i].DisplayFormat.FormatString = gridCollFormat[i].Item3;
                }

                // Indexes 2 and 3 are the YiJiaLiRun and ZheJiaLiRun entries of the table, so
                // reordering the table means updating these indexes.
                if (i==2 || i==3)
                {
                    gcETFFiles[i].AppearanceHeader.Font= new Font("Tahoma", 9F, (System.Drawing.FontStyle.Underline));
                    gcETFFiles[i].AppearanceHeader.Options.UseFont = true;
                    gcETFFiles[i].ToolTip = "试算利润不扣除税费";
                }

                gcETFFiles[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gcETFFiles[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            this.gridViewCandETFFiles.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridCandETFFiles.MouseDoubleClick += GridCandETFFiles_MouseDoubleClick;

            // Scrolling changes the visible rows, which drives the subscription comparison.
            this.gridViewCandETFFiles.TopRowChanged += GridViewCandETFFiles_TopRowChanged;

            // Runs last so the shared grid styling applies to the columns just built.
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCandETFFiles);
        }

        /// <summary>
        /// Every change of the top row recomputes which ETFs are subscribed.
        /// </summary>
        private void GridViewCandETFFiles_TopRowChanged(object sender, EventArgs e)
        {

            doDynamicSubETFCalc();
        }

        /// <summary>
        /// Does nothing new when a page with the row's display name already exists in the dock
        /// container. Otherwise it opens a new action page that shares this view's presenter.
        /// </summary>
        private void GridCandETFFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AppEtfInstrumentData rowData = this.GetSelectedRowData();
            if (rowData == null)
            {
                MessageBox.Show("发生错误.");
                return;
            }

            if (this.SelectedETFBasketPage(rowData.ETFDispName))
            {
                return;
            }

            FundHedgeActionView view = new FundHedgeActionView(this.presenter);
            view.SetTarget(rowData);
            this.AddETFBasketPage(view);
        }

        private void AddETFBasketPage(FundHedgeActionView view)
        {
            this.dockContainerVw.AddDynamicDock(view);
        }

        /// <summary>
        /// Returns null when nothing is selected, when the handle is negative, when the mapping
        /// gives a negative index, or when any step throws. The handle is a position in the view,
        /// and after sorting it can map to a different index in the list.
        /// </summary>
        private AppEtfInstrumentData GetSelectedRowData()
        {
            AppEtfInstrumentData selData = null;
            try
            {
                if (this.gridViewCandETFFiles.SelectedRowsCount > 0)
                {
                    int sel = this.gridViewCandETFFiles.GetSelectedRows()[0];
                    if (sel >= 0)
                    {
                        int rSel = gridViewCandETFFiles.GetDataSourceRowIndex(sel);
                        if (rSel >= 0)
                        {
                            selData = (bsETFFiles.DataSource as List<AppEtfInstrumentData>)[rSel];
                        }
                    }
                }
            }
            catch
            {
            }
            return selData;
        }

        /// <summary>
        /// Current prefix filter on ETFSecurityID; an empty string means no filter. Typing sets it,
        /// and Enter with an empty box or a failed lookup clears it. doUpdateETFEstPrft also reads
        /// it.
        /// </summary>
        private string uplitEtfFileName = "";

        /// <summary>
        /// Enter looks up a row and opens its page; any other key re-filters the grid by prefix.
        /// </summary>
        private void TeETFFileSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //有搜索关键词时 定位
                if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
                {
                    uplitEtfFileName = "";
                    return;
                }

                // The code column is tried before the name column, and the first column that gives
                // a match wins.
                string[] vCols = new string[] { "ETFSecurityID", "ETFSecurityName" };
                string searchStr = this.teETFFileSearch.Text;
                bool isLocated = false;
                for (int i = 0; i < vCols.Length; i++)
                {
                    int locIndex = this.gridViewCandETFFiles.LocateByValue(vCols[i], searchStr);
                    // Int32.MinValue is the value treated here as "no match".
                    if (locIndex != Int32.MinValue)
                    {
                        // The old focused row is unselected so that only the located row is
                        // selected, because GetSelectedRowData reads the first selected row.
                        int oSel = this.gridViewCandETFFiles.FocusedRowHandle;
                        this.gridViewCandETFFiles.UnselectRow(oSel);
                        this.gridViewCandETFFiles.FocusedRowHandle = locIndex;
                        this.gridViewCandETFFiles.SelectRow(locIndex);
                        isLocated = true;
                        break;
                    }
                }
                // A failed lookup clears the prefix, but the grid's list keeps whatever rows it
                // currently shows.
                if (!isLocated)
                {
                    uplitEtfFileName = "";
                    return;
                }
                // From here on the code follows the same open-or-reuse steps as the double-click
                // handler.
                AppEtfInstrumentData rowData = this.GetSelectedRowData();
                if (rowData == null)
                {
                    MessageBox.Show("发生错误.");
                    return;
                }

                if (this.SelectedETFBasketPage(rowData.ETFDispName))
                {
                    return;
                }

                FundHedgeActionView view = new FundHedgeActionView(this.presenter);
                view.SetTarget(rowData);
                this.AddETFBasketPage(view);
                return;
            }
            // For keys other than Enter, the box text becomes the prefix.
            if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
            {
                uplitEtfFileName = "";
            }
            else
            {
                uplitEtfFileName = this.teETFFileSearch.Text;
            }
            // 未使用回车 uplit中搜索
            if (string.IsNullOrEmpty(uplitEtfFileName))
            {
                // The grid list is rebuilt from the master list on each keystroke. Prefix "51"
                // keeps IDs starting with "51", and deleting back to empty restores every row.
                var baseData = (List<AppEtfInstrumentData>)bsETFFiles.DataSource;
                baseData.Clear();
                baseData.AddRange(candETFFilesSrc);
                this.gridViewCandETFFiles.RefreshData();
            }
            else
            {
                var baseData = (List<AppEtfInstrumentData>)bsETFFiles.DataSource;
                baseData.Clear();
                baseData.AddRange(candETFFilesSrc.Where(x => x.ETFSecurityID.StartsWith(uplitEtfFileName)));
                this.gridViewCandETFFiles.RefreshData();
            }
            // The set of visible rows has changed, so the subscriptions are compared again.
            doDynamicSubETFCalc();
        }

        /// <summary>
        /// True when the dock container already holds a page under this display name.
        /// </summary>
        private bool SelectedETFBasketPage(string dispName)
        {
            return this.dockContainerVw.HasDock(dispName);
        }

        /// <summary>
        /// 更新盈利
        /// </summary>
        private void doUpdateETFEstPrft()
        {
            // Checks every second; once DoCalcCandETFFileEstProfit raises the flag, the grid is
            // rebound on its UI thread. The binding source is replaced by the master list itself
            // or by a filtered copy from FindAll. The flag is cleared only after the blocking
            // Invoke returns.
            while (!isStop)
            {
                if (this.isETFEstProfitUpdated)
                {
                    MethodInvoker mi = () =>
                    {
                        // Focus and scroll position are captured before rebinding and restored
                        // afterwards, so the refresh does not jump the view back to the top.
                        int selOri = this.gridViewCandETFFiles.FocusedRowHandle;
                        var topIndex = gridViewCandETFFiles.TopRowIndex;
                        if (string.IsNullOrEmpty(uplitEtfFileName))
                        {
                            bsETFFiles.DataSource = candETFFilesSrc;
                            bsETFFiles.ResetBindings(false);
                        }
                        else
                        {
                            bsETFFiles.DataSource = candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(uplitEtfFileName));
                            bsETFFiles.ResetBindings(false);
                        }
                        this.gridViewCandETFFiles.SelectRow(selOri);
                        this.gridViewCandETFFiles.TopRowIndex = topIndex;
                    };
                    gridCandETFFiles.Invoke(mi);
                    this.isETFEstProfitUpdated = false;

                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 计算各个行情的ETF候选文件盈利
        /// </summary>
        private void DoCalcCandETFFileEstProfit()
        {
            // Waits while there is no presenter. Otherwise it recomputes both profits for every
            // master-list entry every 15 seconds and then raises the flag that doUpdateETFEstPrft
            // consumes.
            while (!this.isStop)
            {
                if (presenter == null)
                {
                    Thread.Sleep(1000);
                    continue;
                }

                //行情字典
                //key:code.exchange value:<卖1价格,买1价格>
                Dictionary<string, Tuple<double, double>> netPrices = new Dictionary<string, Tuple<double, double>>();
                // Maps "SecurityID.MemberExchangeID" to the pair (AskPrice1, BidPrice1), and the
                // first member seen for a key wins. Members with no cached market get no entry and
                // later contribute nothing.
                PresenterHelper.GetAllEtfMembers().ForEach(x =>
                {
                    //key: code.exchange
                    string key = x.SecurityID + "." + x.MemberExchangeID;
                    if (!netPrices.ContainsKey(key))
                    {
                        AppMarketData memMarket = PresenterHelper.FindCacheMarket(x.SecurityID, x.MemberExchangeID, true);
                        if (null != memMarket)
                        {
                            netPrices[key] = Tuple.Create(memMarket.AskPrice1, memMarket.BidPrice1);
                        }
                    }
                });

                //计算ETF候选文件
                foreach (var entry in this.candETFFilesSrc)
                {
                    // Rows that opt out get Double.MinValue in both profits. That value is below
                    // zero, so RowCellStyle colours them as down.
                    if (!entry.CalcEstHedgeProfit)
                    {
                        entry.ZheJiaLiRun = Double.MinValue;
                        entry.YiJiaLiRun = Double.MinValue;
                        continue;
                    }

                    double buymantotalvalue = 0, salemantotalvalue = 0;
                    double buycashValue = 0, salecashValue = 0;
                    double buytransfee = 0, saletransfee = 0;

                    double RightReturns_ETF_Buy = 0;
                    double RightReturns_ETF_Sell = 0;

                    double TransferFee_ETF_Create = 0;
                    double TransferFee_ETF_Redeem = 0;

                    //明细表
                    AppEtfBasketData[] bskData = PresenterHelper.GetTargetEtfBasket(entry);

                    // A null or empty basket leaves both member totals at 0, while the ETF side
                    // below is still computed.
                    if (bskData != null && bskData.Length > 0)
                    {
                        // A basket whose only member has that security ID gets the same sentinel
                        // values as an opted-out row.
                        if (bskData.Length == 1 && bskData[0].SecurityID == "159900")
                        {
                            //港股
                            entry.ZheJiaLiRun = Double.MinValue;
                            entry.YiJiaLiRun = Double.MinValue;
                            continue;
                        }

                        for (int j = 0; j < bskData.Length; j++)
                        {
                            AppEtfBasketData memData = bskData[j];
                            //必须现金替代
                            if (memData.ETFCurrenceReplaceStatus == '2' || memData.ETFCurrenceReplaceStatus == '4')
                            {
                                // That security ID on exchange '2' is excluded from the
                                // replacement totals.
                                if (memData.SecurityID == "159900" && memData.ExchangeID == '2')
                                {
                                    continue;
                                }

                                buymantotalvalue += memData.CreationReplaceAmount;
                                salemantotalvalue += memData.RedemptionReplaceAmount;
                            }
                            else
                            {
                                Tuple<double, double> quotePrice;
                                // A member without a quote in the map is left out of both value
                                // totals and all fees.
                                if (netPrices.TryGetValue((memData.SecurityID + "." + memData.MemberExchangeID), out quotePrice))
                                {
                                    // Buying uses ask 1 and selling uses bid 1. With volume 1000,
                                    // ask 10.02 and bid 10.00, buytotal is 10020 and saletotal is
                                    // 10000.
                                    double buytotal = memData.Volume * quotePrice.Item1;
                                    double saletotal = memData.Volume * quotePrice.Item2;

                                    #region 计算股票交易手续费

                                    // Members with exchange '1' use the SH rates and members with
                                    // exchange '2' use the SZ rates. When the ETF is on the other
                                    // exchange, Fee13 applies to both sides instead of Fee1 and
                                    // Fee2. Fee3 plus Fee7 on the buy side and Fee4 plus Fee8 on
                                    // the sell side are always added. Example: buytotal 10020 with
                                    // SHFee1 at 0.001 adds 10.02.
                                    if (memData.ExchangeID == '1')
                                    {
                                        //上海成分股
                                        if (entry.ExchangeID == '2')
                                        {
                                            //跨市场
                                            buytransfee += buytotal * FundHedgeFeeData.Instance.SHFee13;
                                            saletransfee += saletotal * FundHedgeFeeData.Instance.SHFee13;
                                        }
                                        else
                                        {
                                            buytransfee += buytotal * FundHedgeFeeData.Instance.SHFee1;
                                            saletransfee += saletotal * FundHedgeFeeData.Instance.SHFee2;
                                        }

                                        buytransfee += buytotal * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7);
                                        saletransfee += saletotal * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8);
                                    }
                                    else if (memData.ExchangeID == '2')
                                    {
                                        //深圳成分股
                                        if (entry.ExchangeID == '1')
                                        {
                                            //跨市场
                                            buytransfee += buytotal * FundHedgeFeeData.Instance.SZFee13;
                                            saletransfee += saletotal * FundHedgeFeeData.Instance.SZFee13;
                                        }
                                        else
                                        {
                                            buytransfee += buytotal * FundHedgeFeeData.Instance.SZFee1;
                                            saletransfee += saletotal * FundHedgeFeeData.Instance.SZFee2;
                                        }

                                        buytransfee += buytotal * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7);
                                        saletransfee += saletotal * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8);
                                    }

                                    #endregion 计算股票交易手续费

                                    // The member totals include only priced members plus the fixed
                                    // replacement amounts added above.
                                    buymantotalvalue += buytotal;
                                    salemantotalvalue += saletotal;
                                }
                            }
                        }
                    }
                    #region 计算ETF交易手续费

                    //申赎ETF费用
                    var quotePriceETF = PresenterHelper.FindCacheMarket(entry.ETFSecurityID, entry.ExchangeStr, true);
                    // Without an ETF quote, the ETF-side values and ETF fees all stay at 0.
                    if (quotePriceETF != null)
                    {
                        // These are the values of one creation unit at ask 1, bid 1 and the last
                        // price.
                        double buyValue = entry.CreationRedemptionUnit * quotePriceETF.AskPrice1;
                        double sellValue = entry.CreationRedemptionUnit * quotePriceETF.BidPrice1;
                        double cashetf = entry.CreationRedemptionUnit * quotePriceETF.LastPrice;

                        //上海
                        if (entry.ExchangeID == '1')
                        {
                            // Fee5 applies to the ask value and Fee6 to the bid value. Creation
                            // and redemption fees are the unit count per 1000 times Fee9 or Fee10,
                            // plus the last-price value times Fee11 or Fee12. Example: a unit of
                            // 1,000,000 gives 1000 × SHFee9 plus the last-price value × SHFee11.
                            RightReturns_ETF_Buy += buyValue * FundHedgeFeeData.Instance.SHFee5;
                            RightReturns_ETF_Sell += sellValue * FundHedgeFeeData.Instance.SHFee6;
                            //上海ETF 申赎过户费 和 经手费 (估算)
                            TransferFee_ETF_Create += entry.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee9 +
                                cashetf * FundHedgeFeeData.Instance.SHFee11;
                            TransferFee_ETF_Redeem += entry.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee10 +
                                cashetf * FundHedgeFeeData.Instance.SHFee12;
                        }
                        //深圳
                        else if (entry.ExchangeID == '2')
                        {
                            RightReturns_ETF_Buy += buyValue * FundHedgeFeeData.Instance.SZFee5;
                            RightReturns_ETF_Sell += sellValue * FundHedgeFeeData.Instance.SZFee6;
                            //深圳ETF 申赎过户费 和 经手费 (估算)
                            TransferFee_ETF_Create += entry.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee9 +
                                cashetf * FundHedgeFeeData.Instance.SZFee11;
                            TransferFee_ETF_Redeem += entry.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee10 +
                                cashetf * FundHedgeFeeData.Instance.SZFee12;
                        }
                        // An ETF on any exchange other than '1' or '2' still gets buy and sell
                        // values, with all its ETF fees left at zero.
                        buycashValue = buyValue;
                        salecashValue = sellValue;
                    }

                    #endregion 计算ETF交易手续费

                    // The discount profit adds the basket sold at bid and the cash component, then
                    // subtracts the ETF bought at ask and the fees. Example: 1,000,500 + 200 −
                    // 1,000,000 − 300 = 400.
                    entry.ZheJiaLiRun = salemantotalvalue + entry.EstimateCashComponent
                        - buycashValue - (RightReturns_ETF_Buy + saletransfee + TransferFee_ETF_Redeem);
                    // The premium profit is the ETF sold at bid, minus the basket bought at ask
                    // plus the cash component, minus the fees. Example: 1,002,000 − (1,000,000 +
                    // 500) − 600 = 900.
                    entry.YiJiaLiRun = salecashValue - (buymantotalvalue + entry.EstimateCashComponent)
                        - (RightReturns_ETF_Sell + buytransfee + TransferFee_ETF_Create);
                }
                // The entries are written on this thread directly; the flag lets
                // doUpdateETFEstPrft rebind the grid on the UI thread.
                this.isETFEstProfitUpdated = true;
                Thread.Sleep(15000);
            }

        }

        /// <summary>
        /// Public entry point for refreshing the grid from the latest calculation data; the work
        /// itself is queued onto the UI thread.
        /// </summary>
        public void NtfyCQCETFCalcUpdated()
        {
            doUpdateETFCalcMarket();
        }

        private void doUpdateETFCalcMarket()
        {
            // The early exit avoids queuing work at all. The test is repeated inside the delegate
            // because a logout can clear the presenter before the queued delegate runs.
            if (presenter == null)
            {
                return;
            }

            MethodInvoker mi = () =>
            {
                if (presenter == null)
                {
                    return;
                }
                // Keyed by ETFSecurityID + "." + ExchangeID. Rows with no entry keep their
                // previous IOPV and profits.
                var ETFCalcMarkets = presenter.GetCQCETFCalcData();
                var allShowMarkets = (List<AppEtfInstrumentData>)this.bsETFFiles.DataSource;
                double RightReturns_ETF_SH = 0;
                double RightReturns_ETF_SZ = 0;
                double TransferFee_ETF_SH_Create = 0;
                double TransferFee_ETF_SH_Redeem = 0;
                double TransferFee_ETF_SZ_Create = 0;
                double TransferFee_ETF_SZ_Redeem = 0;

                // Iterates the grid's current list, so rows hidden by the prefix filter are not
                // updated here.
                for (int i = 0; i < allShowMarkets.Count; i++)
                {
                    AppEtfInstrumentData etfInstrument = allShowMarkets[i];
                    JxETFCalculationData etfCalcMarket;
                    if (ETFCalcMarkets.TryGetValue(etfInstrument.ETFSecurityID+"."+etfInstrument.ExchangeID,out etfCalcMarket))
                    {
                        // The fee accumulators are reset for each row, so one row's fees never
                        // carry into the next.
                        RightReturns_ETF_SH = 0;
                        RightReturns_ETF_SZ = 0;
                        TransferFee_ETF_SH_Create = 0;
                        TransferFee_ETF_SH_Redeem = 0;
                        TransferFee_ETF_SZ_Create = 0;
                        TransferFee_ETF_SZ_Redeem = 0;

                        etfInstrument.IOPV = etfCalcMarket.IOPV;
                        double etfInstrumentCashAmount = 0;
                        double etfInstrumentBuyAmount = 0;
                        // BuyPriceType picks the basket and ETF amounts for buying: 'J' uses the
                        // Last amounts, '>' uses B1 and ETFBuyAmount, and 'C' or any other value
                        // uses S1 and ETFSellAmount. The results are written back into
                        // etfCalcMarket.
                        switch (FundHedgeFeeData.Instance.BuyPriceType)
                        {
                            case 'J':
                                etfCalcMarket.BasketBuyAmountSH = etfCalcMarket.BasketAmountSHLast + etfCalcMarket.BasketAmountSHCreation;
                                etfCalcMarket.BasketBuyAmountSZ = etfCalcMarket.BasketAmountSZLast+ etfCalcMarket.BasketAmountSZCreation;
                                etfCalcMarket.BasketBuyAmountBJ = etfCalcMarket.BasketAmountBJLast + etfCalcMarket.BasketAmountBJCreation;
                                etfInstrumentBuyAmount = etfCalcMarket.ETFLastAmount;
                                break;

                            case 'C':
                            default:
                                etfCalcMarket.BasketBuyAmountSH = etfCalcMarket.BasketAmountSHS1 + etfCalcMarket.BasketAmountSHCreation;
                                etfCalcMarket.BasketBuyAmountSZ = etfCalcMarket.BasketAmountSZS1 + etfCalcMarket.BasketAmountSZCreation;
                                etfCalcMarket.BasketBuyAmountBJ = etfCalcMarket.BasketAmountBJS1 + etfCalcMarket.BasketAmountBJCreation;
                                etfInstrumentBuyAmount = etfCalcMarket.ETFSellAmount;
                                break;

                            case '>':
                                etfCalcMarket.BasketBuyAmountSH = etfCalcMarket.BasketAmountSHB1 + etfCalcMarket.BasketAmountSHCreation;
                                etfCalcMarket.BasketBuyAmountSZ = etfCalcMarket.BasketAmountSZB1 + etfCalcMarket.BasketAmountSZCreation;
                                etfCalcMarket.BasketBuyAmountBJ = etfCalcMarket.BasketAmountBJB1 + etfCalcMarket.BasketAmountBJCreation;
                                etfInstrumentBuyAmount = etfCalcMarket.ETFBuyAmount;
                                break;
                        }
                        // SellPriceType defaults differently from the buy side: 'C' uses S1, 'J'
                        // uses Last, and '>' or any other value uses B1 with ETFBuyAmount.
                        switch (FundHedgeFeeData.Instance.SellPriceType)
                        {
                            case 'C':
                                etfCalcMarket.BasketSellAmountSH = etfCalcMarket.BasketAmountSHS1 + etfCalcMarket.BasketAmountSHRedemption;
                                etfCalcMarket.BasketSellAmountSZ = etfCalcMarket.BasketAmountSZS1 + etfCalcMarket.BasketAmountSZRedemption;
                                etfCalcMarket.BasketSellAmountBJ = etfCalcMarket.BasketAmountBJS1 + etfCalcMarket.BasketAmountBJRedemption;
                                etfInstrumentCashAmount = etfCalcMarket.ETFSellAmount;
                                break;

                            case 'J':
                                etfCalcMarket.BasketSellAmountSH = etfCalcMarket.BasketAmountSHLast + etfCalcMarket.BasketAmountSHRedemption;
                                etfCalcMarket.BasketSellAmountSZ = etfCalcMarket.BasketAmountSZLast + etfCalcMarket.BasketAmountSZRedemption;
                                etfCalcMarket.BasketSellAmountBJ = etfCalcMarket.BasketAmountBJLast + etfCalcMarket.BasketAmountBJRedemption;
                                etfInstrumentCashAmount = etfCalcMarket.ETFLastAmount;
                                break;

                            case '>':
                            default:
                                etfCalcMarket.BasketSellAmountSH = etfCalcMarket.BasketAmountSHB1 + etfCalcMarket.BasketAmountSHRedemption;
                                etfCalcMarket.BasketSellAmountSZ = etfCalcMarket.BasketAmountSZB1 + etfCalcMarket.BasketAmountSZRedemption;
                                etfCalcMarket.BasketSellAmountBJ = etfCalcMarket.BasketAmountBJB1 + etfCalcMarket.BasketAmountBJRedemption;
                                etfInstrumentCashAmount = etfCalcMarket.ETFBuyAmount;
                                break;
                        }
                        // The totals sum the SH, SZ and BJ parts; for example 600,000 + 300,000 +
                        // 100,000 gives 1,000,000.
                        etfCalcMarket.BasketBuyAmount = etfCalcMarket.BasketBuyAmountSH + etfCalcMarket.BasketBuyAmountSZ + etfCalcMarket.BasketBuyAmountBJ;
                        etfCalcMarket.BasketSellAmount = etfCalcMarket.BasketSellAmountSH + etfCalcMarket.BasketSellAmountSZ + etfCalcMarket.BasketSellAmountBJ;

                        //计算申赎费用
                        if (etfInstrument.ExchangeID == '1')
                        {
                            // For an ETF with ExchangeID '1', the SH rates feed that exchange's
                            // fee accumulators. The structure matches the estimate loop: Fee5 and
                            // Fee6 on the ETF amounts, and per-1000-unit Fee9 or Fee10 plus the
                            // last amount times Fee11 or Fee12.
                            var basketBuyAmountSH = etfCalcMarket.BasketBuyAmountSH;
                            var SHFee1 = FundHedgeFeeData.Instance.SHFee1;
                            var basketBuyAmountSZ = etfCalcMarket.BasketBuyAmountSZ;
                            var basketBuyAmountBJ = etfCalcMarket.BasketBuyAmountBJ;
                            var SHFee13 = FundHedgeFeeData.Instance.SHFee13;
                            var basketBuyAmount = etfCalcMarket.BasketBuyAmount;
                            var SHFee3 = FundHedgeFeeData.Instance.SHFee3;
                            var SHFee7 = FundHedgeFeeData.Instance.SHFee7;

                            var basketSellAmountSH = etfCalcMarket.BasketSellAmountSH;
                            var SHFee2 = FundHedgeFeeData.Instance.SHFee2;
                            var basketSellAmountSZ = etfCalcMarket.BasketSellAmountSZ;
                            var basketSellAmountBJ = etfCalcMarket.BasketSellAmountBJ;
                            var SHFee132 = FundHedgeFeeData.Instance.SHFee13;
                            var basketSellAmount = etfCalcMarket.BasketSellAmount;
                            var SHFee4 = FundHedgeFeeData.Instance.SHFee4;
                            var SHFee8 = FundHedgeFeeData.Instance.SHFee8;

                            //证管费 上海ETF
                            RightReturns_ETF_SH += etfInstrumentBuyAmount * FundHedgeFeeData.Instance.SHFee5;
                            RightReturns_ETF_SH += etfInstrumentCashAmount * FundHedgeFeeData.Instance.SHFee6;
                            //上海ETF 申赎过户费 和 经手费 (估算)
                            TransferFee_ETF_SH_Create += etfInstrument.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee9 +
                                etfCalcMarket.ETFLastAmount * FundHedgeFeeData.Instance.SHFee11;

                            TransferFee_ETF_SH_Redeem += etfInstrument.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee10 +
                                etfCalcMarket.ETFLastAmount * FundHedgeFeeData.Instance.SHFee12;
                        }
                        //深圳证管
                        else if (etfInstrument.ExchangeID == '2')
                        {
                            // For an ETF with ExchangeID '2', the same structure is applied with
                            // the SZ rates.
                            var basketBuyAmountSZ = etfCalcMarket.BasketBuyAmountSZ;
                            var SZFee1 = FundHedgeFeeData.Instance.SZFee1;
                            var basketBuyAmountSH = etfCalcMarket.BasketBuyAmountSH;
                            var basketBuyAmountBJ = etfCalcMarket.BasketBuyAmountBJ;
                            var SZFee13 = FundHedgeFeeData.Instance.SZFee13;
                            var basketBuyAmount = etfCalcMarket.BasketBuyAmount;
                            var SZFee3 = FundHedgeFeeData.Instance.SZFee3;
                            var SZFee7 = FundHedgeFeeData.Instance.SZFee7;

                            var basketSellAmountSZ = etfCalcMarket.BasketSellAmountSZ;
                            var SZFee2 = FundHedgeFeeData.Instance.SZFee2;
                            var basketSellAmountSH = etfCalcMarket.BasketSellAmountSH;
                            var basketSellAmountBJ = etfCalcMarket.BasketSellAmountBJ;
                            var SZFee133 = FundHedgeFeeData.Instance.SZFee13;
                            var basketSellAmount = etfCalcMarket.BasketSellAmount;
                            var SZFee4= FundHedgeFeeData.Instance.SZFee4;
                            var SZFee8 = FundHedgeFeeData.Instance.SZFee8;

                            //深证ETF 申赎证管
                            RightReturns_ETF_SZ += etfInstrumentBuyAmount * FundHedgeFeeData.Instance.SZFee5;
                            RightReturns_ETF_SZ += etfInstrumentCashAmount * FundHedgeFeeData.Instance.SZFee6;
                            //深圳ETF 申赎过户费 和 经手费 (估算)
                            TransferFee_ETF_SZ_Create += etfInstrument.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee9 +
                                etfCalcMarket.ETFLastAmount * FundHedgeFeeData.Instance.SZFee11;
                            TransferFee_ETF_SZ_Redeem += etfInstrument.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee10 +
                                etfCalcMarket.ETFLastAmount * FundHedgeFeeData.Instance.SZFee12;
                        }
                        // Both profits use only basket amounts, the cash component and ETF
                        // amounts; the fee accumulators above do not enter them, which matches the
                        // column tooltip. Example for the discount profit: 1,000,800 + 200 −
                        // 1,000,000 = 1,000.
                        etfInstrument.ZheJiaLiRun = etfCalcMarket.BasketSellAmount + etfCalcMarket.EstimateCashComponent
                                - etfInstrumentBuyAmount;
                        // Example for the premium profit: 1,002,000 − (1,000,000 + 500) = 1,500.
                        etfInstrument.YiJiaLiRun = etfInstrumentCashAmount
                                - (etfCalcMarket.BasketBuyAmount + etfCalcMarket.EstimateCashComponent);
                    }
                }
                // The grid is refreshed once, after all rows are updated.
                gridViewCandETFFiles.RefreshData();
            };
            // BeginInvoke returns at once, so the caller never waits for the grid update.
            this.BeginInvoke(mi);
        }

        /// <summary>
        /// The list view is created here, handed to the valuation dialog and disposed once the
        /// modal dialog closes.
        /// </summary>
        private void doShowAllETFValues()
        {
            ETFPurSecurityListVw_JiSiLu etfPurSecurityListVw_JiSiLu = new ETFPurSecurityListVw_JiSiLu();

            JSLETFValueForm jSLETFValueForm = new JSLETFValueForm(etfPurSecurityListVw_JiSiLu);
            jSLETFValueForm.ShowDialog();
            etfPurSecurityListVw_JiSiLu.Dispose();
        }
        #endregion 界面的部分

        /// <summary>
        /// Colours the name column and the two profit columns; other columns keep the default
        /// appearance.
        /// </summary>
        private void GridViewCandETFFiles_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            AppEtfInstrumentData d = this.gridViewCandETFFiles.GetRow(e.RowHandle) as AppEtfInstrumentData;
            if (d != null)
            {
                switch (e.Column.FieldName)
                {
                    case "ETFSecurityName":
                        e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                        break;

                    // Positive values get the up colour, negative values the down colour (the
                    // Double.MinValue sentinel included), and zero is shown in white.
                    case "YiJiaLiRun":
                        if (d.YiJiaLiRun > 0)
                        {
                            e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                        }
                        else if (d.YiJiaLiRun < 0)
                        {
                            e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.White;
                        }
                        break;

                    case "ZheJiaLiRun":
                        if (d.ZheJiaLiRun > 0)
                        {
                            e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                        }
                        else if (d.ZheJiaLiRun < 0)
                        {
                            e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.White;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Collapses or expands the left group and swaps the arrow image: index 1 when collapsed, 0
        /// when expanded. The dock container is then best-fitted to its new width.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            if (layoutControlGroup1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.labelControl1.ImageOptions.ImageIndex = 1;
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                labelControl1.ImageOptions.ImageIndex = 0;
                layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            dockContainerVw.doETFViewBestFit();
        }
        
    }
}
