/*
 * Hosts five history-query views on tab pages and sends their date-range queries. Load creates the
 * views and hooks each view's RspAction to SetQueryDone. The selected tab index becomes YWType,
 * and Query uses it to pick which view gets the request, with both dates formatted as yyyyMMdd.
 * The preset labels set CurrentType from their Tag and fill the date editors through
 * GetTimeStartByType; the query button then sends whatever dates the editors hold. The paging
 * buttons forward to the current view's QueryOrderByIndex, and the form closes itself when an
 * account of type AAT_GPZH logs out.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public partial class LiShiForm : DevExpress.XtraEditors.XtraForm
    {
        //股票历史查询
        LiShiStockOrder lsOrderView;
        /// <summary>
        /// These view fields, like lsOrderView, stay null until LiShiForm_Load runs, so Query and
        /// the paging buttons depend on Load having happened first.
        /// </summary>
        LiShiStockTrade lsTradeView;
        LiShiStockProfit lsProfitView;
        LiShiSettlement lsSettlementView;
        LiShiStockHolding lsHoldingView;
        private int CurrentType = 0;  //默认为0按日查询,1本周,2近三月,3半年,4今年
        /// <summary>
        /// Mirrors lsTabPanel.SelectedPageIndex: 0 to 4 in the designer's page order, which is the
        /// order the switch in Query expects.
        /// </summary>
        private int YWType = 0;
        /// <summary>
        /// Set to true just before the form closes itself because of an account logout.
        /// </summary>
        private bool isExitRight = false;
        /// <summary>
        /// Cleared when a query starts and set again by SetQueryDone when a view raises RspAction.
        /// </summary>
        private bool isQueryDone = true;
        public LiShiForm()
        {
            InitializeComponent();
            this.InitGui();
            CommonControlStyleManage.SetFormSizConst(this, this.Size);

            // The designer wires no Click handler for this button, so the query runs only from
            // this mouse-click subscription.
            this.btn_QryLiShi.MouseClick += Btn_QryLiShi_MouseClick;
            this.Load += LiShiForm_Load;
            // This subscribes to a process-wide handler, so the form unsubscribes when it closes.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.FormClosed += (s, args) => AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of any other account type leave the form open.
            if (e.LogoutedAccountType == AppAssetType.AAT_GPZH)
            {
                isExitRight = true;
                this.Close();
            }
        }

        /// <summary>
        /// Sends the query for the current tab using the dates in the two editors. The preset-based
        /// start computed below is not passed on, so a preset takes effect only through the editor
        /// values set by lbl_Week_Click.
        /// </summary>
        private void Btn_QryLiShi_MouseClick(object sender, MouseEventArgs e)
        {
            // An exception from Convert.ToDateTime or from the query is swallowed with no log or
            // message, so a failure shows nothing to the user.
            try
            {
                var dtBegin_One = Convert.ToDateTime(this.begDateEdit.EditValue);
                var dtEnd = Convert.ToDateTime(this.endDateEdit.EditValue);
                this.SetTSColor();
                var dtBegin = this.GetTimeStartByType("day");
                var dt3Day = this.GetTimeStartByType("day");
                switch (CurrentType)
                {
                    case 1: dtBegin = this.GetTimeStartByType("Week"); break;
                    case 2: dtBegin = this.GetTimeStartByType("ThreeMonth"); break;
                    case 3: dtBegin = this.GetTimeStartByType("HalfYear"); break;
                    case 4: dtBegin = this.GetTimeStartByType("Year"); break;
                }
                isQueryDone = false;
                this.Query(dtBegin_One, dtEnd);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The third argument is always 0 here. A YWType outside 0 to 4 sends no request.
        /// </summary>
        private void Query(DateTime dtBgn, DateTime dtEnd)
        {
            //业务类型YWType:0历史委托 1历史成交 2持仓累计盈亏 3历史交割单 4历史持仓,按当前页发送对应请求
            switch (YWType)
            {
                case 0: lsOrderView.QueryHistoryOrder(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 0, false); break;
                case 1: lsTradeView.QueryHistoryTrade(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 0, false); break;
                case 2: lsProfitView.QueryStockProit(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 0); break;
                case 3: lsSettlementView.QueryStockJSD(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 0); break;
                case 4: lsHoldingView.QueryStockHolding(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 0, false); break;
                default: break;
            }
        }

        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            this.begDateEdit.BackColor = AppConstantString.AppBackColor;
            this.endDateEdit.BackColor = AppConstantString.AppBackColor;
            this.btn_QryLiShi.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_QryLiShi.ForeColor = System.Drawing.Color.White;

            this.btn_Up.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_Up.ForeColor = System.Drawing.Color.White;
            this.btn_Down.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_Down.ForeColor = System.Drawing.Color.White;
            CommonControlStyleManage.SetFormSizConst(this, this.Size);
        }

        /// <summary>
        /// Both editors start at today, so an immediate query covers just the current day.
        /// </summary>
        private void LiShiForm_Load(object sender, EventArgs e)
        {
            this.begDateEdit.EditValue = DateTime.Today;
            this.endDateEdit.EditValue = DateTime.Today;
            this.lsOrderView = new LiShiStockOrder();
            this.lsOrderPage.Controls.Add(this.lsOrderView);
            this.lsOrderView.Dock = DockStyle.Fill;
            // Every view reports its response through the same SetQueryDone callback, so
            // isQueryDone does not record which view answered.
            this.lsOrderView.RspAction += SetQueryDone;

            this.lsTradeView = new LiShiStockTrade();
            this.lsTradePage.Controls.Add(this.lsTradeView);
            this.lsTradeView.Dock = DockStyle.Fill;
            this.lsTradeView.RspAction += SetQueryDone;

            this.lsProfitView = new LiShiStockProfit();
            this.tsLSSYPage.Controls.Add(this.lsProfitView);
            this.lsProfitView.Dock = DockStyle.Fill;
            this.lsProfitView.RspAction += SetQueryDone;

            this.lsSettlementView = new LiShiSettlement();
            this.tsLSJGDPage.Controls.Add(this.lsSettlementView);
            this.lsSettlementView.Dock = DockStyle.Fill;
            this.lsSettlementView.RspAction += SetQueryDone;

            this.lsHoldingView = new LiShiStockHolding();
            this.tsLsCCPage.Controls.Add(this.lsHoldingView);
            this.lsHoldingView.Dock = DockStyle.Fill;
            this.lsHoldingView.RspAction += SetQueryDone;
        }

        /// <summary>
        /// Any other TimeType, including the "day" used by the callers, returns DateTime.Now. Week,
        /// Month and Year keep the current time of day, while ThreeMonth and HalfYear return
        /// midnight. Query formats only the date, so the time part makes no difference there.
        /// </summary>
        public DateTime GetTimeStartByType(string TimeType)
        {
            DateTime today = DateTime.Now;
            switch (TimeType)
            {
                case "Week":
                    {
                        //判断今天是本周的第几天
                        Int32 i = Convert.ToInt32(today.DayOfWeek.ToString("d"));
                        // DayOfWeek numbers Sunday as 0, and mapping it to 7 makes the week start
                        // on Monday. On a Wednesday i is 3, so AddDays(-2) gives Monday; on a
                        // Sunday it gives the Monday six days earlier.
                        if (i == 0)
                        {
                            i = 7;
                        }
                        return today.AddDays(1 - i);
                    }
                case "Month":
                    {
                        return today.AddDays(-today.Day + 1);
                    }
                case "ThreeMonth":
                    {
                        DateTime dt = DateTime.Now;
                        // Formatting the date with a literal "01" and parsing it back gives the
                        // first of the month at midnight. Going back 2 months from any date in May
                        // gives 1 March.
                        var date = DateTime.Parse(dt.ToString("yyyy-MM-01"));
                        return date.AddMonths(-2);
                    }
                case "HalfYear":
                    {
                        DateTime dt = DateTime.Now;
                        // Same midnight first-of-month base, moved back 5 months. From a date in
                        // May this gives 1 December.
                        var date = DateTime.Parse(dt.ToString("yyyy-MM-01"));
                        return date.AddMonths(-5);
                    }
                case "Year":
                    {
                        // For 10 February, DayOfYear is 41, so AddDays(-40) gives 1 January.
                        return today.AddDays(-today.DayOfYear + 1);
                    }
                default:
                    {
                        return today;
                    }
            }
        }

        private void SetColor(LabelControl ls, bool isSelected)
        {

            ls.ForeColor = System.Drawing.Color.Black;
            if(isSelected)
            {
                ls.BackColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else
            {
                ls.BackColor = AppConstantString.AppGridHeaderPanelForeColor;
            }
        }

        /// <summary>
        /// Expects sender to be a LabelControl whose Tag parses as an integer; any other sender
        /// throws. The range runs from the preset start to now, and a Tag outside 1 to 4 leaves the
        /// start at now.
        /// </summary>
        private void Lbl_TypeClick(object sender, EventArgs e)
        {
            this.CurrentType = int.Parse(((LabelControl)sender).Tag.ToString());
            this.SetTSColor();
            var dtBegin = this.GetTimeStartByType("day");
            var dt3Day = this.GetTimeStartByType("day");
            switch (CurrentType)
            {
                case 1: dtBegin = this.GetTimeStartByType("Week"); break;
                case 2: dtBegin = this.GetTimeStartByType("ThreeMonth"); break;
                case 3: dtBegin = this.GetTimeStartByType("HalfYear"); break;
                case 4: dtBegin = this.GetTimeStartByType("Year"); break;
            }
            this.Query(dtBegin, dt3Day);
        }

        public void SetQueryDone()
        {
            this.isQueryDone = true;
        }

        /// <summary>
        /// Only one of the four preset labels is highlighted. A CurrentType of 0, or any value
        /// outside 1 to 4, leaves every label color as it was.
        /// </summary>
        private void SetTSColor()
        {
            switch (CurrentType)
            {
                case 1:
                    this.SetColor(this.lbl_Week, true);
                    this.SetColor(this.lbl_ThreeMonths, false);
                    SetColor(this.lbl_HalfYear, false);
                    SetColor(this.lbl_Year, false);
                    break;
                case 2:
                    this.SetColor(this.lbl_Week, false);
                    this.SetColor(this.lbl_ThreeMonths, true);
                    SetColor(this.lbl_HalfYear, false);
                    SetColor(this.lbl_Year, false);
                    break;
                case 3:
                    this.SetColor(lbl_Week, false);
                    this.SetColor(this.lbl_ThreeMonths, false);
                    SetColor(this.lbl_HalfYear, true);
                    SetColor(this.lbl_Year, false);
                    break;
                case 4:
                    this.SetColor(this.lbl_Week, false);
                    this.SetColor(this.lbl_ThreeMonths, false);
                    SetColor(this.lbl_HalfYear, false);
                    SetColor(this.lbl_Year, true);
                    break;
            }
        }

        /// <summary>
        /// Switching tabs only records the index. It sends no query, so the new page keeps its
        /// previous data until the user queries again.
        /// </summary>
        private void lsTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            YWType = this.lsTabPanel.SelectedPageIndex;
        }

        private void Query()
        {
            this.isQueryDone = false;
            this.QryLiShi();
        }

        private void SetTime()
        {

        }
        /// <summary>
        /// The range comes from CurrentType, not from the editors. The editor values are still
        /// converted, so a value that cannot be converted throws here and the error is logged. With
        /// CurrentType 0 the range runs from now to now.
        /// </summary>
        private void QryLiShi()
        {
            try
            {
                var dtBegin_One = Convert.ToDateTime(this.begDateEdit.EditValue);
                var dtEnd = Convert.ToDateTime(this.endDateEdit.EditValue);
                this.SetTSColor();
                var dtBegin = this.GetTimeStartByType("day");
                var dt3Day = this.GetTimeStartByType("day");
                switch (CurrentType)
                {
                    case 1: dtBegin = this.GetTimeStartByType("Week"); break;
                    case 2: dtBegin = this.GetTimeStartByType("ThreeMonth"); break;
                    case 3: dtBegin = this.GetTimeStartByType("HalfYear"); break;
                    case 4: dtBegin = this.GetTimeStartByType("Year"); break;
                }
                this.Query(dtBegin, dt3Day);
                this.isQueryDone = false;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("Jallazo.Stock.LiShiForm " + ex.Message);
            }
        }

        private void LiShiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// All four preset labels share this handler, and a null sender selects the week preset. It
        /// only fills the editors and recolors the labels; the user still has to press the query
        /// button. Clicking 近三月 (Tag 2) on a date in May sets the range from 1 March to today.
        /// </summary>
        private void lbl_Week_Click(object sender, EventArgs e)
        {
            if (sender == null)
            {
                CurrentType = 1;
            }
            else
            {
                this.CurrentType = int.Parse(((LabelControl)sender).Tag.ToString());
            }
            this.isQueryDone = false;
            var dtBegin = this.GetTimeStartByType("day");
            var dt3Day = this.GetTimeStartByType("day");
            switch (CurrentType)
            {
                case 1: dtBegin = this.GetTimeStartByType("Week"); break;
                case 2: dtBegin = this.GetTimeStartByType("ThreeMonth"); break;
                case 3: dtBegin = this.GetTimeStartByType("HalfYear"); break;
                case 4: dtBegin = this.GetTimeStartByType("Year"); break;
            }
            this.begDateEdit.EditValue = dtBegin;
            this.endDateEdit.EditValue = dt3Day;
            this.SetTSColor();
        }

        private void btn_Down_Click(object sender, EventArgs e)
        {
            // Adding 1 shifts tab index 0 to 4 onto cases 1 to 5. Down passes 0 to the current
            // view, and Up passes 1.
            switch (this.YWType + 1)
            {
                case 1: this.lsOrderView.QueryOrderByIndex(0); break;
                case 2: this.lsTradeView.QueryOrderByIndex(0); break;
                case 3: this.lsProfitView.QueryOrderByIndex(0); break;
                case 4: this.lsSettlementView.QueryOrderByIndex(0); break;
                case 5: this.lsHoldingView.QueryOrderByIndex(0); break;
            }
        }

        private void btn_Up_Click(object sender, EventArgs e)
        {
            switch (this.YWType + 1)
            {
                case 1: this.lsOrderView.QueryOrderByIndex(1); break;
                case 2: this.lsTradeView.QueryOrderByIndex(1); break;
                case 3: this.lsProfitView.QueryOrderByIndex(1); break;
                case 4: this.lsSettlementView.QueryOrderByIndex(1); break;
                case 5: this.lsHoldingView.QueryOrderByIndex(1); break;
            }
        }
    }
}
