/*
 * Hosts three history-query views (ordinary, margin and option accounts) on the tabs of tpMarket,
 * all built around one shared presenter and served by one set of date pickers, query and export
 * buttons, a record-count label and a single progress window. A query click reads the dates, opens
 * the progress window for the selected tab and calls that view's DoQuery. Progress and completion
 * come back through the views' events; completion closes the window, re-enables the buttons and
 * refreshes the count only if the same tab and data page are still shown. A one-second timer
 * cancels stale first-page queries. Logout events hide tabs and close the page once none is left,
 * and Disposed stops the timer, unsubscribes and cancels the selected tab's query.
 */
using System;
using Jallazo.Common.Mvp;
using System.Threading;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.MyAsset.historyQry;

namespace Jallazo.MyAsset
{
    using Jallazo.Framework.Layout;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 历史信息查询
    /// </summary>
    public partial class HistoryDataQryView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created in the constructor and handed to all three views in initGui, so they share it.
        /// </summary>
        private HistoryDataQryPresenter presenter;
        /// <summary>
        /// Used only to close this page once every account tab has been hidden by logouts.
        /// </summary>
        private readonly Jallazo.Framework.Layout.IAppLayoutManager LayoutManager;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread; it is
        /// created once in the Load handler.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// These three views are created in initGui during construction and each fills its own tab
        /// page; the handlers still guard some uses against null.
        /// </summary>
        private Jallazo.MyAsset.historyQry.HistoryStockDataView hstyStockView = null;
        private Jallazo.MyAsset.historyQry.HistoryCreditDataView hstyCreditView = null;
        private Jallazo.MyAsset.historyQry.HistoryOptionDataView hstyOptionView = null;
        /// <summary>
        /// Null when no window is open; ShowProgressForm closes any earlier window first, so at
        /// most one exists at a time.
        /// </summary>
        private Jallazo.Framework.CommonPart.HistoryQueryProgressForm progressForm;
        /// <summary>
        /// 0 = stock, 1 = credit, 2 = option, -1 = none: the tab that opened the current progress
        /// window. It picks the view a cancel goes to and the completion that closes the window;
        /// CloseProgressForm does not reset it.
        /// </summary>
        private int _progressViewKind = -1;

        /// <summary>
        /// 最近一次进度回调累计的已加载条数
        /// </summary>
        private int _lastLoadedCount;

        /// <summary>
        /// 无查询结果时复位显示（勿用「0条记录」一直挂着）
        /// </summary>
        private const string RecordCountEmptyText = "记录数：-- 条";

        /// <summary>
        /// 首页查询超时秒数
        /// </summary>
        private const int QueryFirstPageTimeoutSeconds = 60;

        /// <summary>
        /// 发起查询时各视图所在的数据页
        /// </summary>
        private int _stockQryPage = -1;
        /// <summary>
        /// Each stays -1 until a query is accepted on its view; IsShowingQueriedPage compares these
        /// with the view's SelectedDataPageIndex.
        /// </summary>
        private int _creditQryPage = -1;
        private int _optionQryPage = -1;


        //时间类型
        private enum TimePeriodType
        {
            /// <summary>
            /// 本周
            /// </summary>
            ThisWeek,

            /// <summary>
            /// 本月
            /// </summary>
            ThisMonth,

            /// <summary>
            /// 前3个月
            /// </summary>
            PastThreeMonths,

            /// <summary>
            /// 前6个月
            /// </summary>
            PastSixMonths
        }

        /// <summary>
        /// If no radio item is selected, the switch in RgQryDatePeriod_SelectedIndexChanged keeps
        /// this value, so the first date range is this week.
        /// </summary>
        private TimePeriodType curTimePeriod = TimePeriodType.ThisWeek;

