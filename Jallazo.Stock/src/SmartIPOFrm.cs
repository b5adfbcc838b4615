/*
 * Lets a logged-in user sign up for, change and end a scheduled IPO subscription order, and browse
 * today's order logs, historical logs and upcoming issues. The form is the view half of a
 * presenter pair. The constructor builds the controls, wires the handlers, then creates
 * SmartIPOPresenter and registers itself with it. Button handlers check the input, ask for the
 * trading password where needed and call the presenter's Submit or Get methods. The presenter
 * answers through the public Update, Handle, Cancle and ShowErr methods, and each of them wraps
 * its work in a MethodInvoker passed to XtraGridHelper.UpdateGuiByInvoker. Shared state is small:
 * the period table indexed by the combo box, the last combo index, and three binding sources whose
 * DataSource the callbacks replace.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using DevExpress.Utils;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;
using System.Globalization;

namespace Jallazo.Stock {
    public partial class SmartIPOFrm : DevExpress.XtraEditors.XtraForm, IStockSmartIPOView<SmartIPOPresenter> {
        /// <summary>
        /// Required by the view interface; assigned once in the constructor and disposed when the
        /// form closes.
        /// </summary>
        public SmartIPOPresenter presenter { get; set; }

        /// <summary>
        /// Day counts matched by index to the cbeTotalDays items set in the designer (一年, 半年, 三个月,
        /// 一个月, 一周). For example, selected index 2 gives 90. Reordering either list without the
        /// other breaks every lookup done with SelectedIndex.
        /// </summary>
        private List<int> periodDays = new List<int>() { 365, 180, 90, 30, 7 };
        /// <summary>
        /// Last order the presenter delivered through UpdateIPOOrder; null when there is none.
        /// </summary>
        private IPOAppointment_GetOrderData curIPOOrder = null;

        /// <summary>
        /// Created in initGrids with an element type as DataSource, so the grids know their columns
        /// before any data arrives; the Update callbacks later swap in real lists.
        /// </summary>
        BindingSource bsDayOrderLogs, bsHstOrderLogs, bsUpcomingStocks;
        GridColumn[] gcDayOrderLogs, gcHstOrderLogs, gcUpcomingStocks;

        /// <summary>
        /// Combo index seen last, so that only a real change of period enables the modify button.
        /// </summary>
        int lastTotalDaysID = 0;

        /// <summary>
        /// The order matters. initGui uses designer controls, so InitializeComponent must run
        /// first, and it does not touch the presenter, which is created afterwards.
        /// </summary>
        public SmartIPOFrm() {
            InitializeComponent();
            initGui();

            presenter = new SmartIPOPresenter();
            presenter.RegisterVw(this);
            
            // Data loading waits for Shown rather than running in the constructor, so the login
            // check can hide the form first.
            this.Shown += SmartIPOFrm_Shown;
            this.FormClosing += SmartIPOFrm_FormClosing;
            // Logging out closes the form, which in turn disposes the presenter through
            // FormClosing.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            CommonControlStyleManage.SetFormSizConst(this, this.Size);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e) {
            this.Close();
        }

        /// <summary>
        /// After this the presenter is disposed, so no further presenter calls should come from the
        /// form.
        /// </summary>
        private void SmartIPOFrm_FormClosing(object sender, FormClosingEventArgs e) {
            presenter.Dispose();
        }

        /// <summary>
        /// Without a logged-in mobile number the form is hidden, not closed, and nothing is
        /// requested. Otherwise three loads start: the current order, the quota and today's logs.
        /// Upcoming issues load on tab selection and history loads on the query button.
        /// </summary>
        private void SmartIPOFrm_Shown(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(Global.LoginedMobileNo)) {
                MessageBox.Show("请先登录手机号.");
                this.Hide();
                return;
            }
            presenter.GetMyIPOOrder();
            presenter.GetMyIPOQuota();
            presenter.GetIPOOrderTdyLogs();
        }

        private void initGui() {
            XtraGridHelper.InitAppFormGUI(this);
            
            XtraGridHelper.InitAppGridViewGUI(this.gridViewDayIPOOrders);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewHistoryOrders);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewUpcomingStocks);

            this.teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
            this.teTriggerTime.EditValueChanged += TeTriggerTime_EditValueChanged;

            // Wraps the configured URL in href markup so that HyperlinkClick receives it as
            // e.Link.
            this.hllcContract.Text = $"<href={AppConfig.Instance.IPOAppointmentContractUrl}>《jallazo智能单服务说明》</href>";

            this.initCbeTotalDays();
            
            this.smbtnSubmitIPOOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.smbtnSubmitIPOOrder.MouseClick += SmbtnSubmitIPOOrder_MouseClick;

            this.smbtnSubmitFilterChange.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.smbtnSubmitFilterChange.MouseClick += SmbtnSubmitFilterChange_MouseClick;

            this.smbtnDeleteIPOOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.smbtnDeleteIPOOrder.MouseClick += SmbtnDeleteIPOOrder_MouseClick;
            
            this.smbtnQryHistoryOrders.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.smbtnQryHistoryOrders.MouseClick += SmbtnQryHistoryOrders_MouseClick;

            this.smbtnRefreshOrders.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.smbtnRefreshOrders.MouseClick += SmbtnRefreshOrders_MouseClick;

            this.smbtnCancleAllOrders.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.smbtnCancleAllOrders.MouseClick += SmbtnCancleAllOrders_MouseClick;

            this.deQryStart.BackColor = AppConstantString.AppGridBackColor;
            this.deQryEnd.BackColor = AppConstantString.AppGridBackColor;
            // Default history range is the seven days ending today; this overrides the designer
            // dates.
            this.deQryStart.EditValue = DateTime.Today.AddDays(-7);
            this.deQryEnd.EditValue = DateTime.Today;

            // Only the upcoming-issues tab reacts to selection; see
            // TpnGrid_SelectedPageIndexChanged.
            this.tpnGrid.SelectedPageIndexChanged += TpnGrid_SelectedPageIndexChanged;

            initGrids();
        }

        /// <summary>
        /// The modify button starts disabled in the designer; any edit of the trigger time turns it
        /// on.
        /// </summary>
        private void TeTriggerTime_EditValueChanged(object sender, EventArgs e) {
            this.smbtnSubmitFilterChange.Enabled = true;
        }

        private void SmbtnSubmitFilterChange_MouseClick(object sender, MouseEventArgs e) {
            var sVal = this.teTriggerTime.Text;
            var dayVal = periodDays[cbeTotalDays.SelectedIndex];
            int aplyStock = this.ceAplyStock.Checked ? 1 : 0;
            int aplyBond = this.ceAplyBond.Checked ? 1 : 0;

            // The checks run in this order: trigger time inside trading hours, then at least one
            // of stock or bond chosen. Failing either shows a message and leaves the button
            // enabled.
            if (!DateTimeUty.IsTradingHour((DateTime)this.teTriggerTime.EditValue)) {
                MessageBox.Show("触发时间必须在交易时间内.");
                return;
            }

            if (aplyStock == 0 && aplyBond == 0) {
                MessageBox.Show("打新股或打新债至少要选择一个.");
                return;
            }

            // The time and period change and the stock/bond filter change go out as two separate
            // presenter calls. A cancelled password prompt sends neither and keeps the button
            // enabled, so the pending edit can be submitted again.
            if (!submitIPOOrderMdfy()) {
                return;
            }
            submitIPOOrderFilterMdfy();
            // Disabled only after both calls have been sent; HandleIPOOrderResult turns it back on
            // when a result reports failure.
            this.smbtnSubmitFilterChange.Enabled = false;
        }

        /// <summary>
        /// Cancels every row in today's log list, not just the selected rows. Until the first
        /// UpdateIPOOrderTodayLogs, the DataSource is still the Type set in initGrids, so the cast
        /// throws and the catch only logs the message.
        /// </summary>
        private void SmbtnCancleAllOrders_MouseClick(object sender, MouseEventArgs e) {
            try {
                var orderLogDatas = (List<IPOAppointment_OrderLogData>)bsDayOrderLogs.DataSource;
                var jobIDs = new List<int>();
                if (orderLogDatas != null && orderLogDatas.Count > 0) {
                    orderLogDatas.ForEach(x => { jobIDs.Add(x.id); });
                }
                // An empty or missing list sends no request at all.
                if (jobIDs.Count > 0) {
                    presenter.SubmitCancleIPOOrderLogs(jobIDs);
                }
            }
            catch (Exception ex) {
                TraceHelper.Default.Error(ex.Message);
            }
        }

        private void SmbtnRefreshOrders_MouseClick(object sender, MouseEventArgs e) {
            presenter.GetIPOOrderTdyLogs();
        }

        /// <summary>
        /// Runs on every switch to the upcoming tab, so the list is fetched again each time it is
        /// opened.
        /// </summary>
        private void TpnGrid_SelectedPageIndexChanged(object sender, EventArgs e) {
            if (this.tpnGrid.SelectedPage == this.tnpUpcomingStocks) {
                presenter.GetIPOUpcomingStocks();
            }
        }

        private void SmbtnQryHistoryOrders_MouseClick(object sender, MouseEventArgs e) {
            // Only the date part is sent, as eight digits year-month-day; the range is passed as
            // chosen, without comparing start and end.
            var startDate = ((DateTime)this.deQryStart.EditValue).ToString("yyyyMMdd");
            var endDate = ((DateTime)this.deQryEnd.EditValue).ToString("yyyyMMdd");
            presenter.GetIPOOrderHtyLogs(startDate, endDate);
        }

        private void SmbtnDeleteIPOOrder_MouseClick(object sender, MouseEventArgs e) {
            submitIPOOrderDelete();
        }

        /// <summary>
        /// Signing up requires the read-contract box and a trigger time inside trading hours; the
        /// password prompt comes last inside submitIPOOrder.
        /// </summary>
        private void SmbtnSubmitIPOOrder_MouseClick(object sender, MouseEventArgs e) {
            if (!this.ceReadContract.Checked) {
                MessageBox.Show("请先阅读《jallazo智能单服务说明》.");
                return;
            }
            if (!DateTimeUty.IsTradingHour((DateTime)this.teTriggerTime.EditValue)) {
                MessageBox.Show("触发时间必须在交易时间内.");
                return;
            }
            submitIPOOrder();
        }

        private void initCbeTotalDays() {
            this.cbeTotalDays.BackColor = AppConstantString.AppGridBackColor;
            this.cbeTotalDays.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // Records the designer's initial selection, so the first user change is compared
            // against it.
            this.lastTotalDaysID = this.cbeTotalDays.SelectedIndex;
            var start = DateTime.Today;
            var end = start.AddYears(1);
            // The initial label covers one calendar year from today, matching the 一年 default item.
            this.lcPeriods.Text = start.ToString("yyyy/MM/dd") + "-" + end.ToString("yyyy/MM/dd");
            // Default trigger time is 10:00 today; only the time part is shown, through the HH:mm
            // format.
            this.teTriggerTime.EditValue = start.AddHours(10);

            // Subscribed after the initial values are set, so setup does not run the handler.
            this.cbeTotalDays.SelectedIndexChanged += CbeTotalDays_SelectedIndexChanged;
        }

        private void initGrids() {
            // The same column list serves both the today and history grids. Each FieldName must
            // match a property name of IPOAppointment_OrderLogData, or the column stays empty.
            var columns = new Tuple<string, string>[] {
                new Tuple<string, string>("investorId", "客户号"),
                new Tuple<string, string>("shareholderId", "股东代码"),
                new Tuple<string, string>("onlineCode", "申购代码"),
                new Tuple<string, string>("onlineName", "申购名称"),
                new Tuple<string, string>("updateTime", "时间"),
                new Tuple<string, string>("tradingDay", "交易日"),
                new Tuple<string, string>("limitPrice", "委托价"),
                new Tuple<string, string>("volume", "数量"),
                new Tuple<string, string>("statusMsg", "状态"),
                new Tuple<string, string>("errorMsg", "结果"),
            };

            bsDayOrderLogs = new BindingSource();
            bsDayOrderLogs.DataSource = typeof(IPOAppointment_OrderLogData);
            gridDayIPOOrders.DataSource = bsDayOrderLogs;
            gridViewDayIPOOrders.Columns.Clear();
            gcDayOrderLogs = new GridColumn[columns.Length];

            // Columns are read-only and right-aligned; the multi-select set below does not change
            // what cancel-all sends.
            for (int i = 0; i < columns.Length; i++) {
                gcDayOrderLogs[i] = new GridColumn();
                gridViewDayIPOOrders.Columns.Add(gcDayOrderLogs[i]);
                gcDayOrderLogs[i].Visible = true;
                gcDayOrderLogs[i].OptionsColumn.AllowEdit = false;
                gcDayOrderLogs[i].FieldName = columns[i].Item1;
                gcDayOrderLogs[i].Caption = columns[i].Item2;

                gcDayOrderLogs[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gcDayOrderLogs[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            gridViewDayIPOOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewDayIPOOrders.OptionsSelection.MultiSelect = true;
            
            bsHstOrderLogs = new BindingSource();
            bsHstOrderLogs.DataSource = typeof(IPOAppointment_OrderLogData);
            gridHistoryOrders.DataSource = bsHstOrderLogs;
            gridViewHistoryOrders.Columns.Clear();
            gcHstOrderLogs = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++) {
                gcHstOrderLogs[i] = new GridColumn();
                gridViewHistoryOrders.Columns.Add(gcHstOrderLogs[i]);
                gcHstOrderLogs[i].Visible = true;
                gcHstOrderLogs[i].OptionsColumn.AllowEdit = false;
                gcHstOrderLogs[i].FieldName = columns[i].Item1;
                gcHstOrderLogs[i].Caption = columns[i].Item2;

                gcHstOrderLogs[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gcHstOrderLogs[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            gridViewHistoryOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewHistoryOrders.OptionsSelection.MultiSelect = true;

            // A separate column list for IPOAppointment_UpcomingSecurityData, reusing the same
            // local array variable.
            columns = new Tuple<string, string>[] {
                new Tuple<string, string>("securityId", "代码"),
                new Tuple<string, string>("securityName", "名称"),
                new Tuple<string, string>("onlineCode", "申购代码"),
                new Tuple<string, string>("marketType", "市场"),
                new Tuple<string, string>("onlineDate", "申购日期"),
                new Tuple<string, string>("purchasePrice", "发行价"),
                new Tuple<string, string>("purchaseUpLimit", "申购上限"),
            };
            bsUpcomingStocks = new BindingSource();
            bsUpcomingStocks.DataSource = typeof(IPOAppointment_UpcomingSecurityData);
            gridUpcomingStocks.DataSource = bsUpcomingStocks;
            gridViewUpcomingStocks.Columns.Clear();
            gcUpcomingStocks = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++) {
                gcUpcomingStocks[i] = new GridColumn();
                gridViewUpcomingStocks.Columns.Add(gcUpcomingStocks[i]);
                gcUpcomingStocks[i].Visible = true;
                gcUpcomingStocks[i].OptionsColumn.AllowEdit = false;
                gcUpcomingStocks[i].FieldName = columns[i].Item1;
                gcUpcomingStocks[i].Caption = columns[i].Item2;

                gcUpcomingStocks[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gcUpcomingStocks[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            gridViewUpcomingStocks.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewUpcomingStocks.OptionsSelection.MultiSelect = true;
        }

        private void CbeTotalDays_SelectedIndexChanged(object sender, EventArgs e) {
            // Enables modify only when the index really differs from the last one recorded, then
            // records the new index.
            if (this.lastTotalDaysID != this.cbeTotalDays.SelectedIndex) {
                this.lastTotalDaysID = this.cbeTotalDays.SelectedIndex;
                this.smbtnSubmitFilterChange.Enabled = true;
            }

            // The label always counts from today. For example, index 3 gives 30 days, so the label
            // shows today through today plus 30.
            var dayVal = periodDays[this.cbeTotalDays.SelectedIndex];
            var start = DateTime.Today;
            var end = start.AddDays(dayVal);
            this.lcPeriods.Text = start.ToString("yyyy/MM/dd") + "-" + end.ToString("yyyy/MM/dd");
        }

        private void hllcContract_HyperlinkClick(object sender, HyperlinkClickEventArgs e) {
            if (e.Link != null) {
                // Opens the link taken from the href markup built in initGui.
                Process.Start(e.Link);
            }
        }

        /// <summary>
        /// A null or deleted order switches to the unregistered layout: the sign-up group shows,
        /// and modify, delete, the filler and the grid tabs are hidden. Any other order shows the
        /// reverse layout and loads its values into the editors.
        /// </summary>
        public void UpdateIPOOrder(IPOAppointment_GetOrderData orderData) {
            var handler = new MethodInvoker(() => {
                curIPOOrder = orderData;
                if (orderData != null && !orderData.deleted) {
                    this.lcgUnRegister.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciSubmitMdfy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    this.lciDelete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.espFill.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    DateTime tgrTime, sdate, edate;
                    // A triggerTime that fails to parse leaves tgrTime at DateTime.MinValue, which
                    // is then written to the editor as is.
                    DateTime.TryParse(orderData.triggerTime, out tgrTime);
                    this.teTriggerTime.EditValue = tgrTime;

                    // Dates must be exactly yyyyMMdd. A failed parse leaves MinValue, which shows
                    // in the period label as 0001/01/01.
                    DateTime.TryParseExact(orderData.startDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out sdate);
                    DateTime.TryParseExact(orderData.endDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out edate);

                    var totalDays = orderData.totalDays;
                    // A totalDays value missing from periodDays leaves the combo box where it was.
                    var index = periodDays.IndexOf(totalDays);
                    if (index >= 0) {
                        this.cbeTotalDays.SelectedIndex = index;
                    }
                    // Set after the combo box, whose change handler shows a today-based period.
                    this.lcPeriods.Text = sdate.ToString("yyyy/MM/dd") + "-" + edate.ToString("yyyy/MM/dd");
                    // Only the value 1 checks a box; any other filter value clears it.
                    this.ceAplyStock.Checked = (orderData.stockFilter == 1);
                    this.ceAplyBond.Checked = (orderData.bondFilter == 1);
                }
                else {
                    this.lcgUnRegister.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciSubmitMdfy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    this.lciDelete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.espFill.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            });
            XtraGridHelper.UpdateGuiByInvoker(this, handler);
        }

        /// <summary>
        /// The SH entry supplies both the 沪A and 科创 counts, and the SZ entry supplies 深A. Other
        /// exchange ids are ignored, missing entries stay 0, and a repeated id keeps its last
        /// value. For example, SH equity 5000 with satR 2000 and SZ 8000 gives "沪A 5000股   深A 8000股
        /// 科创 2000股".
        /// </summary>
        public void UpdateIPOQuota(List<IPOAppointment_SecurityQuotaData> quotaDatas) {
            var handler = new MethodInvoker(() => {
                int shareVol = 0;
                int szequityVol = 0;
                int satRequityVol = 0;
                foreach (var quotaData in quotaDatas) {
                    if (quotaData.exchangeId == "SH") {
                        shareVol = quotaData.equityVolume;
                        satRequityVol = quotaData.satRequityVolume;
                    }
                    else if (quotaData.exchangeId == "SZ") {
                        szequityVol = quotaData.equityVolume;
                    }
                }
                this.lcQuota.Text = $"沪A {shareVol}股   深A {szequityVol}股   科创 {satRequityVol}股";
            });
            XtraGridHelper.UpdateGuiByInvoker(this, handler);
        }

        public void UpdateIPOOrderTodayLogs(List<IPOAppointment_OrderLogData> orderLogDatas) {
            var handler = new MethodInvoker(() => {
                // This list is also what cancel-all reads. ResetBindings makes the grid reread the
                // new source.
                this.bsDayOrderLogs.DataSource = orderLogDatas;
                this.bsDayOrderLogs.ResetBindings(false);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, handler);
        }

        public void UpdateIPOOrderHstyLogs(List<IPOAppointment_OrderLogData> orderLogDatas) {
            var handler = new MethodInvoker(() => {
                this.bsHstOrderLogs.DataSource = orderLogDatas;
                this.bsHstOrderLogs.ResetBindings(false);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, handler);
        }

        public void UpdateIPOUpcomingStocks(List<IPOAppointment_UpcomingSecurityData> upcomingDatas) {
            var handler = new MethodInvoker(() => {
                this.bsUpcomingStocks.DataSource = upcomingDatas;
                this.bsUpcomingStocks.ResetBindings(false);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, handler);
        }

        /// <summary>
        /// On success the order is fetched again, which rebuilds the layout through UpdateIPOOrder,
        /// before the message shows. On failure only the modify button is re-enabled, so the edit
        /// can be resent.
        /// </summary>
        public void HandleIPOOrderResult(bool success) {
            var handler = new MethodInvoker(() => {
                if (success) {
                    presenter.GetMyIPOOrder();
                    MessageBox.Show("提交成功");
                }
                else {
                    this.smbtnSubmitFilterChange.Enabled = true;
                }
            });
            XtraGridHelper.UpdateGuiByInvoker(this, handler);
        }

        /// <summary>
        /// Only success acts: it refreshes today's logs and shows a message; the message argument
        /// is not used here.
        /// </summary>
        public void CancleIPOOrderLogsResult(bool success, string message) {
            var handler = new MethodInvoker(() => {
                if (success) {
                    presenter.GetIPOOrderTdyLogs();
                    MessageBox.Show("撤销成功");
                }
            });
            XtraGridHelper.UpdateGuiByInvoker(this, handler);
        }

        /// <summary>
        /// Returns an empty string on cancel. Callers treat empty as cancel, so an empty password
        /// entered by the user is handled the same way.
        /// </summary>
        private string verifyPassword() {
            var passwordStr = SCInputMessageBoxUty.Show("输入交易密码", "", out var cancel, true);
            if (!cancel) {
                return passwordStr;
            }
            else {
                return string.Empty;
            }
        }

        private void submitIPOOrder() {
            var password = verifyPassword();
            if (string.IsNullOrEmpty(password)) {
                return;
            }
            // Sends the trigger time as the editor's displayed HH:mm text and the period as the
            // day count looked up from periodDays.
            this.presenter.SubmitNewIPOOrder(
                password,
                this.teTriggerTime.Text,
                periodDays[this.cbeTotalDays.SelectedIndex],
                this.ceAplyStock.Checked,
                this.ceAplyBond.Checked);
        }

        /// <summary>
        /// Returns false only when the prompt yields nothing. True means the request was handed to
        /// the presenter, not that it succeeded.
        /// </summary>
        private bool submitIPOOrderMdfy() {
            var password = verifyPassword();
            if (string.IsNullOrEmpty(password)) {
                return false;
            }
            this.presenter.SubmitMdfyIPOOrder(
                password,
                this.teTriggerTime.Text,
                periodDays[this.cbeTotalDays.SelectedIndex]);
            return true;
        }

        /// <summary>
        /// Asks for no password; its only caller runs it right after submitIPOOrderMdfy returns
        /// true.
        /// </summary>
        private void submitIPOOrderFilterMdfy() {
            this.presenter.SubmitMdfyIPOOrderFilter(
                this.ceAplyStock.Checked,
                this.ceAplyBond.Checked);
        }

        /// <summary>
        /// The result arrives later through the presenter's callbacks; nothing here changes the
        /// layout.
        /// </summary>
        private void submitIPOOrderDelete() {
            var password = verifyPassword();
            if (string.IsNullOrEmpty(password)) {
                return;
            }
            this.presenter.SubmitDeleteIPOOrder(password);
        }

        /// <summary>
        /// Routed through the same invoker as the other callbacks, so the presenter can report
        /// errors from any thread it calls on.
        /// </summary>
        public void ShowErr(string message) {
            var handler = new MethodInvoker(() => {
                MessageBox.Show(message);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, handler);
        }
    }
}
