/*
 * Hosts the asset history report: a date range set by preset or by hand, a stock tab set and a
 * margin-credit tab set that each hold one query sub-view per page, and an export button. Load
 * builds the eleven sub-views, docks each into its tab page, hooks their RspAction to
 * SetQueryDone, and then applies the current preset to the date editors. Changing any tab pane
 * writes the key of the visible page into YWType and calls QryLiShi. QryLiShi checks the editors'
 * dates, relabels the tab captions as today or history, and lets Query send the request to the
 * sub-view for that key. The query button runs the same checks but warns on a bad range, and the
 * export button hands the current sub-view's data to an ExportForm chosen by the same key.
 * MenuCommand_OnViewLoad shows only the tab sets whose accounts are logged in, and a logout
 * handler closes the page once neither account remains.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 资产--历史报表，包括委托、成交、持仓盈亏、交割单、持仓
    /// </summary>
    public partial class LiShiNewView : UserControl
    {
        /// <summary>
        /// Key of the visible page, "Stock_{n}" or "Credit_{n}", where n is the selected index of
        /// the inner tab pane. Query, btn_Out_Click, InitFolderPath and AddCKPotion all switch on
        /// it, and while it is empty each of them takes its default branch.
        /// </summary>
        string YWType = string.Empty; //0委托  1成交，2持仓盈亏，3交割单，4持仓， 5成交汇总
        /// <summary>
        /// Folder that InitFolderPath puts in front of the file name it builds.
        /// </summary>
        string dir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);//获取桌面默认路径
        /// <summary>
        /// Column-name lists that AddCKPotion passes to AddCKPostionDetaiil: OrderPts for Stock_0,
        /// TradePts for Stock_1 and PostionPts for Stock_4.
        /// </summary>
        string[] OrderPts = new string[] { "代码", "名称", "方向", "委托量", "已成交", "委托价", "状态", "日期", "时间" };
        string[] TradePts = new string[] { "代码", "名称", "方向", "成交量", "成交价", "日期", "时间" };
        string[] PostionPts = new string[] { "名称", "时间", "数量", "摊薄成本" };
        /// <summary>
        /// Layout manager passed to the constructor; here it is used only to close this page when
        /// the last account logs out.
        /// </summary>
        private IAppLayoutManager LytManager;
        private LiShiStockOrder lsOrderView;      //历史委托
        private LiShiStockTrade lsTradeView;      //历史成交
        private LiShiStockTradePool lsTradePoolView;//历史成交汇总
        private LiShiStockProfit lsProfitView;    //历史盈亏
        private LiShiSettlement lsSettlementView; //历史交割单
        private LiShiStockHolding lsHoldingView;  //历史持仓
        private LiShiCreditOrder lsCreditOrderView;      //信用历史委托
        private LiShiCreditTrade lsCreditTradeView;      //信用历史成交
        private LiShiCreditDebt lsCreditDebtView;        //历史负债
        private LiShiCreditHolding lsCreditHoldingView;  //历史信用持仓
        private LiShiCreditPoolTrade lsCreditTradePoolView; //历史信用成交
        /// <summary>
        /// Set to true by any sub-view's RspAction through SetQueryDone, and reset to false
        /// whenever the date preset changes.
        /// </summary>
        private bool isQueryDone = false;           //查询是否完成
        /// <summary>
        /// One-based index of the chosen date preset (rd_Date.SelectedIndex + 1), so 0 means no
        /// preset is selected.
        /// </summary>
        private int CurrentType = 0;

        /// <summary>
        /// InitializeComponent must run first because InitGui colours the controls it creates; the
        /// logout subscription lets the page close itself once no account remains.
        /// </summary>
        public LiShiNewView(IAppLayoutManager manager)
        {
            InitializeComponent();
            LytManager = manager;
            InitGui();
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
        }
        /// <summary>
        /// Applies the application's shared colours to the date editors, the radio group, the
        /// background and both buttons; the buttons also get white text.
        /// </summary>
        private void InitGui()
        {
            begDateEdit.BackColor = AppConstantString.AppBackColor;
            endDateEdit.BackColor = AppConstantString.AppBackColor;
            btn_QryLiShi.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_QryLiShi.ForeColor = Color.White;
            BackColor = AppConstantString.AppGridBackColor;
            rd_Date.BackColor = AppConstantString.AppGridBackColor;
            btn_Out.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Out.ForeColor = Color.White;
        }
        /// <summary>
        /// Runs on any account logout. The page stays open while either the stock or the credit
        /// user id is still non-empty, and closes only when both are empty.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            bool isExitsStockAccount = !string.IsNullOrEmpty(Global.LoginedStockUserId);
            bool isExitsCreditAccount = !string.IsNullOrEmpty(Global.LoginedCreditUserId);
            if (!isExitsStockAccount && !isExitsCreditAccount)
            {
                LytManager.ClosePage("资产", "综合查询(资产)");
            }
        }

        /// <summary>
        /// 加载UI
        /// </summary>
        private void LiShiNewView_Load(object sender, EventArgs e)
        {
            // Both editors start at today; the rd_Date_SelectedIndexChanged call below then
            // overwrites them with the preset's range.
            begDateEdit.EditValue = DateTime.Today;
            endDateEdit.EditValue = DateTime.Today;

            // Each sub-view is created, docked to fill its tab page, and has its RspAction routed
            // to SetQueryDone. Query and btn_Out_Click dereference these fields, so both need Load
            // to have run first.
            lsOrderView = new LiShiStockOrder();
            lsOrderPage.Controls.Add(lsOrderView);
            lsOrderView.Dock = DockStyle.Fill;
            lsOrderView.RspAction += SetQueryDone;

            lsTradeView = new LiShiStockTrade();
            lsTradePage.Controls.Add(lsTradeView);
            lsTradeView.Dock = DockStyle.Fill;
            lsTradeView.RspAction += SetQueryDone;

            lsTradePoolView = new LiShiStockTradePool();
            lsTradePoolPage.Controls.Add(lsTradePoolView);
            lsTradePoolView.Dock = DockStyle.Fill;
            lsTradePoolView.RspAction += SetQueryDone;

            lsProfitView = new LiShiStockProfit();
            tsLSSYPage.Controls.Add(lsProfitView);
            lsProfitView.Dock = DockStyle.Fill;
            lsProfitView.RspAction += SetQueryDone;

            lsSettlementView = new LiShiSettlement();
            tsLSJGDPage.Controls.Add(lsSettlementView);
            lsSettlementView.Dock = DockStyle.Fill;
            lsSettlementView.RspAction += SetQueryDone;

            lsHoldingView = new LiShiStockHolding();
            tsLsCCPage.Controls.Add(lsHoldingView);
            lsHoldingView.Dock = DockStyle.Fill;
            lsHoldingView.RspAction += SetQueryDone;

            // Credit sub-views follow the same pattern. Their pages sit in creditTabPanel in the
            // order order, trade, debt, holding, trade pool, and that order fixes the Credit_n
            // keys 0 to 4.
            lsCreditOrderView = new LiShiCreditOrder();
            lsCreditOrderPage.Controls.Add(lsCreditOrderView);
            lsCreditOrderView.Dock = DockStyle.Fill;
            lsCreditOrderView.RspAction += SetQueryDone;

            lsCreditTradeView = new LiShiCreditTrade();
            lsCreditTradePage.Controls.Add(lsCreditTradeView);
            lsCreditTradeView.Dock = DockStyle.Fill;
            lsCreditTradeView.RspAction += SetQueryDone;

            lsCreditTradePoolView = new LiShiCreditPoolTrade();
            lsCreditTradePoolPage.Controls.Add(lsCreditTradePoolView);
            lsCreditTradePoolView.Dock = DockStyle.Fill;
            lsCreditTradePoolView.RspAction += SetQueryDone;

            lsCreditDebtView = new LiShiCreditDebt();
            lsCreditDebtPage.Controls.Add(lsCreditDebtView);
            lsCreditDebtView.Dock = DockStyle.Fill;
            lsCreditDebtView.RspAction += SetQueryDone;
            
            lsCreditHoldingView = new LiShiCreditHolding();
            lsCreditHoldingPage.Controls.Add(lsCreditHoldingView);
            lsCreditHoldingView.Dock = DockStyle.Fill;
            lsCreditHoldingView.RspAction += SetQueryDone;
            
            // Called directly with null arguments to apply the current preset to the editors and
            // captions; the handler reads neither argument.
            rd_Date_SelectedIndexChanged(null,null);

            // Both run with the YWType current at load time, which stays empty unless a tab event
            // has already set it; with an empty key their switches do nothing.
            InitFolderPath();
            AddCKPotion();
        }
        /// <summary>
        /// 查询完成
        /// </summary>
        public void SetQueryDone()
        {
            isQueryDone = true;
        }

        /// <summary>
        /// 设置导出的目录
        /// </summary>
        private void InitFolderPath()
        {
            // Builds the export file name from the page type and today's date in yyyyMMdd form,
            // for example "交割单", the date and ".txt" for Stock_3, and joins it to the desktop
            // folder. Keys other than Stock_0 to Stock_4 leave the name empty, so only the folder
            // and a trailing backslash remain.
            string dtEnd = DateTime.Now.ToString("yyyyMMdd");
            string Name = "";
            switch (YWType)
            {
                case "Stock_0":
                    Name = "委托" + dtEnd + ".txt";
                    break;
                case "Stock_1":
                    Name = "成交" + dtEnd + ".txt";
                    break;
                case "Stock_2":
                    Name = "持仓盈亏" + dtEnd + ".txt";
                    break;
                case "Stock_3":
                    Name = "交割单" + dtEnd + ".txt";
                    break;
                case "Stock_4":
                    Name = "持仓" + dtEnd + ".txt";
                    break;
                default:
                    break;
            }
            Name = dir + "\\" + Name;
        }

        /// <summary>
        /// 查询的点击事件
        /// </summary>
        private void btn_QryLiShi_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDateTime turns a null editor value into DateTime.MinValue. Any
                // exception thrown here or inside Query is caught by the empty catch below, so
                // nothing is shown to the user.
                DateTime dtBgn = Convert.ToDateTime(begDateEdit.EditValue);
                DateTime dtEnd = Convert.ToDateTime(endDateEdit.EditValue);
                // A reversed range is rejected with a message before any request is sent.
                if (dtBgn > dtEnd)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("开始时间应小于结束时间", "查询提示");
                    return;
                }
                // Only the date parts are compared, so any time today passes and only a day after
                // today is rejected.
                if (dtBgn.Date > DateTime.Now.Date || dtEnd.Date > DateTime.Now.Date)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("查询时间应小于当前时间", "查询提示");
                    return;
                }
                bool isToday = false;
                // Captions are relabelled before the request, so the tabs read 当日 or 历史 to match
                // the range being asked for.
                SetToayAndHistryLableByDateTime(dtBgn, dtEnd);
                // isToday needs both values to be equal, time of day included, and to fall on
                // today. With the 当日 preset both editors hold the same DateTime.Now value, so this
                // test passes.
                if (dtBgn == dtEnd && dtBgn.Date == DateTime.Now.Date)
                {
                    isToday = true;
                }
                Query(dtBgn, dtEnd, isToday);
            }
            catch(Exception)
            {}
        }

        /// <summary>
        /// 发送查询
        /// </summary>
        /// <param name="dtBgn">开始时间</param>
        /// <param name="dtEnd">结束时间</param>
        /// <param name="isToday">是否当日</param>
        private void Query(DateTime dtBgn, DateTime dtEnd, bool isToday = false)
        {
            // Sends the request through the sub-view that owns the key, with both dates as
            // yyyyMMdd strings; for example, Stock_3 calls the settlement view's QueryStockJSD.
            // The profit and settlement calls take no isToday flag. Credit_3, the credit holding
            // page, and any empty or unknown key fall to the default branch, so no request is
            // sent.
            switch (YWType)
            {
                case "Stock_0":
                    lsOrderView.QueryHistoryOrder(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 1, isToday);
                    break;
                case "Stock_1":
                    lsTradeView.QueryHistoryTrade(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 1, isToday);
                    break;
                case "Stock_2":
                    lsProfitView.QueryStockProit(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 0);
                    break;
                case "Stock_3":
                    lsSettlementView.QueryStockJSD(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 0);
                    break;
                case "Stock_4":
                    lsHoldingView.QueryStockHolding(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 0, isToday);
                    break;
                case "Stock_5":
                    lsTradePoolView.QueryHistoryTrade(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 1, isToday);
                    break;
                //信用
                case "Credit_0":
                    lsCreditOrderView.QueryHistoryOrder(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 1, isToday);
                    break;
                case "Credit_1":
                    lsCreditTradeView.QueryHistoryTrade(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 1, isToday);
                    break;
                case "Credit_2":
                    lsCreditDebtView.QueryHistoryDebt(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 1, isToday);
                    break;
                case "Credit_4":
                    lsCreditTradePoolView.QueryHistoryTrade(dtBgn.ToString("yyyyMMdd"), dtEnd.ToString("yyyyMMdd"), 1, isToday);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置本日和历史显示
        /// </summary>
        private void SetToayAndHistryLable()
        {
            // Relabels only stock pages 0, 1 and 4 (order, trade and holding), depending on
            // whether the first preset, 当日, is selected; the profit, settlement and trade pool
            // captions are left as they are.
            if (rd_Date.SelectedIndex == 0)
            {
                lsTabPanel.Pages[0].Caption = "当日委托";
                lsTabPanel.Pages[1].Caption = "当日成交";
                lsTabPanel.Pages[4].Caption = "当日持仓";
            }
            else
            {
                lsTabPanel.Pages[0].Caption = "历史委托";
                lsTabPanel.Pages[1].Caption = "历史成交";
                lsTabPanel.Pages[4].Caption = "历史持仓";
            }
        }

        private void SetToayAndHistryLableByDateTime(DateTime dtBgn,DateTime dtEnd, bool isToday = false)
        {
            // Uses the same today test as the callers: equal values that fall on today's date.
            // Both tab sets are relabelled together, hidden ones included. Indexes follow each
            // pane's Pages order, so creditTabPanel index 2 is the debt page and index 3 is the
            // holding page.
            if (dtBgn == dtEnd && dtBgn.Date == DateTime.Now.Date)
            {
                lsTabPanel.Pages[0].Caption = "当日委托";
                lsTabPanel.Pages[1].Caption = "当日成交";
                lsTabPanel.Pages[4].Caption = "当日持仓";
                lsTabPanel.Pages[5].Caption = "当日成交汇总";
                creditTabPanel.Pages[0].Caption = "当日委托";
                creditTabPanel.Pages[1].Caption = "当日成交";
                creditTabPanel.Pages[2].Caption = "当日负债";
                creditTabPanel.Pages[3].Caption = "当日持仓";
                creditTabPanel.Pages[4].Caption = "当日成交汇总";
            }
            else
            {
                lsTabPanel.Pages[0].Caption = "历史委托";
                lsTabPanel.Pages[1].Caption = "历史成交";
                lsTabPanel.Pages[4].Caption = "历史持仓";
                lsTabPanel.Pages[5].Caption = "历史成交汇总";
                creditTabPanel.Pages[0].Caption = "历史委托";
                creditTabPanel.Pages[1].Caption = "历史成交";
                creditTabPanel.Pages[2].Caption = "历史负债";
                creditTabPanel.Pages[3].Caption = "历史持仓";
                creditTabPanel.Pages[4].Caption = "历史成交汇总";
            }
        }

        /// <summary>
        /// 根据查询类型获取时间
        /// </summary>
        /// <param name="TimeType"></param>
        /// <returns></returns>
        public DateTime GetTimeStartByType(string TimeType)
        {
            // Each start keeps the current time of day except ThreeMonth and HalfYear, which are
            // rebuilt from a yyyy-MM-01 string and so begin at midnight. Any unmatched name, such
            // as the "day" used by rd_Date_SelectedIndexChanged, returns the current moment.
            DateTime QryDate = DateTime.Now;
            switch (TimeType)
            {
                case ("Week"):
                    // DayOfWeek formatted with "d" gives its number, from Sunday 0 to Saturday 6.
                    // Sunday is moved to 7 so that the week starts on Monday. On a Wednesday, 3
                    // gives AddDays(-2), that Monday; on a Sunday, 7 gives AddDays(-6).
                    int dayOfWeek = Convert.ToInt32(QryDate.DayOfWeek.ToString("d"));
                    if (dayOfWeek == 0)
                        dayOfWeek = 7;
                    return QryDate.AddDays(1 - dayOfWeek);
                case ("Month"):
                    // Day 17 gives AddDays(-16), which is the first of the month.
                    return QryDate.AddDays(1 - QryDate.Day);
                case ("ThreeMonth"):
                    DateTime dt1 = DateTime.Now;
                    // Going back two months from the first of this month covers three calendar
                    // months, the current one included: in May the start is 1 March.
                    dt1 = Convert.ToDateTime(dt1.ToString("yyyy-MM-01"));
                    return dt1.AddMonths(-2);
                case ("HalfYear"):
                    DateTime dt2 = DateTime.Now;
                    dt2 = Convert.ToDateTime(dt2.ToString("yyyy-MM-01"));
                    // Going back five months covers six calendar months: in May the start is 1
                    // December of the previous year.
                    return dt2.AddMonths(-5);
                case ("Year"):
                    // Day 45 of the year gives AddDays(-44), which is 1 January.
                    return QryDate.AddDays(1 - QryDate.DayOfYear);
                default:
                    return QryDate;
            }
        }
        
        /// <summary>
        /// 增加仓库控制
        /// </summary>
        private void AddCKPotion()
        {
            // Picks the column-name list for the current key and passes it to AddCKPostionDetaiil.
            // Stock_2, Stock_3, Stock_5, every credit key and an empty key pass nothing.
            switch (YWType)
            {
                case "Stock_0":
                    AddCKPostionDetaiil(OrderPts);
                    break;
                case "Stock_1":
                    AddCKPostionDetaiil(TradePts);
                    break;
                case "Stock_2":
                    break;
                case "Stock_3":
                    break;
                case "Stock_4":
                    AddCKPostionDetaiil(PostionPts);
                    break;
                default:
                    break;
            }
        }
        private void AddCKPostionDetaiil(string[] ptsD)
        {
        }

        private void lsTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // The inner pane's index becomes the key directly, so the page order in lsTabPanel
            // must match the Stock_n cases in Query and btn_Out_Click. The new page is then
            // queried at once with the editors' current dates.
            YWType = string.Format("Stock_{0}", lsTabPanel.SelectedPageIndex);
            AddCKPotion();
            InitFolderPath();
            QryLiShi();
        }

        private void rd_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If nothing is selected the index is -1, which gives CurrentType 0; that takes the
            // default branch and leaves both dates at now.
            CurrentType = (rd_Date.SelectedIndex) + 1;
            isQueryDone = false;
            // "day" matches no case in GetTimeStartByType, so both values start as DateTime.Now.
            DateTime dtBgn = GetTimeStartByType("day");
            DateTime dtEnd = GetTimeStartByType("day");
            switch (CurrentType)
            {
                case 1:
                    // Copying dtEnd makes the two values identical, which is what the today tests
                    // elsewhere require.
                    dtBgn = dtEnd;
                    break;
                case 2:
                    dtBgn = GetTimeStartByType("Week");
                    break;
                case 3:
                    dtBgn = GetTimeStartByType("ThreeMonth");
                    break;
                case 4:
                    dtBgn = GetTimeStartByType("HalfYear");
                    break;
                default:
                    break;
            }
            // Only the editors and captions change here. No request is sent until the query
            // button, a tab change or MenuCommand_OnViewLoad starts one.
            begDateEdit.EditValue = dtBgn;
            endDateEdit.EditValue = dtEnd;
            SetToayAndHistryLableByDateTime(dtBgn, dtEnd);
        }

        private void btn_Out_Click(object sender, EventArgs e)
        {
            // Exports whatever the current page's sub-view returns as its source; the stock
            // holding view is read through GetAppSource rather than GetSource. Each key maps to
            // its own ExportType. With an empty or unknown key, Init is not called before the
            // dialog is shown.
            ExportForm ef = new ExportForm();
            object obj = null;
            switch (YWType)
            {
                case "Stock_0":
                    obj = lsOrderView.GetSource();
                    ef.Init(ExportType.Stock_History_Order, obj);
                    break;
                case "Stock_1":
                    obj = lsTradeView.GetSource();
                    ef.Init(ExportType.Stock_History_Trade, obj);
                    break;
                case "Stock_2":
                    obj = lsProfitView.GetSource();
                    ef.Init(ExportType.Stock_History_Profit, obj);
                    break;
                case "Stock_3":
                    obj = lsSettlementView.GetSource();
                    ef.Init(ExportType.Stock_History_Settlement, obj);
                    break;
                case "Stock_4":
                    obj = lsHoldingView.GetAppSource();
                    ef.Init(ExportType.Stock_History_Holding, obj);
                    break;
                case "Stock_5":
                    obj = lsTradePoolView.GetSource();
                    ef.Init(ExportType.Stock_Hzjy_Trade, obj);
                    break;
                //两融
                case "Credit_0":
                    obj = lsCreditOrderView.GetSource();
                    ef.Init(ExportType.Credit_History_Order, obj);
                    break;
                case "Credit_1":
                    obj = lsCreditTradeView.GetSource();
                    ef.Init(ExportType.Credit_History_Trade, obj);
                    break;
                case "Credit_2":
                    obj = lsCreditDebtView.GetSource();
                    ef.Init(ExportType.Credit_History_Debt, obj);
                    break;
                case "Credit_3":
                    obj = lsCreditHoldingView.GetSource();
                    ef.Init(ExportType.Credit_History_Holding, obj);
                    break;
                case "Credit_4":
                    obj = lsCreditTradePoolView.GetSource();
                    ef.Init(ExportType.Credit_Hzjy_Trade, obj);
                    break;
                default:
                    break;
            }
            ef.ShowDialog();
        }

        private object GetCurrentDataSource()
        {
            object obj = null;
            return obj;
        }

        private void creditTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // The credit page's index becomes the key, and the new page is queried at once.
            YWType = string.Format("Credit_{0}", creditTabPanel.SelectedPageIndex);
            QryLiShi();
        }

        private void tabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Switching between the stock and credit sets restores the key from the page that
            // set's inner pane has selected, so the request targets the visible page; any other
            // index keeps the old key.
            switch (tabPane1.SelectedPageIndex)
            {
                case 0:
                    YWType = string.Format("Stock_{0}", lsTabPanel.SelectedPageIndex);
                    break;
                case 1:
                    YWType = string.Format("Credit_{0}", creditTabPanel.SelectedPageIndex);
                    break;
                default:
                    break;
            }
            QryLiShi();
        }

        public void MenuCommand_OnViewLoad()
        {
            // A tab set is shown only when its account's user id is non-empty. Stock is chosen
            // when both accounts are logged in; when neither is, no page is selected and nothing
            // is queried.
            bool isExitsStockAccount = !string.IsNullOrEmpty(Global.LoginedStockUserId);
            bool isExitsCreditAccount = !string.IsNullOrEmpty(Global.LoginedCreditUserId);

            stockPage.PageVisible = isExitsStockAccount;
            creditPage.PageVisible = isExitsCreditAccount;
            if (isExitsStockAccount)
            {
                tabPane1.SelectedPage = stockPage;
                YWType = string.Format("Stock_{0}", lsTabPanel.SelectedPageIndex);
                QryLiShi();
            }
            else if (isExitsCreditAccount)
            {
                tabPane1.SelectedPage = creditPage;
                YWType = string.Format("Credit_{0}", creditTabPanel.SelectedPageIndex);
                QryLiShi();
            }
            else
                tabPane1.SelectedPage = null;
        }
        
        /// <summary>
        /// 查询当前页的历史数据
        /// </summary>
        private void QryLiShi()
        {
            try
            {
                // Runs the same checks as btn_QryLiShi_Click, but a reversed or future range just
                // returns without a message on this path, which tab changes and
                // MenuCommand_OnViewLoad reach. Exceptions are swallowed the same way.
                DateTime dtBgn = Convert.ToDateTime(begDateEdit.EditValue);
                DateTime dtEnd = Convert.ToDateTime(endDateEdit.EditValue);
                if (dtBgn > dtEnd)
                {
                    return;
                }
                if (dtBgn.Date > DateTime.Now.Date || dtEnd.Date > DateTime.Now.Date)
                {
                    return;
                }
                bool isToday = false;
                SetToayAndHistryLableByDateTime(dtBgn, dtEnd);
                if (dtBgn == dtEnd && dtBgn.Date == DateTime.Now.Date)
                {
                    isToday = true;
                }
                Query(dtBgn, dtEnd, isToday);
            }
            catch (Exception)
            { }
        }

    }//end class


}//end namespace