        /// <summary>
        /// InitializeComponent must run before initGui, because initGui adds the views to tab pages
        /// that it creates.
        /// </summary>
        public HistoryDataQryView(IAppLayoutManager layoutManager)
        {
            InitializeComponent();
            LayoutManager = layoutManager;
            presenter = new HistoryDataQryPresenter();
            // This subscription keeps the control referenced by the handler until
            // HistoryDataQryView_Disposed removes it.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);

            // Besides building the views, this fills the date pickers for the default period.
            initGui();

            this.Load += HistoryDataQryView_Load;
            this.Disposed += HistoryDataQryView_Disposed;
            
        }

        /// <summary>
        /// The null check keeps a second Load from creating another timer; ticks come every 1000
        /// ms.
        /// </summary>
        private void HistoryDataQryView_Load(object sender, EventArgs e)
        {
            if (timer == null)
            {
                timer = new System.Timers.Timer();
                timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                timer.Interval = 1000;
                timer.Start();
            }
        }

        /// <summary>
        /// For each view, cancels a query that is unfinished, has PageLocate equal to 1 and was
        /// clicked more than QueryFirstPageTimeoutSeconds ago; a click 61 seconds back gives 61
        /// &gt; 60 and cancels. Runs on the timer's pool thread.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (hstyStockView != null && !hstyStockView.IsCurQryFinished && hstyStockView.PageLocate == 1
                && (DateTime.Now - hstyStockView.TmLastQryClicked).TotalSeconds > QueryFirstPageTimeoutSeconds)
            {
                hstyStockView.CancelQuery();
            }
            if (hstyCreditView != null && !hstyCreditView.IsCurQryFinished && hstyCreditView.PageLocate == 1
                && (DateTime.Now - hstyCreditView.TmLastQryClicked).TotalSeconds > QueryFirstPageTimeoutSeconds)
            {
                hstyCreditView.CancelQuery();
            }
            if (hstyOptionView != null && !hstyOptionView.IsCurQryFinished && hstyOptionView.PageLocate == 1
                && (DateTime.Now - hstyOptionView.TmLastQryClicked).TotalSeconds > QueryFirstPageTimeoutSeconds)
            {
                hstyOptionView.CancelQuery();
            }
        }

        /// <summary>
        /// 消息通知：账号退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == Common.AppAssetType.PtAccount)
            {
                pgStock.PageVisible = false;
                hstyStockView.Logout();
            }
            else if (e.LogoutedAccountType == Common.AppAssetType.RzrqAccount)
            {
                pgCredit.PageVisible = false;
                hstyCreditView.Logout();
            }
            else if (e.LogoutedAccountType == Common.AppAssetType.QqAccount)
            {
                pgOption.PageVisible = false;
                hstyOptionView.Logout();
            }

            // With all three tabs hidden nothing is left to show, so the whole page is closed.
            if (!pgStock.PageVisible && !pgCredit.PageVisible && !pgOption.PageVisible)
            {
                LayoutManager.ClosePage("资产", "历史信息查询");
            }
            RefreshRecordCountFromCurrentPage();
        }

        /// <summary>
        /// Shows only tabs with a logged-in account: stock needs a non-empty user id, while credit
        /// and option also need IsProductAccount to be true. The selection prefers stock, then
        /// credit, then option; with none logged in the selection is left unchanged.
        /// </summary>
        public void MenuCommand_OnViewLoad()
        {
            //存在正确登陆数据时，才加载对应页面
            bool hasLoginedStockAccount = !string.IsNullOrEmpty(Global.LoginedStockUserId);
            bool hasLoginedCreditAccount = !string.IsNullOrEmpty(Global.LoginedCreditUserId) && LoginAccountManager.Default.IsProductAccount(Common.AppAssetType.RzrqAccount, Global.LoginedCreditUserIdAll);
            bool hasLoginedOptionAccount = !string.IsNullOrEmpty(Global.LoginedOptionUserId) && LoginAccountManager.Default.IsProductAccount(Common.AppAssetType.QqAccount, Global.LoginedOptionUserIdAll);

            pgStock.PageVisible = hasLoginedStockAccount;
            pgCredit.PageVisible = hasLoginedCreditAccount;
            pgOption.PageVisible = hasLoginedOptionAccount;

            if (hasLoginedStockAccount)
            {
                tpMarket.SelectedPage = pgStock;
                // The stock view gets the IsProductAccount result for its own page visibility.
                hstyStockView.UpdatePageVisible(LoginAccountManager.Default.IsProductAccount(Common.AppAssetType.PtAccount, Global.LoginedStockUserIdAll));
            }
            else if (hasLoginedCreditAccount)
                tpMarket.SelectedPage = pgCredit;
            else if (hasLoginedOptionAccount)
                tpMarket.SelectedPage = pgOption;

            RefreshRecordCountFromCurrentPage();
        }



        /// <summary>
        /// All three views receive the same presenter instance.
        /// </summary>
        private void initGui()
        {
            hstyStockView = new HistoryStockDataView(presenter);
            hstyStockView.Dock = DockStyle.Fill;
            this.pgStock.Controls.Add(hstyStockView);


            hstyCreditView = new HistoryCreditDataView(presenter);
            hstyCreditView.Dock = DockStyle.Fill;
            this.pgCredit.Controls.Add(hstyCreditView);

            hstyOptionView = new HistoryOptionDataView(presenter);
            hstyOptionView.Dock = DockStyle.Fill;
            this.pgOption.Controls.Add(hstyOptionView);

            this.BackColor = AppConstantString.AppGridBackColor;

            deQryDateBegin.BackColor = AppConstantString.AppGridBackColor;
            deQryDateEnd.BackColor = AppConstantString.AppGridBackColor;
            rgQryDatePeriod.BackColor = AppConstantString.AppGridBackColor;

            sbReqQry.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            sbReqExport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            rgQryDatePeriod.SelectedIndexChanged += RgQryDatePeriod_SelectedIndexChanged;
            sbReqQry.MouseClick += SbReqQry_MouseClick;
            sbReqExport.MouseClick += SbReqExport_MouseClick;

            // Called directly with null arguments so the date pickers hold the range of the
            // current period before the first query.
            RgQryDatePeriod_SelectedIndexChanged(null, null);

            hstyStockView.CurQryFinished += HstyStockView_CurQryFinished;
            hstyCreditView.CurQryFinished += HstyCreditView_CurQryFinished;
            hstyOptionView.CurQryFinished += HstyOptionView_CurQryFinished;
            // One handler serves all three views, so _lastLoadedCount holds the latest count from
            // whichever view reported last.
            hstyStockView.QueryProgress += OnQueryProgress;
            hstyCreditView.QueryProgress += OnQueryProgress;
            hstyOptionView.QueryProgress += OnQueryProgress;
            hstyStockView.SelectedDataPageChanged += HstyStockView_SelectedDataPageChanged;
            hstyCreditView.SelectedDataPageChanged += HstyCreditView_SelectedDataPageChanged;
            hstyOptionView.SelectedDataPageChanged += HstyOptionView_SelectedDataPageChanged;

            // Subscribed last, after every view exists, since the handler reads all three views.
            tpMarket.SelectedPageChanged += TpMarket_SelectedPageChanged;
        }

        /// <summary>
        /// 标签页切换：切换查询按钮状态并刷新记录数
        /// </summary>
        private void TpMarket_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // The buttons follow the finished state of the newly shown view, so a query still
            // running on one tab does not block querying another tab.
            if (tpMarket.SelectedPage == pgStock)
            {
                if (hstyStockView.IsCurQryFinished)
                {
                    sbReqQry.Enabled = true;
                    sbReqExport.Enabled = true;
                }
                else
                {
                    sbReqQry.Enabled = false;
                    sbReqExport.Enabled = false;
                }
            }
            else if (tpMarket.SelectedPage == pgCredit)
            {
                if (hstyCreditView.IsCurQryFinished)
                {
                    sbReqQry.Enabled = true;
                    sbReqExport.Enabled = true;
                }
                else
                {
                    sbReqQry.Enabled = false;
                    sbReqExport.Enabled = false;
                }
            }
            else if (tpMarket.SelectedPage == pgOption)
            {
                if (hstyOptionView.IsCurQryFinished)
                {
                    sbReqQry.Enabled = true;
                    sbReqExport.Enabled = true;
                }
                else
                {
                    sbReqQry.Enabled = false;
                    sbReqExport.Enabled = false;
                }
            }

            RefreshRecordCountFromCurrentPage();
        }

        /// <summary>
        /// Data-page changes on a hidden tab are ignored; the count refreshes when that tab is
        /// selected again.
        /// </summary>
        private void HstyStockView_SelectedDataPageChanged(object sender, EventArgs e)
        {
            if (tpMarket.SelectedPage == pgStock)
                RefreshRecordCountFromCurrentPage();
        }

        private void HstyCreditView_SelectedDataPageChanged(object sender, EventArgs e)
        {
            if (tpMarket.SelectedPage == pgCredit)
                RefreshRecordCountFromCurrentPage();
        }

        private void HstyOptionView_SelectedDataPageChanged(object sender, EventArgs e)
        {
            if (tpMarket.SelectedPage == pgOption)
                RefreshRecordCountFromCurrentPage();
        }

        /// <summary>
        /// Passes viewKind 2 with the view's error text. The buttons are re-enabled here only if
        /// this tab is shown; otherwise TpMarket_SelectedPageChanged enables them on return,
        /// because IsCurQryFinished is then true.
        /// </summary>
        private void HstyOptionView_CurQryFinished(object sender, EventArgs e)
        {
            FinishQueryProgressUi(2, hstyOptionView.TakeLastQueryError());
            if (tpMarket.SelectedPage == pgOption)
            {
                this.BeginInvoke(new Action(() => { sbReqQry.Enabled = true; sbReqExport.Enabled = true; }));
            }
        }

        /// <summary>
        /// Same as the option handler, with viewKind 1 for the credit view.
        /// </summary>
        private void HstyCreditView_CurQryFinished(object sender, EventArgs e)
        {
            FinishQueryProgressUi(1, hstyCreditView.TakeLastQueryError());
            if (tpMarket.SelectedPage == pgCredit)
            {
                this.BeginInvoke(new Action(() => { sbReqQry.Enabled = true; sbReqExport.Enabled = true; }));
            }
        }

        /// <summary>
        /// Same as the option handler, with viewKind 0 for the stock view.
        /// </summary>
        private void HstyStockView_CurQryFinished(object sender, EventArgs e)
        {
            FinishQueryProgressUi(0, hstyStockView.TakeLastQueryError());
            if (tpMarket.SelectedPage == pgStock)
            {
                this.BeginInvoke(new Action(() => { sbReqQry.Enabled = true; sbReqExport.Enabled = true; }));
            }
        }

        private void OnQueryProgress(object sender, Jallazo.Framework.CommonPart.HistoryQueryProgressEventArgs e)
        {
            // Stored before the window check, so the count is recorded even when no progress
            // window is open.
            _lastLoadedCount = e.LoadedCount;

            if (progressForm == null || progressForm.IsDisposed)
                return;

            progressForm.UpdateProgress(e.CurrentPage, e.TotalPages, e.LoadedCount);
        }

        /// <summary>
        /// Any earlier window is closed and the loaded count reset before the new window is tied to
        /// the selected tab.
        /// </summary>
        private void ShowProgressForm(string title)
        {
            CloseProgressForm();
            _lastLoadedCount = 0;
            // Nested ternary: stock tab 0, credit tab 1, option tab 2, any other page -1.
            _progressViewKind = tpMarket.SelectedPage == pgStock ? 0 : tpMarket.SelectedPage == pgCredit ? 1 : tpMarket.SelectedPage == pgOption ? 2 : -1;

            progressForm = new Jallazo.Framework.CommonPart.HistoryQueryProgressForm();
            progressForm.SetQueryTitle(title);
            progressForm.CancelRequested += ProgressForm_CancelRequested;

            // FindForm returns null when the control has no parent form; the window is then
            // centered without an owner.
            var ownerForm = this.FindForm();
            if (ownerForm != null)
                progressForm.ShowCentered(ownerForm);
            else
                progressForm.ShowCentered(null);
        }

        /// <summary>
        /// With _progressViewKind at -1 no view is cancelled.
        /// </summary>
        private void ProgressForm_CancelRequested(object sender, EventArgs e)
        {
            // Cancel goes to the view whose query opened the progress window.
            if (_progressViewKind == 0)
                hstyStockView.CancelQuery();
            else if (_progressViewKind == 1)
                hstyCreditView.CancelQuery();
            else if (_progressViewKind == 2)
                hstyOptionView.CancelQuery();
        }

        /// <summary>
        /// 查询结束后的界面处理
        /// </summary>
        /// <param name="viewKind">0：普通账户，1：两融账户，2：期权账户</param>
        /// <param name="errorMsg">错误信息</param>
        private void FinishQueryProgressUi(int viewKind, string errorMsg)
        {
            // Completion can arrive off the UI thread, so the call re-posts itself with the same
            // arguments and returns.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => FinishQueryProgressUi(viewKind, errorMsg)));
                return;
            }

            // The progress window of this query closes on success, error and cancel alike, before
            // any message box.
            if (viewKind == _progressViewKind)
                CloseProgressForm();

            // True only for the tab and data page captured when the query started; e.g. a stock
            // query started on data page 2 (_stockQryPage = 2) while the user now views page 3
            // gives false, and the label is left alone.
            bool showingThisResult = IsShowingQueriedPage(viewKind);

            // On error the count goes back to the empty text and a message box shows the text; the
            // return skips the refresh.
            if (!string.IsNullOrEmpty(errorMsg))
            {
                if (showingThisResult)
                    SetRecordCount(0);

                MessageBox.Show(errorMsg, "查询提示");
                return;
            }

            if (showingThisResult)
                RefreshRecordCountFromCurrentPage();
        }

        /// <summary>
        /// Any viewKind other than 0, 1 or 2 yields false.
        /// </summary>
        private bool IsShowingQueriedPage(int viewKind)
        {
            if (viewKind == 0)
                return tpMarket.SelectedPage == pgStock && hstyStockView.SelectedDataPageIndex == _stockQryPage;
            else if (viewKind == 1)
                return tpMarket.SelectedPage == pgCredit && hstyCreditView.SelectedDataPageIndex == _creditQryPage;
            else if (viewKind == 2)
                return tpMarket.SelectedPage == pgOption && hstyOptionView.SelectedDataPageIndex == _optionQryPage;
            else
                return false;
        }

        /// <summary>
        /// 直接显示传入的记录数；空记录复位为初始提示，避免「记录数：0条」长期占位
        /// </summary>
        private void SetRecordCount(int count)
        {
            // 25 gives "记录数：25条"; 0 or a negative value gives RecordCountEmptyText.
            ct_sli_countOfRecords.Text = count > 0
                ? $"记录数：{count}条"
                : RecordCountEmptyText;
        }

        /// <summary>
        /// 从当前标签页对应的视图读取记录数并刷新
        /// </summary>
        private void RefreshRecordCountFromCurrentPage()
        {
            // Checked before InvokeRequired so nothing is posted to a control that is already
            // disposed.
            if (this.IsDisposed)
                return;

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(RefreshRecordCountFromCurrentPage));
                return;
            }

            // Stays 0 when no known tab is selected, which SetRecordCount shows as the empty text.
            int count = 0;
            if (tpMarket.SelectedPage == pgStock && hstyStockView != null)
                count = hstyStockView.GetCurrentRowCount();
            else if (tpMarket.SelectedPage == pgCredit && hstyCreditView != null)
                count = hstyCreditView.GetCurrentRowCount();
            else if (tpMarket.SelectedPage == pgOption && hstyOptionView != null)
                count = hstyOptionView.GetCurrentRowCount();

            SetRecordCount(count);
        }

        /// <summary>
        /// Returns at once when no window is open or it is already disposed.
        /// </summary>
        private void CloseProgressForm()
        {
            if (progressForm == null || progressForm.IsDisposed)
                return;

            var form = progressForm;
            // The field is cleared before closing, so any call made while CloseByCode runs sees
            // null and returns, and a later query gets a fresh window.
            progressForm = null;
            // Unsubscribed so a cancel raised while the window closes no longer reaches this
            // control.
            form.CancelRequested -= ProgressForm_CancelRequested;

            // 使用保护性关闭，防止关闭时因控件已释放而抛异常
            try
            {
                form.CloseByCode();
            }
            catch
            {
                // 忽略关闭异常，避免影响主界面流程
            }
        }

        /// <summary>
        /// Only the selected tab's view exports; button state is not changed here.
        /// </summary>
        private void SbReqExport_MouseClick(object sender, MouseEventArgs e)
        {
            if (tpMarket.SelectedPage == pgStock)
            {
                hstyStockView.DoExport();
            }
            else if (tpMarket.SelectedPage == pgCredit)
            {
                hstyCreditView.DoExport();
            }
            else if (tpMarket.SelectedPage == pgOption)
            {
                hstyOptionView.DoExport();
            }
        }

     
        /// <summary>
        /// 发送查询请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SbReqQry_MouseClick(object sender, MouseEventArgs e)
        {
            // Both buttons stay disabled until DoQuery rejects the query or the view's
            // CurQryFinished handler runs.
            sbReqQry.Enabled = false;
            sbReqExport.Enabled = false;

            DateTime mDateBegin;
            DateTime mDateEnd;
            // Convert.ToDateTime returns DateTime.MinValue when EditValue is null.
            mDateBegin = Convert.ToDateTime(deQryDateBegin.EditValue);
            mDateEnd = Convert.ToDateTime(deQryDateEnd.EditValue);
            // 发起查询时，优先采用当前页对应的业务视图标题
            if (tpMarket.SelectedPage == pgStock)
            {
                // The window opens before DoQuery so progress and completion events raised during
                // the call find it.
                ShowProgressForm(hstyStockView.GetCurrentQueryTitle());
                // Captured before DoQuery but stored only when the query is accepted, so a
                // rejected query keeps the previous mark.
                int qryPage = hstyStockView.SelectedDataPageIndex;
                if (!hstyStockView.DoQuery(mDateBegin, mDateEnd))
                {
                    CloseProgressForm();
                    sbReqQry.Enabled = true;
                    sbReqExport.Enabled = true;
                }
                else
                {
                    _stockQryPage = qryPage;
                    // Shows the empty text until completion refreshes the real count.
                    SetRecordCount(0);
                }
            }
            else if (tpMarket.SelectedPage == pgCredit)
            {
                ShowProgressForm(hstyCreditView.GetCurrentQueryTitle());
                int qryPage = hstyCreditView.SelectedDataPageIndex;
                if (!hstyCreditView.DoQuery(mDateBegin, mDateEnd))
                {
                    CloseProgressForm();
                    sbReqQry.Enabled = true;
                    sbReqExport.Enabled = true;
                }
                else
                {
                    _creditQryPage = qryPage;
                    SetRecordCount(0);
                }
            }
            else if (tpMarket.SelectedPage == pgOption)
            {
                ShowProgressForm(hstyOptionView.GetCurrentQueryTitle());
                int qryPage = hstyOptionView.SelectedDataPageIndex;
                if (!hstyOptionView.DoQuery(mDateBegin, mDateEnd))
                {
                    CloseProgressForm();
                    sbReqQry.Enabled = true;
                    sbReqExport.Enabled = true;
                }
                else
                {
                    _optionQryPage = qryPage;
                    SetRecordCount(0);
                }
            }
        }

        /// <summary>
        /// 加载当前查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RgQryDatePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 to 3 follows the order of the radio items; any other index, such as -1,
            // leaves curTimePeriod unchanged.
            switch (rgQryDatePeriod.SelectedIndex)
            {
                case 0:
                    curTimePeriod = TimePeriodType.ThisWeek;
                    break;
                case 1:
                    curTimePeriod = TimePeriodType.ThisMonth;
                    break;
                case 2:
                    curTimePeriod = TimePeriodType.PastThreeMonths;
                    break;
                case 3:
                    curTimePeriod = TimePeriodType.PastSixMonths;
                    break;
            }

            // The end date is the current moment, time of day included.
            deQryDateBegin.EditValue = GetTimeStartByType();
            deQryDateEnd.EditValue = DateTime.Now;
        }

        /// <summary>
        /// 设置时间的起始时间
        /// </summary>
        /// <returns></returns>
        private DateTime GetTimeStartByType()
        {
            // ThisWeek and ThisMonth keep the current time of day; the two longer periods start at
            // midnight on the first of a month.
            DateTime mDateTimeNow = DateTime.Now;
            int iWeek = 0;
            DateTime mTime;
            switch (curTimePeriod)
            {
                //本周 
                case TimePeriodType.ThisWeek:
                    // Format "d" gives the enum's numeric value, Sunday 0 to Saturday 6; Sunday is
                    // raised to 7 so the week starts on Monday. Wednesday gives 3 and AddDays(-2),
                    // which is Monday; Sunday gives AddDays(-6).
                    iWeek = Convert.ToInt32(mDateTimeNow.DayOfWeek.ToString("d")); // 返回的天数 ，星期天 为 0 。
                    //星期天 例外 
                    if (mDateTimeNow.DayOfWeek == DayOfWeek.Sunday)
                    {
                        iWeek = 7;
                    }
                    return mDateTimeNow.AddDays(1 - iWeek);
                case TimePeriodType.ThisMonth:
                    // On day 17, AddDays(-16) lands on day 1 of the same month.
                    return mDateTimeNow.AddDays(-mDateTimeNow.Day + 1);
                case TimePeriodType.PastThreeMonths:
                    mTime = DateTime.Now;
                    // Parsing the formatted string drops the day and the time, leaving midnight on
                    // the 1st of the current month.
                    mTime = DateTime.Parse(mTime.ToString("yyyy-MM-01"));
                    // Minus 2 months covers the current month and the two before it; in month 5
                    // the start is the 1st of month 3.
                    return mTime.AddMonths(-2);
                case TimePeriodType.PastSixMonths:
                    mTime = DateTime.Now;
                    mTime = DateTime.Parse(mTime.ToString("yyyy-MM-01"));
                    // Minus 5 months covers six calendar months; in month 5 the start is the 1st
                    // of month 12 of the previous year.
                    return mTime.AddMonths(-5);
                default:
                    return mDateTimeNow;
            }
        }

        private void HistoryDataQryView_Disposed(object sender, EventArgs e)
        {
            // The timer is stopped and released before the logout handler is removed, so no
            // further ticks reach the views.
            timer?.Stop();
            timer?.Dispose();
            timer = null;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;

            // 视图销毁时，关闭进度窗口并请求取消当前页的后台查询
            CloseProgressForm();

            // Only the selected tab's view is asked to cancel; queries on the other tabs are not
            // cancelled here.
            if (tpMarket.SelectedPage == pgStock)
                hstyStockView?.CancelQuery();
            else if (tpMarket.SelectedPage == pgCredit)
                hstyCreditView?.CancelQuery();
            else if (tpMarket.SelectedPage == pgOption)
                hstyOptionView?.CancelQuery();
        }

        /// <summary>
        /// BeginInvoke lets callers on any thread request a tab; indexes 0, 1 and 2 match the order
        /// in which the Designer adds the stock, credit and option pages. Other asset types leave
        /// the selection unchanged.
        /// </summary>
        public void SetUpShowPage(AppAssetType mAssetType)
        {
            this.BeginInvoke(new Action(() => {
                switch (mAssetType)
                {
                    case AppAssetType.PtAccount:
                        tpMarket.SelectedPageIndex = 0;
                        break;
                    case AppAssetType.RzrqAccount:
                        tpMarket.SelectedPageIndex = 1;
                        break;
                    case AppAssetType.QqAccount:
                        tpMarket.SelectedPageIndex = 2;
                        break;
                }
            }));
        }
    }
}
