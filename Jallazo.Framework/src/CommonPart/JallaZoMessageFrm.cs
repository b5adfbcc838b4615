/*
 * Runs a small topmost status window that logs connection results and lets the user switch
 * market-data and trade fronts. Login responses arrive through AppProxyHandler's RspManageLogin
 * event. Each is filtered by working-flow type and API login type, then posted with BeginInvoke to
 * the UI thread, where AppendListViewToGird logs a row and SetStatus recolors the matching status
 * label. Errors and backend-connection successes pop the window at the bottom-right of the primary
 * screen, and HideFrm hides it after three seconds unless IsClick is set. Clicking a status label
 * builds a menu of candidate fronts and measures each one's TCP connect latency in the background;
 * choosing an entry re-logs in through the chosen front. Responses are dropped until the window
 * handle exists, which Show_User creates without a visible flash.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.RequestResponse;
using System.Threading.Tasks;

namespace Jallazo.Framework.CommonPart
{
    public partial class JallaZoMessageFrm : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// 登录行情数据
        /// </summary>
        private MarketUpdateModel marketModel;
        /// <summary>
        /// 登录数据
        /// </summary>
        private XtraLoginModel loginModel;
        /// <summary>
        /// 托管行情服务器列表
        /// </summary>
        private List<SkywayServerAddressDataItem> toraMdServers;
        /// <summary>
        /// 现货节点
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem curStockNode;
        /// <summary>
        /// 两融节点
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem curCreditNode;
        /// <summary>
        /// 期权节点
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem curOptionNode;
        /// <summary>
        /// 期货节点
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem curFutureNode;


        /// <summary>
        /// 显示窗体.
        /// </summary>
        public bool IsClick = false;

        /// <summary>
        /// 定时隐藏.
        /// </summary>
        private System.Timers.Timer closeTimer = null;

        /// <summary>
        /// 核心某一类型已经初始化.
        /// </summary>
        public bool IsStockSKINIT = false;
        /// <summary>
        /// 核心某一类型已经初始化.
        /// </summary>
        public bool IsCRTSKINIT = false;

        /// <summary>
        /// 上次切换行情时间
        /// </summary>
        private DateTime lastChangeMdTime = DateTime.MinValue;
        #endregion

        #region 初始化
        /// <summary>
        /// 复杂窗体构造函数
        /// </summary>
        public JallaZoMessageFrm()
        {
            // InitializeComponent must run before the MouseDown subscriptions below, because it
            // creates the ts_* labels they attach to. It also wires the Load, FormClosing,
            // market-data label and strategy label handlers itself.
            InitializeComponent();

            marketModel = new MarketUpdateModel();
            // loginModel supplies every market-data front list that the switch menus and switch
            // handlers read.
            loginModel = new XtraLoginModel();

            // Subscribed for the form's lifetime. The handler ignores responses until the window
            // handle exists, so responses raised before Show_User are dropped rather than logged.
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
            // KeyPreview lets key events from the list view and status strips reach the form
            // first, so Escape works wherever focus is.
            this.KeyPreview = true;
            this.KeyUp += JallaZoMessageFrm_KeyUp;

            toraMdServers = loginModel.GetToraMdServers();

            ts_Stock.MouseDown += ts_Stock_MouseDown;
            ts_Credit.MouseDown += ts_Credit_MouseDown;
            ts_QQ.MouseDown += ts_QQ_MouseDown;
            ts_Future.MouseDown += Ts_Future_MouseDown;
        }
        /// <summary>
        /// Escape calls Close, which FormClosing turns into a hide for user closes, so the instance
        /// and its logged rows survive.
        /// </summary>
        private void JallaZoMessageFrm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Applies the application grid colors and widens the first two columns from
        /// InitializeComponent's widths of 79 and 115 to 100 each. It then places the window at the
        /// bottom-right of the primary screen's working area.
        /// </summary>
        private void JallaZoMessageFrm_Load(object sender, EventArgs e)
        {
            lv_Message.BackColor = AppConstantString.AppGridBackColor;
            lv_Message.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            columnHeader1.Width = 100;
            columnHeader2.Width = 100;
            lv_Message.MultiSelect = false;

            statusStrip1.BackColor = AppConstantString.AppGridBackColor;
            statusStrip2.BackColor = AppConstantString.AppGridBackColor;
            statusStrip3.BackColor = AppConstantString.AppGridBackColor;

            // The position is working-area size minus form size. For example, a 1920 by 1040
            // working area and a 470 by 210 form put the top-left corner at (1450, 830).
            int width = Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width;
            int height = Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height;


            this.SetDesktopLocation(width, height);
        }

        private void JallaZoMessageFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsClick)
            {
                IsClick = false;
            }
            // A user close is cancelled and the window hidden, so the instance survives and
            // keeps logging; application exit and system shutdown close it. Clearing IsClick lets
            // the next error pop the window up and auto-hide it again.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// 实现显示输出和输出线程.
        /// </summary>
        public void Show_User()
        {
            // Showing at Opacity 0 and hiding at once forces the native window handle to exist
            // without a visible flash. The response handler's IsHandleCreated check and its
            // BeginInvoke calls both depend on that handle. Opacity goes back to 1 so that later
            // Show calls are visible.
            this.Opacity = 0;
            this.Show();
            this.Hide();
            this.Opacity = 1;
        }
        #endregion

        /// <summary>
        /// Only ManageLoginResponse instances are handled. Each working-flow type reacts to one API
        /// login type; any other pairing of flow type and login type falls through with no effect.
        /// </summary>
        private void Instance_RspManageLogin(AppResponse rsp)
        {
            // Without a handle, BeginInvoke cannot post to the UI thread, so responses that arrive
            // before the handle exists are dropped here instead of throwing.
            if (!this.IsHandleCreated) return;

            // The queued closures log this copy of message, status and time. The SetStatus calls
            // and the flag resets still read ResponseStatus from the original response.
            var ar = new AppResponse();
            ar.ResponseMessage = rsp.ResponseMessage;
            ar.ResponseStatus = rsp.ResponseStatus;
            ar.ResponseTime = rsp.ResponseTime;

            if (rsp is ManageLoginResponse)
            {
                var response = rsp as ManageLoginResponse;
                string resultMsg = "";
                // SetStatus indices used below: with IsTrade true, 0 is ts_Stock, 1 ts_Credit, 2
                // ts_Future, 3 ts_QQ, 4 ts_AR, 5 ts_ARCredit and 6 ts_ARFuture. With IsTrade
                // false, 0 is ts_Stock_M and 2 is ts_Future_M.
                switch (response.workingFlowType)
                {
                    #region 行情
                    // F8000FrontLogin answers for the futures market-data API and drives
                    // ts_Future_M. Its type string is one of the two that AppendListViewToGird
                    // keeps from popping the window on error.
                    case AppWorkingFlowType.F8000FrontLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.FuturePrdMD:
                                    {
                                        // Every UI change is posted with BeginInvoke, so this
                                        // handler returns without waiting, and rows appear in the
                                        // order the callbacks were queued.
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "期货行情");
                                            SetStatus(false, 2, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    // F8003LoginMdApi answers for the stock market-data API and drives ts_Stock_M
                    // through market index 0. Both market-data switch handlers send this flow type
                    // together with F8000.
                    case AppWorkingFlowType.F8003LoginMdApi:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StockPrdMD:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "股票行情");
                                            SetStatus(false, 0, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    #endregion

                    #region 策略
                    // Strategy-service connection results are only logged; they change no status
                    // label and no flag.
                    case AppWorkingFlowType.F8800ConnectStrategy:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StrategyCore:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "策略服务");
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F8801ConnectQuickStrategy:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StrategyCore:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "快速策略服务");
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    #endregion

                    #region 交易
                    // Several trade flow types update the same label. F8381 and F8389 both move
                    // ts_Stock, F838D and F8408 both move ts_Credit, F838C and F838FW both move
                    // ts_QQ, and F838F and F8399 both move ts_Future.
                    case AppWorkingFlowType.F8381XtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StockNCMTraderApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "普通交易");
                                            SetStatus(true, 0, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F838DXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StockCRDTraderApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "两融交易");
                                            SetStatus(true, 1, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F838CXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.OptionTraderApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "期权交易");
                                            SetStatus(true, 3, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F8389XtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StockNCMTraderApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "普通交易");
                                            SetStatus(true, 0, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F838FXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.FutureTraderApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "期货交易");
                                            SetStatus(true, 2, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F8399XtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.FutureTraderApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "期货交易");
                                            SetStatus(true, 2, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F838FWXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.OptionTraderApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "期权交易");
                                            SetStatus(true, 3, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F8408XtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StockCRDTraderApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "两融交易");
                                            SetStatus(true, 1, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    // The ordinary strategy result recolors ts_AR. A failure also clears
                    // IsStockSKINIT, so the next F8809 backend success can be logged again,
                    // provided it arrives before 09:00.
                    case AppWorkingFlowType.F838AXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StockSkyQuickApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "普通策略");
                                            SetStatus(true, 4, response.ResponseStatus == AppResponseStatus.Success);
                                            if (response.ResponseStatus == AppResponseStatus.Error)
                                            {
                                                IsStockSKINIT = false;
                                            }
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    // The quick-strategy variants for stock and credit only log a row.
                    case AppWorkingFlowType.F838BXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.StockSkyQuickApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "普通快速策略");
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    // Mirrors F838A for credit, using ts_ARCredit at index 5. An error clears
                    // IsCRTSKINIT.
                    case AppWorkingFlowType.F839DXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.CreditSkyQuickApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "两融策略");
                                            SetStatus(true, 5, response.ResponseStatus == AppResponseStatus.Success);
                                            if (response.ResponseStatus == AppResponseStatus.Error)
                                            {
                                                IsCRTSKINIT = false;
                                            }
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    case AppWorkingFlowType.F839EXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.CreditSkyQuickApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "两融快速策略");
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    // The futures strategy result goes to ts_ARFuture through index 6 and touches
                    // no flag.
                    case AppWorkingFlowType.F838EXtraLogin:
                        {
                            switch (response.apiLoginType)
                            {
                                case ApiLoginType.FutureSkyQuickApi:
                                    {
                                        this.BeginInvoke(new EventHandler((a, b) =>
                                        {
                                            AppendListViewToGird(ar, "期货策略");
                                            SetStatus(true, 6, response.ResponseStatus == AppResponseStatus.Success);
                                        }));
                                        break;
                                    }
                            }
                        }
                        break;
                    #endregion

                    #region 极星后台
                    // A backend success is queued only while IsStockSKINIT is false and the local
                    // time is before 09:00. DateTime.Parse of a bare time gives today's date at
                    // that time, so a success at 08:59 is logged and sets the flag, while one at
                    // 09:01 is ignored. Failures are never logged here.
                    case AppWorkingFlowType.F8809ConnectSkService:
                        {
                            if (this.IsStockSKINIT|| DateTime.Now >= DateTime.Parse("09:00:00")) return;
                            if (response.ResponseStatus == AppResponseStatus.Success)
                            {
                                this.BeginInvoke(new EventHandler((a, b) =>
                                {
                                    AppendListViewToGird(ar, "现货极星后台");
                                    // The flag is set on the UI thread inside the queued callback.
                                    // In this file, only an F838A error clears it.
                                    IsStockSKINIT = true;
                                }));
                            }
                        }
                        break;
                    // Same rules as F8809, applied to credit with IsCRTSKINIT. Here the status is
                    // tested before the flag and the time, which gives the same outcome.
                    case AppWorkingFlowType.F8810ConnectSkService:
                        {
                            if (response.ResponseStatus == AppResponseStatus.Success)
                            {
                                if (this.IsCRTSKINIT || DateTime.Now >= DateTime.Parse("09:00:00")) return;
                                this.BeginInvoke(new EventHandler((a, b) =>
                                {
                                    AppendListViewToGird(ar, "两融极星后台");
                                    IsCRTSKINIT = true;
                                }));
                            }
                        }
                        break;
                        #endregion
                }
            }
        }

        /// <summary>
        /// Adds a row of long-format time, type label and message, keeps at most 30 rows, and
        /// colors the row and may pop the window. The type argument is compared with literal
        /// strings below, so callers must pass exactly the labels used in Instance_RspManageLogin.
        /// </summary>
        private void AppendListViewToGird(AppResponse rsp, string type)
        {

            var rspTime = rsp.ResponseTime.ToLongTimeString();
            var item = new ListViewItem();
            item.Text = rspTime;
            item.SubItems.Add(type);
            item.SubItems.Add(rsp.ResponseMessage);

            lv_Message.Items.Add(item);
            // Brings the newest row into view whenever more than one row exists.
            if (lv_Message.Items.Count > 1)
            {
                lv_Message.Items[lv_Message.Items.Count - 1].EnsureVisible();
            }
            // Trims from the top. Adding the 31st row makes the count 31, so row 0 is removed and
            // 30 remain. The check runs once per add, so the list holds at most 30 rows when this
            // method returns.
            if (lv_Message.Items.Count > 30)
            {
                lv_Message.Items.RemoveAt(0);
            }


            // Error rows turn red in all three columns. Market-data errors, and errors raised
            // while any of the stock, credit or option relogin flags is set, are logged without
            // popping the window; every other error pops it.
            if (rsp.ResponseStatus == AppResponseStatus.Error)
            {
                item.SubItems[0].ForeColor = Color.Red;
                item.SubItems[1].ForeColor = Color.Red;
                item.SubItems[2].ForeColor = Color.Red;

                if (type == "期货行情" || type == "股票行情")
                {
                    return;
                }
                if (Global.StockIsReLoggingIn || Global.CreditIsReLoggingIn||Global.OptionIsReLoggingIn)
                {
                    return;
                }
                // Recomputed as in Load, so the popup lands at the current bottom-right corner
                // before HideFrm shows it.
                int width = Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width;
                int height = Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height;
                this.SetDesktopLocation(width, height);
                HideFrm();
            }

            // On success, only the two backend labels are colored green and popped. Other
            // successes keep the list view's default colors and leave the window as it is.
            if (rsp.ResponseStatus == AppResponseStatus.Success && (type == "现货极星后台" || type == "两融极星后台"))
            {
                item.SubItems[0].ForeColor = Color.Green;
                item.SubItems[1].ForeColor = Color.Green;
                item.SubItems[2].ForeColor = Color.Green;

                int width = Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width;
                int height = Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height;
                this.SetDesktopLocation(width, height);
                HideFrm();
            }
        }

        /// <summary>
        /// IsTrade selects the trade and strategy labels (indices 0 to 6) or the market-data labels
        /// (0 and 2); any other index changes nothing. The text written here is also state: the
        /// strategy click handlers test for "已连接" to choose between logout and connect.
        /// </summary>
        private void SetStatus(bool IsTrade, int type, bool IsConnected)
        {
            if (IsTrade)
            {
                switch (type)
                {
                    case 0:
                        if (IsConnected)
                        {
                            this.ts_Stock.Text = "已连接";
                            SetLabelColor(this.ts_Stock, Color.Green);
                        }
                        else
                        {
                            // For trade labels, a failure shows "已断开" in red only when the
                            // matching Global disconnect flag is set, and "未连接" in white
                            // otherwise.
                            if (Global.IsToraTDDisConnect)
                            {
                                this.ts_Stock.Text = "已断开";
                                SetLabelColor(this.ts_Stock, Color.Red);
                            }
                            else
                            {
                                this.ts_Stock.Text = "未连接";
                                SetLabelColor(this.ts_Stock, Color.White);
                            }
                        }
                        break;

                    case 1:
                        if (IsConnected)
                        {
                            this.ts_Credit.Text = "已连接";
                            SetLabelColor(this.ts_Credit, Color.Green);
                        }
                        else
                        {
                            if (Global.IsCreditTDDisConnect)
                            {
                                this.ts_Credit.Text = "已断开";
                                SetLabelColor(this.ts_Credit, Color.Red);
                            }
                            else
                            {
                                this.ts_Credit.Text = "未连接";
                                SetLabelColor(this.ts_Credit, Color.White);
                            }
                        }
                        break;
                    case 2:
                        if (IsConnected)
                        {
                            this.ts_Future.Text = "已连接";
                            SetLabelColor(this.ts_Future, Color.Green);
                        }
                        else
                        {
                            if (Global.IsCtpTDDisconnect)
                            {
                                this.ts_Future.Text = "已断开";
                                SetLabelColor(this.ts_Future, Color.Red);
                            }
                            else
                            {
                                this.ts_Future.Text = "未连接";
                                SetLabelColor(this.ts_Future, Color.White);
                            }
                        }
                        break;
                    case 3:
                        if (IsConnected)
                        {
                            this.ts_QQ.Text = "已连接";
                            SetLabelColor(this.ts_QQ, Color.Green);
                        }
                        else
                        {
                            if (Global.IsOptionTDDisconnect)
                            {
                                this.ts_QQ.Text = "已断开";
                                SetLabelColor(this.ts_QQ, Color.Red);
                            }
                            else
                            {
                                this.ts_QQ.Text = "未连接";
                                SetLabelColor(this.ts_QQ, Color.White);
                            }

                        }
                        break;
                    case 4:
                        if (IsConnected)
                        {
                            this.ts_AR.Text = "已连接";
                            SetLabelColor(this.ts_AR, Color.Green);
                        }
                        else
                        {
                            // The strategy labels reuse the trade disconnect flags: ts_AR follows
                            // IsToraTDDisConnect like ts_Stock, ts_ARCredit follows
                            // IsCreditTDDisConnect, and ts_ARFuture follows IsCtpTDDisconnect.
                            if (Global.IsToraTDDisConnect)
                            {
                                this.ts_AR.Text = "已断开";
                                SetLabelColor(this.ts_AR, Color.Red);
                            }
                            else
                            {
                                this.ts_AR.Text = "未连接";
                                SetLabelColor(this.ts_AR, Color.White);
                            }
                        }
                        break;
                    case 5:
                        if (IsConnected)
                        {
                            this.ts_ARCredit.Text = "已连接";
                            SetLabelColor(this.ts_ARCredit, Color.Green);
                        }
                        else
                        {
                            if (Global.IsCreditTDDisConnect)
                            {
                                this.ts_ARCredit.Text = "已断开";
                                SetLabelColor(this.ts_ARCredit, Color.Red);
                            }
                            else
                            {
                                this.ts_ARCredit.Text = "未连接";
                                SetLabelColor(this.ts_ARCredit, Color.White);
                            }
                        }
                        break;
                    case 6:
                        if (IsConnected)
                        {
                            this.ts_ARFuture.Text = "已连接";
                            SetLabelColor(this.ts_ARFuture, Color.Green);
                        }
                        else
                        {
                            if (Global.IsCtpTDDisconnect)
                            {
                                this.ts_ARFuture.Text = "已断开";
                                SetLabelColor(this.ts_ARFuture, Color.Red);
                            }
                            else
                            {
                                this.ts_ARFuture.Text = "未连接";
                                SetLabelColor(this.ts_ARFuture, Color.White);
                            }

                        }
                        break;

                }
            }
            else
            {
                // Market-data labels have no "未连接" state here; any failure shows "已断开" in red.
                switch (type)
                {
                    case 0:
                        if (IsConnected)
                        {
                            this.ts_Stock_M.Text = "已连接";
                            SetLabelColor(this.ts_Stock_M, Color.Green);
                        }
                        else
                        {
                            this.ts_Stock_M.Text = "已断开";
                            SetLabelColor(this.ts_Stock_M, Color.Red);
                        }
                        break;
                    case 2:
                        if (IsConnected)
                        {
                            this.ts_Future_M.Text = "已连接";
                            SetLabelColor(this.ts_Future_M, Color.Green);
                        }
                        else
                        {
                            this.ts_Future_M.Text = "已断开";
                            SetLabelColor(this.ts_Future_M, Color.Red);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// All four colors are set because the labels have IsLink on, and a link label paints its
        /// text with the link colors rather than ForeColor. Setting ForeColor alone would leave the
        /// white or red link colors set in InitializeComponent.
        /// </summary>
        private void SetLabelColor(ToolStripStatusLabel label, Color color)
        {
            label.ForeColor = color;
            label.LinkColor = color;
            label.ActiveLinkColor = color;
            label.VisitedLinkColor = color;
        }

        #region 辅助函数
        //3秒后自动隐藏窗口
        private void HideFrm()
        {
            // With IsClick set, nothing happens: the window is neither shown nor scheduled to
            // hide. Otherwise it is shown, and a one-shot timer hides it 3000 ms later, which is
            // TimeSpan.FromSeconds(3) in milliseconds.
            if (IsClick)
            {

            }
            else
            {
                Show();
                // Each call creates its own timer, and closeTimer keeps only the latest one. Two
                // popups one second apart therefore give two timers, and the first hides the
                // window 3 s after the first popup.
                closeTimer = new System.Timers.Timer();
                closeTimer.Elapsed += (a, b) =>
                {
                    // Elapsed fires on a thread-pool thread, so Hide is posted through BeginInvoke
                    // to the UI thread.
                    this.BeginInvoke(new EventHandler((e, i) =>
                    {
                        this.Hide();
                    }));
                };
                closeTimer.Interval = (int)TimeSpan.FromSeconds(3).TotalMilliseconds;
                // AutoReset false makes the timer fire once rather than every three seconds.
                closeTimer.AutoReset = false;
                closeTimer.Start();
            }

        }
        #endregion

        #region 切换事件
        /// <summary>
        /// The sender's Tag must hold a node. When its nodeId differs from the current stock node,
        /// it becomes MtpNodeManger.Dft.CurSTKNode and ChangeNode is called for the stock account;
        /// choosing the current node does nothing.
        /// </summary>
        private void SwitchStockNode(object sender, EventArgs e)
        {

            // Any exception, such as a Tag that is not a node, is swallowed, and the switch does
            // not happen.
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                var node = menuItem.Tag as StandardAuthResponse_MarketItem_SelectedMarketItem;
                if (MtpNodeManger.Dft.CurSTKNode.nodeId != node.nodeId)
                {
                    MtpNodeManger.Dft.CurSTKNode = node;
                    AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.StockAccount, "");
                }
            }
            catch
            {
            }
        }
        #endregion 切换事件



        #region 事件
        /// <summary>
        /// Three outcomes. Without a stock login, the account login dialog opens. With a login and
        /// "已连接" on ts_AR, the user is offered a logout. With a login and any other text, the user
        /// is asked to connect the ordinary strategy server.
        /// </summary>
        private void ts_AR_Click(object sender, EventArgs e)
        {
            if (Global.StockLogined())
            {
                if ("已连接".Equals(this.ts_AR.Text))
                {
                    // After a confirmed logout, SaveRestartInfo records restart state. The stock,
                    // credit and option paths each pass false in a different position: first for
                    // stock, second for credit, third for option.
                    if (CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.StockNCMTraderApi, false, ""))
                    {
                        LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.StockNCMTraderApi);
                        LoginAccoutPresenter.Instance.SaveRestartInfo(false, true, true);
                    }
                }
                else
                {
                    var dr = MessageBox.Show("是否确认连接普通策略服务器？", "提示", MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        // The connect runs on the thread pool and is not awaited, so the click
                        // returns at once.
                        Task.Run(() =>
                        {
                            LoginV2Presenter.Instance.loginStockSkyway();
                        });
                    }
                }
            }
            else
            {
                var frm = new Jallazo.Framework.LoginV2.AccountLoginForm(ApiLoginType.StockNCMTraderApi);
                // This window is TopMost, so it is lowered while the modal login dialog is open;
                // otherwise it could cover the dialog. It is raised again once the dialog closes.
                this.TopMost = false;
                frm.ShowDialog();
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Same three-way choice as ts_AR_Click, applied to the credit account: it checks
        /// CreditLogined and ts_ARCredit and connects through loginCreditSkyway.
        /// </summary>
        private void ts_ARCredit_Click(object sender, EventArgs e)
        {
            if (Global.CreditLogined())
            {
                if ("已连接".Equals(this.ts_ARCredit.Text))
                {
                    if (CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.StockCRDTraderApi, false, ""))
                    {
                        LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.StockCRDTraderApi);
                        LoginAccoutPresenter.Instance.SaveRestartInfo(true, false, true);
                    }
                }
                else
                {
                    var dr = MessageBox.Show("是否确认连接两融策略服务器？", "提示", MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        Task.Run(() =>
                        {
                            LoginV2Presenter.Instance.loginCreditSkyway();
                        });
                    }
                }
            }
            else
            {
                var frm = new Jallazo.Framework.LoginV2.AccountLoginForm(ApiLoginType.StockCRDTraderApi);
                this.TopMost = false;
                frm.ShowDialog();
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Futures variant. Logout is confirmed with a Yes/No box that names LoginedFutureUserId
        /// and saves no restart info. A logged-in account whose label is not "已连接" gets no action.
        /// </summary>
        private void ts_ARFuture_Click(object sender, EventArgs e)
        {
            if (Global.FutureLogined())
            {
                if ("已连接".Equals(this.ts_ARFuture.Text))
                {
                    var dr = MessageBox.Show("确定退出期货账户" + Global.LoginedFutureUserId + "的登录吗？", "提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.FutureTraderApi);
                    }
                }
                else
                {
                }
            }
            else
            {
                var frm = new Jallazo.Framework.LoginV2.AccountLoginForm(ApiLoginType.FutureTraderApi);
                this.TopMost = false;
                frm.ShowDialog();
                this.TopMost = true;
            }
        }

        #region 切换行情
        /// <summary>
        /// Returns true when a mobile number is logged in, or when the user answers Yes to
        /// continuing without one; No returns false.
        /// </summary>
        private bool ContinueWithoutLoginMobile()
        {
            if (!Global.MobileLogined())
            {
                var dr = MessageBox.Show("未登录手机号将导致某些云端服务不可用，是否继续登录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                    return true;
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds and shows the stock market-data switch menu. With none of the stock, credit or
        /// option accounts logged in, the click is ignored.
        /// </summary>
        private void ts_Stock_M_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Global.StockLogined() && !Global.CreditLogined() && !Global.OptionLogined())
                return;

            #region 行情切换下拉框
            // Each key is a menu label, and each value holds the environment and front address
            // that the click handler reads back from Tag.
            Dictionary<string, Tuple<AppLoginEnvironment, string>> mdFrontDic = new Dictionary<string, Tuple<AppLoginEnvironment, string>>();

            var dxID = 0;
            var ltID = 0;
            var ydID = 0;
            var fzID = 0;
            // Groups are keyed by a provider code. "0", "1" and "2" get the 移动, 联通 and 电信
            // prefixes, each with its own counter, so labels read 移动#1, 移动#2, 联通#1 and so on;
            // fronts under any other key are left out. Only the text before the first '|' is kept
            // as the address.
            var mdFronts = loginModel.GetStockPrdMDFrontGroup();
            foreach (var pair in mdFronts)
            {
                pair.ToList().ForEach(x =>
                {
                    switch (pair.Key)
                    {
                        case "0":
                            mdFrontDic.Add($"移动#{++ydID}", Tuple.Create(AppLoginEnvironment.Prd, x.Split('|')[0]));
                            break;
                        case "1":
                            mdFrontDic.Add($"联通#{++ltID}", Tuple.Create(AppLoginEnvironment.Prd, x.Split('|')[0]));
                            break;
                        case "2":
                            mdFrontDic.Add($"电信#{++dxID}", Tuple.Create(AppLoginEnvironment.Prd, x.Split('|')[0]));
                            break;
                    }
                });
            }

            // Simulation fronts are offered only when the current login environment is Sim; in Prd
            // the menu lists production fronts only.
            if (LoginV2Presenter.Instance.GetCurLoginEnvironment() == AppLoginEnvironment.Sim)
            {
                var simMdFront = loginModel.GetStockMDFront();
                simMdFront.SimMDFront.ToList().ForEach(x =>
                {
                    mdFrontDic.Add($"仿真#{++fzID}", Tuple.Create(AppLoginEnvironment.Sim, x));
                });
            }
            ContextMenuStrip cts = new ContextMenuStrip();

            foreach (var key in mdFrontDic.Keys)
            {
                var item = new ToolStripMenuItem();
                item.Text = key;
                item.Tag = mdFrontDic[key];
                // Latency is measured in the background and appended to the item's text when done.
                // The item is declared inside the loop, so each task measures its own item.
                Task.Run(() => CalcLatency(item));
                // The entry whose address equals the logged-in stock market-data address is shown
                // checked, and the click handler ignores checked entries.
                if (mdFrontDic[key].Item2 == Global.LoginedStockMdAddress)
                {
                    item.Checked = true;
                }
                item.Click += StockMdToolStripMenuItem_Click;
                cts.Items.Add(item);
            }
            cts.Show(Control.MousePosition.X, Control.MousePosition.Y);
            #endregion

        }

        /// 切换行情
        private void StockMdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Steps: reject a checked item, require ten seconds since the last accepted switch,
            // and confirm when the chosen environment differs from the current one. Then re-log in
            // both stock (F8003) and futures (F8000) market data and repoint the web market
            // server.
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                if (menuItem.Checked) return;
                // lastChangeMdTime is shared with FutureMdToolStripMenuItem_Click, so a stock
                // switch also blocks a futures switch. A click 7 s after the last accepted switch
                // gives 7 < 10 and is rejected without changing the timestamp; a click at 12 s
                // proceeds.
                if (DateTime.Now.Subtract(lastChangeMdTime).TotalSeconds < 10)
                {
                    MessageBox.Show("切换行情间隔需超过10秒钟.");
                    return;
                }
                // The timestamp is taken before the environment confirmation, so cancelling that
                // dialog still starts a new ten-second wait.
                lastChangeMdTime = DateTime.Now;

                var info = (Tuple<AppLoginEnvironment, string>)menuItem.Tag;
                var env = info.Item1;
                var md = info.Item2;

                var prvReq = new ManageLoginRequest(AppWorkingFlowType.F8003LoginMdApi);
                var curReq = new ManageLoginRequest(AppWorkingFlowType.F8000FrontLogin);
                string[] stockFronts;
                if (env == AppLoginEnvironment.Prd)
                {
                    stockFronts = loginModel.GetStockMDFront().PrdMDFront;
                    // If the logged-in stock address is not among the chosen environment's fronts,
                    // the switch moves all market data to that environment, so the user must
                    // confirm.
                    if (!stockFronts.Contains(Global.LoginedStockMdAddress))
                    {
                        var res = MessageBox.Show("确认要把所有行情都切换成生产行情么？", "提示", MessageBoxButtons.YesNo);
                        if (res != DialogResult.Yes)
                            return;
                    }
                    // The futures request gets the whole futures front list of the target
                    // environment, so a stock switch also re-logs in futures market data there.
                    curReq.reqLoginAppData = new object[] { env, loginModel.GetFutureMDFront().PrdMDFront };
                }
                else
                {
                    stockFronts = loginModel.GetStockMDFront().SimMDFront;
                    if (!stockFronts.Contains(Global.LoginedStockMdAddress))
                    {
                        var res = MessageBox.Show("确认要把所有行情都切换成仿真行情么？", "提示", MessageBoxButtons.YesNo);
                        if (res != DialogResult.Yes)
                            return;
                    }
                    curReq.reqLoginAppData = new object[] { env, loginModel.GetFutureMDFront().SimMDFront };
                }

                // Moves the chosen front to the front of the list and keeps the others in order.
                // For [A, B, C] with md = B: A goes to slot 1, B to slot 0 and C to slot 2, giving
                // [B, A, C]. Every slot is filled when md occurs exactly once in stockFronts.
                var nextIndex = 1;
                var newMdFronts = new string[stockFronts.Length];
                for (int i = 0; i < stockFronts.Length; i++)
                {
                    if (stockFronts[i] == md)
                        newMdFronts[0] = stockFronts[i];
                    else
                        newMdFronts[nextIndex++] = stockFronts[i];
                }
                // The stock request carries the environment, the reordered fronts and a true flag.
                // The futures request carries only the environment and the front list.
                prvReq.reqLoginAppData = new object[] { env, newMdFronts, true };

                // The stock request is sent first, then the futures one. Responses to these two
                // flow types are what Instance_RspManageLogin maps onto ts_Stock_M and
                // ts_Future_M.
                AppProxyHandler.Instance.ManageLogin(prvReq);
                AppProxyHandler.Instance.ManageLogin(curReq);

                // The web market handler is then pointed at the ip and port that GetSwMarketIp
                // reports for the chosen environment.
                LoginV2Presenter.Instance.GetSwMarketIp(env, out string ip, out int port);
                Jallazo.Common.Utility.WebMarketHandler.Instance.ModifyMarketServer(ip, port);
            }
            catch
            {
            }
        }
        #endregion
        #region 切换前置
        private void ts_AR_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Offers a trade-front switch for the ordinary stock account only when it is logged in,
        /// has a current node, and there is at most one stock node; with more nodes the click is
        /// ignored.
        /// </summary>
        private void ts_Stock_MouseDown(object sender, MouseEventArgs e)  //普通前置切换
        {
            #region 切换节点下拉框
            if (Global.StockLogined() && null != MtpNodeManger.Dft.CurSTKNode)
            {
                if (MtpNodeManger.Dft.StkNodes.Count > 1) return;
                // A field-by-field snapshot of the current node is stored in curStockNode. The
                // click handler edits tradeFront and registerFronts on this copy, not on the
                // object held by MtpNodeManger, and logs in with it.
                curStockNode = new StandardAuthResponse_MarketItem_SelectedMarketItem()
                {
                    tradeMarket = MtpNodeManger.Dft.CurSTKNode.tradeMarket,
                    tradeAccount = MtpNodeManger.Dft.CurSTKNode.tradeAccount,
                    accessToken = MtpNodeManger.Dft.CurSTKNode.accessToken,
                    nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId,
                    nodeName = MtpNodeManger.Dft.CurSTKNode.nodeName,
                    locale = MtpNodeManger.Dft.CurSTKNode.locale,
                    brokerCode = MtpNodeManger.Dft.CurSTKNode.brokerCode,
                    simulatedEnv = MtpNodeManger.Dft.CurSTKNode.simulatedEnv,
                    tradeFront = MtpNodeManger.Dft.CurSTKNode.tradeFront,
                    futureAuthCode = MtpNodeManger.Dft.CurSTKNode.futureAuthCode,
                    futureProductInfo = MtpNodeManger.Dft.CurSTKNode.futureProductInfo,
                    passWord = MtpNodeManger.Dft.CurSTKNode.passWord,
                };

                // A menu appears only when the node lists more than one front; with a null list,
                // or zero or one front, nothing is shown.
                var trFronts = this.GetNodeTradeFronts(MtpNodeManger.Dft.CurSTKNodeId, ApiLoginType.StockNCMTraderApi);
                if (null != trFronts && trFronts.Count > 1)
                {
                    var tradeFrontDic = new Dictionary<string, string>();
                    var dxID = 0;
                    var ltID = 0;
                    var ydID = 0;
                    var fzID = 0;
                    trFronts.ForEach(x =>
                    {
                        var trFront = LoginV2Presenter.Instance.NodeInfoDic[ApiLoginType.StockNCMTraderApi]?.Find(t => $"tcp://{t.ip}:{t.port}" == x);
                        if (null != trFront)
                        {
                            var tfName = "未知";
                            if (trFront.serviceProvider == "0")
                                tfName = $"移动#{++ydID}";
                            else if (trFront.serviceProvider == "1")
                                tfName = $"联通#{++ltID}";
                            else if (trFront.serviceProvider == "2")
                                tfName = $"电信#{++dxID}";

                            tradeFrontDic.Add(tfName, x);
                        }
                        else
                        {
                            tradeFrontDic.Add($"前置{++fzID}", x);
                        }

                    });

                    ContextMenuStrip cts = new ContextMenuStrip();
                    foreach (var key in tradeFrontDic.Keys)
                    {
                        var item = new ToolStripMenuItem();
                        item.Text = key;
                        item.Tag = tradeFrontDic[key];
                        Task.Run(() => CalcLatency(item));
                        // The entry equal to the current node's tradeFront is checked, and the
                        // click handler skips it.
                        if (MtpNodeManger.Dft.CurSTKNode.tradeFront.Equals(tradeFrontDic[key]))
                        {
                            item.Checked = true;
                        }
                        item.Click += StockTradeToolStripMenuItem_Click;
                        cts.Items.Add(item);
                    }
                    cts.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            #endregion
        }

        /// <summary>
        /// Credit counterpart of ts_Stock_MouseDown, using CurCRTNode, CrtNodes and
        /// StockCRDTraderApi, with the snapshot kept in curCreditNode for
        /// CreditTradeToolStripMenuItem_Click.
        /// </summary>
        private void ts_Credit_MouseDown(object sender, MouseEventArgs e)//两融交易
        {
            #region 切换节点下拉框
            if (Global.CreditLogined() && null != MtpNodeManger.Dft.CurCRTNode)
            {
                if (MtpNodeManger.Dft.CrtNodes.Count > 1) return;
                curCreditNode = new StandardAuthResponse_MarketItem_SelectedMarketItem()
                {
                    tradeMarket = MtpNodeManger.Dft.CurCRTNode.tradeMarket,
                    tradeAccount = MtpNodeManger.Dft.CurCRTNode.tradeAccount,
                    accessToken = MtpNodeManger.Dft.CurCRTNode.accessToken,
                    nodeId = MtpNodeManger.Dft.CurCRTNode.nodeId,
                    nodeName = MtpNodeManger.Dft.CurCRTNode.nodeName,
                    locale = MtpNodeManger.Dft.CurCRTNode.locale,
                    brokerCode = MtpNodeManger.Dft.CurCRTNode.brokerCode,
                    simulatedEnv = MtpNodeManger.Dft.CurCRTNode.simulatedEnv,
                    tradeFront = MtpNodeManger.Dft.CurCRTNode.tradeFront,
                    futureAuthCode = MtpNodeManger.Dft.CurCRTNode.futureAuthCode,
                    futureProductInfo = MtpNodeManger.Dft.CurCRTNode.futureProductInfo,
                    passWord = MtpNodeManger.Dft.CurCRTNode.passWord,
                };
                var trFronts = this.GetNodeTradeFronts(MtpNodeManger.Dft.CurCRTNodeId, ApiLoginType.StockCRDTraderApi);
                if (null != trFronts && trFronts.Count > 1)
                {
                    var tradeFrontDic = new Dictionary<string, string>();
                    var dxID = 0;
                    var ltID = 0;
                    var ydID = 0;
                    var fzID = 0;
                    trFronts.ForEach(x =>
                    {
                        var trFront = LoginV2Presenter.Instance.NodeInfoDic[ApiLoginType.StockCRDTraderApi]?.Find(t => $"tcp://{t.ip}:{t.port}" == x);
                        if (null != trFront)
                        {
                            var tfName = "未知";
                            if (trFront.serviceProvider == "0")
                                tfName = $"移动#{++ydID}";
                            else if (trFront.serviceProvider == "1")
                                tfName = $"联通#{++ltID}";
                            else if (trFront.serviceProvider == "2")
                                tfName = $"电信#{++dxID}";

                            tradeFrontDic.Add(tfName, x);
                        }
                        else
                        {
                            tradeFrontDic.Add($"前置{++fzID}", x);
                        }

                    });

                    ContextMenuStrip cts = new ContextMenuStrip();
                    foreach (var key in tradeFrontDic.Keys)
                    {
                        var item = new ToolStripMenuItem();
                        item.Text = key;
                        item.Tag = tradeFrontDic[key];
                        Task.Run(() => CalcLatency(item));
                        if (MtpNodeManger.Dft.CurCRTNode.tradeFront.Equals(tradeFrontDic[key]))
                        {
                            item.Checked = true;
                        }
                        item.Click += CreditTradeToolStripMenuItem_Click;
                        cts.Items.Add(item);
                    }
                    cts.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            #endregion
        }
        /// <summary>
        /// Futures market-data menu, built like the stock one from GetFuturePrdMDFrontGroup plus
        /// the futures Sim fronts. It is shown only when the futures account is logged in, and the
        /// checked entry is the one matching LoginedFutureMdAddress.
        /// </summary>
        private void ts_Future_M_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Global.FutureLogined())
                return;

            #region 行情切换下拉框
            Dictionary<string, Tuple<AppLoginEnvironment, string>> mdFrontDic = new Dictionary<string, Tuple<AppLoginEnvironment, string>>();

            var dxID = 0;
            var ltID = 0;
            var ydID = 0;
            var fzID = 0;
            var mdFronts = loginModel.GetFuturePrdMDFrontGroup();
            foreach (var pair in mdFronts)
            {
                pair.ToList().ForEach(x =>
                {
                    switch (pair.Key)
                    {
                        case "0":
                            mdFrontDic.Add($"移动#{++ydID}", Tuple.Create(AppLoginEnvironment.Prd, x.Split('|')[0]));
                            break;
                        case "1":
                            mdFrontDic.Add($"联通#{++ltID}", Tuple.Create(AppLoginEnvironment.Prd, x.Split('|')[0]));
                            break;
                        case "2":
                            mdFrontDic.Add($"电信#{++dxID}", Tuple.Create(AppLoginEnvironment.Prd, x.Split('|')[0]));
                            break;
                    }
                });
            }

            if (LoginV2Presenter.Instance.GetCurLoginEnvironment() == AppLoginEnvironment.Sim)
            {
                var futureSimMDFront = loginModel.GetFutureMDFront();
                futureSimMDFront.SimMDFront.ToList().ForEach(x =>
                {
                    mdFrontDic.Add($"仿真#{++fzID}", Tuple.Create(AppLoginEnvironment.Sim, x));
                });
            }
            ContextMenuStrip cts = new ContextMenuStrip();

            foreach (var key in mdFrontDic.Keys)
            {
                var item = new ToolStripMenuItem();
                item.Text = key;
                item.Tag = mdFrontDic[key];
                Task.Run(() => CalcLatency(item));
                if (mdFrontDic[key].Item2 == Global.LoginedFutureMdAddress)
                {
                    item.Checked = true;
                }
                item.Click += FutureMdToolStripMenuItem_Click;
                cts.Items.Add(item);
            }
            cts.Show(Control.MousePosition.X, Control.MousePosition.Y);
            #endregion
        }

        /// <summary>
        /// Same checks and shared ten-second throttle as the stock switch. Here the futures request
        /// carries only the chosen address, while the stock request gets the full stock front list
        /// of the target environment.
        /// </summary>
        private void FutureMdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                if (menuItem.Checked) return;
                if (DateTime.Now.Subtract(lastChangeMdTime).TotalSeconds < 10)
                {
                    MessageBox.Show("切换行情间隔需超过10秒钟.");
                    return;
                }
                lastChangeMdTime = DateTime.Now;

                var info = (Tuple<AppLoginEnvironment, string>)menuItem.Tag;
                var env = info.Item1;
                var md = info.Item2;

                var prvReq = new ManageLoginRequest(AppWorkingFlowType.F8003LoginMdApi);
                if (env == AppLoginEnvironment.Prd)
                {
                    var future = loginModel.GetFutureMDFront();
                    // The cross-environment check compares the logged-in futures address with the
                    // futures fronts of the chosen environment.
                    if (!future.PrdMDFront.Contains(Global.LoginedFutureMdAddress))
                    {
                        var res = MessageBox.Show("确认要把所有行情都切换成生产行情么？", "提示", MessageBoxButtons.YesNo);
                        if (res != DialogResult.Yes)
                            return;
                    }
                    prvReq.reqLoginAppData = new object[] { env, loginModel.GetStockMDFront().PrdMDFront };
                }
                else
                {
                    var future = loginModel.GetFutureMDFront();
                    if (!future.SimMDFront.Contains(Global.LoginedFutureMdAddress))
                    {
                        var res = MessageBox.Show("确认要把所有行情都切换成仿真行情么？", "提示", MessageBoxButtons.YesNo);
                        if (res != DialogResult.Yes)
                            return;
                    }
                    prvReq.reqLoginAppData = new object[] { env, loginModel.GetStockMDFront().SimMDFront };
                }

                var curReq = new ManageLoginRequest(AppWorkingFlowType.F8000FrontLogin);
                // The futures request carries a single-element list holding md plus a true flag,
                // and it is sent before the stock request.
                curReq.reqLoginAppData = new object[] { env, new string[] { md }, true };
                AppProxyHandler.Instance.ManageLogin(curReq);
                AppProxyHandler.Instance.ManageLogin(prvReq);

                LoginV2Presenter.Instance.GetSwMarketIp(env, out string ip, out int port);
                Jallazo.Common.Utility.WebMarketHandler.Instance.ModifyMarketServer(ip, port);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Needs a logged-in futures account and a current mCtpServer. The snapshot is built from
        /// mCtpServer and mFuturePass with tradeMarket "4", the same code GetMarketCode returns for
        /// futures, and fronts are looked up by ServerName rather than by a node id.
        /// </summary>
        private void Ts_Future_MouseDown(object sender, MouseEventArgs e)//期货交易
        {

            if (!Global.FutureLogined() || LoginV2Presenter.Instance.mCtpServer == null)
                return;

            curFutureNode = new StandardAuthResponse_MarketItem_SelectedMarketItem()
            {
                tradeMarket = "4",
                tradeAccount = Global.LoginedFutureUserId,
                nodeName = LoginV2Presenter.Instance.mCtpServer.ServerName,
                locale = LoginV2Presenter.Instance.mCtpServer.ServerLocale,
                tradeFront = LoginV2Presenter.Instance.mCtpServer.ServerTdAddress,
                futureAuthCode = LoginV2Presenter.Instance.mCtpServer.FutureAuthCode,
                futureProductInfo = LoginV2Presenter.Instance.mCtpServer.FutuerProductInfo,
                passWord = LoginV2Presenter.Instance.mFuturePass,

            };
            // The menu is shown only with more than one front. Labels follow ts_Stock_MouseDown,
            // and the checked entry is the server's ServerTdAddress.
            var trFronts = this.GetNodeTradeFronts(LoginV2Presenter.Instance.mCtpServer.ServerName, ApiLoginType.FutureTraderApi);
            if (null != trFronts && trFronts.Count > 1)
            {
                var tradeFrontDic = new Dictionary<string, string>();
                var dxID = 0;
                var ltID = 0;
                var ydID = 0;
                var fzID = 0;
                trFronts.ForEach(x =>
                {
                    var trFront = LoginV2Presenter.Instance.NodeInfoDic[ApiLoginType.FutureTraderApi]?.Find(t => $"tcp://{t.ip}:{t.port}" == x);
                    if (null != trFront)
                    {
                        var tfName = "未知";
                        if (trFront.serviceProvider == "0")
                            tfName = $"移动#{++ydID}";
                        else if (trFront.serviceProvider == "1")
                            tfName = $"联通#{++ltID}";
                        else if (trFront.serviceProvider == "2")
                            tfName = $"电信#{++dxID}";
                        tradeFrontDic.Add(tfName, x);
                    }
                    else
                    {
                        tradeFrontDic.Add($"前置{++fzID}", x);
                    }

                });


                ContextMenuStrip cts = new ContextMenuStrip();
                foreach (var key in tradeFrontDic.Keys)
                {
                    var item = new ToolStripMenuItem();
                    item.Text = key;
                    item.Tag = tradeFrontDic[key];
                    Task.Run(() => CalcLatency(item));
                    if (LoginV2Presenter.Instance.mCtpServer.ServerTdAddress.Equals(tradeFrontDic[key]))
                    {
                        item.Checked = true;
                    }
                    item.Click += FutureTradeToolStripMenuItem_Click;
                    cts.Items.Add(item);
                }
                cts.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Option counterpart of ts_Stock_MouseDown, using CurOPTNode, OPTNodes and
        /// OptionTraderApi, with the snapshot kept in curOptionNode.
        /// </summary>
        private void ts_QQ_MouseDown(object sender, MouseEventArgs e)//期权交易
        {
            #region 切换节点下拉框
            if (Global.OptionLogined() && null != MtpNodeManger.Dft.CurOPTNode)
            {
                if (MtpNodeManger.Dft.OPTNodes.Count > 1) return;
                curOptionNode = new StandardAuthResponse_MarketItem_SelectedMarketItem()
                {
                    tradeMarket = MtpNodeManger.Dft.CurOPTNode.tradeMarket,
                    tradeAccount = MtpNodeManger.Dft.CurOPTNode.tradeAccount,
                    accessToken = MtpNodeManger.Dft.CurOPTNode.accessToken,
                    nodeId = MtpNodeManger.Dft.CurOPTNode.nodeId,
                    nodeName = MtpNodeManger.Dft.CurOPTNode.nodeName,
                    locale = MtpNodeManger.Dft.CurOPTNode.locale,
                    brokerCode = MtpNodeManger.Dft.CurOPTNode.brokerCode,
                    simulatedEnv = MtpNodeManger.Dft.CurOPTNode.simulatedEnv,
                    tradeFront = MtpNodeManger.Dft.CurOPTNode.tradeFront,
                    futureAuthCode = MtpNodeManger.Dft.CurOPTNode.futureAuthCode,
                    futureProductInfo = MtpNodeManger.Dft.CurOPTNode.futureProductInfo,
                    passWord = MtpNodeManger.Dft.CurOPTNode.passWord,
                };
                var trFronts = this.GetNodeTradeFronts(MtpNodeManger.Dft.CurOPTNodeId, ApiLoginType.OptionTraderApi);
                if (null != trFronts && trFronts.Count > 1)
                {
                    var tradeFrontDic = new Dictionary<string, string>();
                    var dxID = 0;
                    var ltID = 0;
                    var ydID = 0;
                    var fzID = 0;
                    trFronts.ForEach(x =>
                    {
                        var trFront = LoginV2Presenter.Instance.NodeInfoDic[ApiLoginType.OptionTraderApi]?.Find(t => $"tcp://{t.ip}:{t.port}" == x);
                        if (null != trFront)
                        {
                            var tfName = "未知";
                            if (trFront.serviceProvider == "0")
                                tfName = $"移动#{++ydID}";
                            else if (trFront.serviceProvider == "1")
                                tfName = $"联通#{++ltID}";
                            else if (trFront.serviceProvider == "2")
                                tfName = $"电信#{++dxID}";

                            tradeFrontDic.Add(tfName, x);
                        }
                        else
                        {
                            tradeFrontDic.Add($"前置{++fzID}", x);
                        }

                    });

                    ContextMenuStrip cts = new ContextMenuStrip();
                    foreach (var key in tradeFrontDic.Keys)
                    {
                        var item = new ToolStripMenuItem();
                        item.Text = key;
                        item.Tag = tradeFrontDic[key];
                        Task.Run(() => CalcLatency(item));
                        if (MtpNodeManger.Dft.CurOPTNode.tradeFront.Equals(tradeFrontDic[key]))
                        {
                            item.Checked = true;
                        }
                        item.Click += OptionTradeToolStripMenuItem_Click;
                        cts.Items.Add(item);
                    }
                    cts.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            #endregion
        }
        /// <summary>
        /// Applies a chosen stock trade front. It skips the checked item and asks for confirmation
        /// while a stock combined condition order runs. It then logs out, saves restart info, and
        /// logs in again with the snapshot's tradeFront set to the chosen front.
        /// </summary>
        private void StockTradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                if (menuItem.Checked) return;
                if (OrderOddLotCheckPresenter.Instance.IsStkCombCondRunning())
                {
                    var dr = MessageBox.Show("普通条件单正在运行，切换前置会终止此功能，确认要切换么？", "提示", MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes) return;
                }
                // oldFront holds the front picked in the menu, read from the item's Tag string.
                var oldFront = menuItem.Tag as string;
                // The node's front list is read before LogoutAccount runs. It is passed with the
                // chosen front to GetRegisterFronts, and the result is stored on the snapshot.
                var registerFronts = this.GetNodeTradeFronts(MtpNodeManger.Dft.CurSTKNodeId, ApiLoginType.StockNCMTraderApi);
                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.StockNCMTraderApi);
                LoginAccoutPresenter.Instance.SaveRestartInfo(false, true, true);
                // curStockNode was set when the menu was built; the relogin uses its saved
                // password and a true flag. Without a snapshot, the account stays logged out.
                if (null != curStockNode)
                {
                    curStockNode.tradeFront = oldFront;
                    curStockNode.registerFronts = LoginV2Presenter.Instance.GetRegisterFronts(ApiLoginType.StockNCMTraderApi, curStockNode.nodeId, oldFront, registerFronts) ;
                    LoginV2Presenter.Instance.LoginApi(new StandardAuthResponse_MarketItem_SelectedMarketItem[] { curStockNode }, curStockNode.passWord, true);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Credit version: confirms when IsCrtCombCondRunning is true, then works with
        /// StockCRDTraderApi, SaveRestartInfo(true, false, true) and curCreditNode.
        /// </summary>
        private void CreditTradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                if (menuItem.Checked) return;
                if (OrderOddLotCheckPresenter.Instance.IsCrtCombCondRunning())
                {
                    var dr = MessageBox.Show("两融条件单正在运行，切换前置会终止此功能，确认要切换么？", "提示", MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes) return;
                }
                var oldFront = menuItem.Tag as string;
                var registerFronts = this.GetNodeTradeFronts(MtpNodeManger.Dft.CurCRTNodeId, ApiLoginType.StockCRDTraderApi);
                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.StockCRDTraderApi);
                LoginAccoutPresenter.Instance.SaveRestartInfo(true, false, true);
                if (null != curCreditNode)
                {
                    curCreditNode.tradeFront = oldFront;
                    curCreditNode.registerFronts = LoginV2Presenter.Instance.GetRegisterFronts(ApiLoginType.StockCRDTraderApi, curCreditNode.nodeId, oldFront, registerFronts);
                    LoginV2Presenter.Instance.LoginApi(new StandardAuthResponse_MarketItem_SelectedMarketItem[] { curCreditNode }, curCreditNode.passWord, true);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Option version: no running-order confirmation. It logs out, calls SaveRestartInfo(true,
        /// true, false), then logs in again with curOptionNode.
        /// </summary>
        private void OptionTradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                if (menuItem.Checked) return;

                var oldFront = menuItem.Tag as string;
                var registerFronts = this.GetNodeTradeFronts(MtpNodeManger.Dft.CurOPTNodeId, ApiLoginType.OptionTraderApi);
                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.OptionTraderApi);
                LoginAccoutPresenter.Instance.SaveRestartInfo(true, true, false);
                if (null != curOptionNode)
                {
                    curOptionNode.tradeFront = oldFront;
                    curOptionNode.registerFronts = LoginV2Presenter.Instance.GetRegisterFronts(ApiLoginType.OptionTraderApi, curOptionNode.nodeId, oldFront, registerFronts);
                    LoginV2Presenter.Instance.LoginApi(new StandardAuthResponse_MarketItem_SelectedMarketItem[] { curOptionNode }, curOptionNode.passWord, true);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Futures version: no confirmation, no SaveRestartInfo and no register front list. Only
        /// tradeFront on curFutureNode changes before the relogin.
        /// </summary>
        private void FutureTradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var menuItem = (ToolStripMenuItem)sender;
                if (menuItem.Checked) return;

                var oldFront = menuItem.Tag as string;
                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.FutureTraderApi);
                if (null != curFutureNode)
                {
                    curFutureNode.tradeFront = oldFront;
                    LoginV2Presenter.Instance.LoginApi(new StandardAuthResponse_MarketItem_SelectedMarketItem[] { curFutureNode },curFutureNode.passWord, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the trade front list for a node id (for futures, a server name), or null when
        /// any lookup along the chain finds nothing; every caller checks for null and for more than
        /// one entry.
        /// </summary>
        public List<string> GetNodeTradeFronts(string id, ApiLoginType loginType)
        {
            List<string> trFronts = null;
            //第一步 获取市场代码
            string marketCode = this.GetMarketCode(loginType);

            var isPrd = LoginV2Presenter.Instance.GetCurLoginEnvironment() == AppLoginEnvironment.Prd;

            //第二步 根据环境,判断使用登录接口还是a000节点表来获取前置地址
            if (isPrd && LoginV2Presenter.Instance.IsAutoLoadNode(loginType) && loginType != ApiLoginType.FutureTraderApi)
            {
                // In production with automatic node loading, and for any type except futures, the
                // fronts come from the standard auth response. The lookup takes the market whose
                // tradeMarket equals GetMarketCode's code, then the node with the given id.
                var market = LoginV2Presenter.Instance.GetStandardAuth()?.data?.markets?.Find(x => x.tradeMarket == marketCode);
                trFronts = market?.nodes?.Find(x => x.nodeId == id)?.tradeFront;
            }
            else
            {
                // Otherwise the environment's server list is searched, by ServerName for futures
                // and by NodeID for the others, and its TrTradeFronts are copied into a new list.
                var serverLists = new List<SkywayServerAddressDataItem>();

                if (isPrd)
                {
                    serverLists = LoginV2Presenter.Instance.GetServerList(AppLoginEnvironment.Prd, loginType);
                }
                else
                {
                    serverLists = LoginV2Presenter.Instance.GetServerList(AppLoginEnvironment.Sim, loginType);
                }

                if (loginType == ApiLoginType.FutureTraderApi)
                {
                    trFronts = serverLists?.Find(x => x.ServerName == id)?.TrTradeFronts?.ToList();
                }
                else
                {
                    trFronts = serverLists?.Find(x => x.NodeID == id)?.TrTradeFronts?.ToList();
                }
            }
            return trFronts;
        }


        /// <summary>
        /// 根据登录类型获取市场代码
        /// </summary>
        /// <param name="loginType"></param>
        /// <returns></returns>
        public string GetMarketCode(ApiLoginType loginType)
        {
            // Maps the four trade login types to the market codes compared with tradeMarket; any
            // other type leaves marketCode as string.Empty.
            string marketCode = string.Empty;
            switch (loginType)
            {
                case ApiLoginType.FutureTraderApi:
                    marketCode = "4";
                    break;
                case ApiLoginType.StockNCMTraderApi:
                    marketCode = "1";
                    break;
                case ApiLoginType.StockCRDTraderApi:
                    marketCode = "2";
                    break;
                case ApiLoginType.OptionTraderApi:
                    marketCode = "3";
                    break;
            }
            return marketCode;
        }
        #endregion

        #region 计算延时
        /// <summary>
        /// Runs on a thread-pool thread. Market-data items carry a tuple whose Item2 is the
        /// address, and trade items carry a bare address string. A failure leaves val at
        /// long.MaxValue, which is shown as "999+".
        /// </summary>
        private void CalcLatency(ToolStripMenuItem item)
        {
            long val = long.MaxValue;
            try
            {
                if (item.Tag is Tuple<AppLoginEnvironment, string>)
                {
                    val = this.CalcLatencyBySocketEx((item.Tag as Tuple<AppLoginEnvironment, string>).Item2);
                }
                else
                {
                    val = this.CalcLatencyBySocketEx(item.Tag as string);
                }
            }
            catch
            {
            }
            // The text is changed on the UI thread through BeginInvoke. Only Text gets the
            // "(延时:Nms)" suffix; the click handlers read Tag, so the suffix does not affect
            // switching.
            this.BeginInvoke(new Action(() =>
            {
                var info = val < long.MaxValue ? val.ToString() : "999+";
                item.Text = item.Text + "(延时:" + info + "ms)";
            }));

        }
        
        /// <summary>
        /// Measures TCP connect time by starting an asynchronous connect and polling Connected
        /// every 5 ms. The 1000 ms budget drops by 5 per poll, so it gives up after about 200 polls
        /// and returns long.MaxValue.
        /// </summary>
        private long CalcLatencyBySocketEx(string tcpIP)
        {
            long val = long.MaxValue;
            System.Net.Sockets.Socket socket = null;
            int timeout = 1000;
            try
            {
                // time1 is taken before the address parsing and socket setup, so that work counts
                // toward the result. The 5 ms poll also rounds results up: a 12 ms connect is
                // first seen at the poll after about 15 ms.
                var time1 = DateTime.UtcNow;
                TcpIPToIPV4(tcpIP, out string ip, out int port);
                // IPAddress.Parse accepts only a literal address, and the socket is IPv4 only, so
                // a host name or an IPv6 address throws and yields long.MaxValue.
                var addr = System.Net.IPAddress.Parse(ip);
                var endPoint = new System.Net.IPEndPoint(addr, port);
                socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                socket.BeginConnect(endPoint, null, null);
                while (true)
                {
                    if (socket.Connected)
                    {
                        var time2 = DateTime.UtcNow;
                        val = (long)(time2 - time1).TotalMilliseconds;
                        break;
                    }
                    timeout -= 5;
                    if (timeout <= 0)
                    {
                        val = long.MaxValue;
                        break;
                    }
                    System.Threading.Thread.Sleep(5);
                }
                // The socket is closed after both a successful connect and a timeout.
                socket.Close();
            }
            catch
            {
                val = long.MaxValue;
            }

            return val;
        }

        private void TcpIPToIPV4(string ip, out string v4Ip, out int port)
        {
            if (ip.StartsWith("tcp://"))
            {
                ip = ip.Substring(6);
            }
            var colIndex = ip.IndexOf(':');
            v4Ip = ip.Substring(0, colIndex);
            var portStr = ip.Substring(colIndex + 1);
            int.TryParse(portStr, out port);
        }
        #endregion

        #endregion
    }
}
