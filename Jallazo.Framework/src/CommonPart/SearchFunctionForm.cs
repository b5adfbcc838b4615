/*
 * Shows a searchable grid of trading functions for one market at a time and, when a row is opened,
 * sends a cross-module message that shows the matching feature. LoadUI looks at which markets are
 * logged in and sets the market radio boxes. Each change of those boxes runs ReloadFunction, which
 * fills CurFunctions and binds it through bsFunction. TeSearch_KeyUp narrows that list as the user
 * types. GotoFocusedFunction maps the selected row's asset type and name to a CrossDllMessage. The
 * form subscribes to two outside update events in the constructor and removes both handlers in
 * FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.CrossDllMessage;

namespace Jallazo.Framework.CommonPart
{
    public partial class SearchFunctionForm : XtraForm
    {
        /// <summary>
        /// Sits between the grid and whichever List&lt;Function&gt; is shown, either CurFunctions
        /// or a filtered copy of it; GetSelectedRowData relies on its DataSource always being a
        /// List&lt;Function&gt;.
        /// </summary>
        BindingSource bsFunction;
        /// <summary>
        /// Unfiltered visible functions of the selected market; the search filter always starts
        /// from this list, so it must be set before the user types.
        /// </summary>
        List<Function> CurFunctions;
        /// <summary>
        /// Search text as it was at the previous key-up in the search box; TeSearch_KeyUp compares
        /// it with the current text to decide whether Enter opens a function.
        /// </summary>
        string searchText;
        /// <summary>
        /// Order matters here: InitGUI creates bsFunction and hooks the market box handlers before
        /// Load runs LoadUI, whose Checked changes call ReloadFunction and need bsFunction to
        /// exist.
        /// </summary>
        public SearchFunctionForm()
        {
            InitializeComponent();
            InitGUI();
            this.Load += SearchFunctionForm_Load;
            this.Activated += new EventHandler(SearchFunctionForm_Activated);
            // With KeyPreview on, the form's KeyUp also sees keys meant for the focused child
            // control, so Esc and the arrow keys work from anywhere in the form.
            this.KeyPreview = true;
            this.KeyUp += SearchFunctionForm_KeyUp;
            this.FormClosing += SearchFunctionForm_FormClosing;
            // Both publishers are held outside this form, so they keep a reference to it through
            // these handlers until FormClosing removes them.
            MtpNodeManger.Dft.NodeUpdated += Dft_NodeUpdated;
            FunctionManager.Instance.OnFunctionUpdated += Instance_OnFunctionUpdated;
        }

        /// <summary>
        /// Raised when the function catalogue changes; rebuilds the list for the market box that is
        /// currently checked.
        /// </summary>
        private void Instance_OnFunctionUpdated(object sender, EventArgs e)
        {
            // Before the handle exists BeginInvoke cannot be used, so the update is dropped; the
            // first list comes from LoadUI in Load anyway.
            if (this.IsHandleCreated)
            {
                // BeginInvoke queues the reload on the thread that owns the form's handle, so it
                // is safe whichever thread raises the event.
                this.BeginInvoke(new Action(() =>
                {
                    ReloadFunction();
                }));
            }
        }
        /// <summary>
        /// Form-level keys: Esc closes the form, Up or Down moves focus into the grid so the arrows
        /// move the row, and Enter opens the selected function only while the grid has focus.
        /// </summary>
        void SearchFunctionForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // Focus is moved only here; the arrow key that triggered this does not move the
                // row, the next one does.
                if (!gridControlFunction.IsFocused)
                {
                    gridControlFunction.Focus();
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter in the search box is left to TeSearch_KeyUp, which has its own rule for
                // opening a function.
                if (gridControlFunction.IsFocused)
                {
                    GotoFocusedFunction();
                }
            }

        }

        /// <summary>
        /// Removing the handlers stops the outside publishers from calling into a closed form and
        /// from keeping it alive.
        /// </summary>
        void SearchFunctionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            MtpNodeManger.Dft.NodeUpdated -= Dft_NodeUpdated;
            FunctionManager.Instance.OnFunctionUpdated -= Instance_OnFunctionUpdated;
        }

        /// <summary>
        /// A node update can change which markets are logged in, so the market boxes are rebuilt,
        /// and the form may close if none remains.
        /// </summary>
        void Dft_NodeUpdated(object sender, NodeUpdatedEventArgs e)
        {
            if (this.IsHandleCreated)
            {
                // Queued on the UI thread like the function update; dropped if the handle does not
                // exist yet.
                this.BeginInvoke(new Action(() =>
                    {
                        LoadUI();
                    }));
            }
        }

        /// <summary>
        /// Runs each time the form becomes active, so focus goes back to the grid rather than to
        /// the search box.
        /// </summary>
        void SearchFunctionForm_Activated(object sender, EventArgs e)
        {
            gridControlFunction.Focus();
        }

        void SearchFunctionForm_Load(object sender, EventArgs e)
        {
            LoadUI();
        }

        /// <summary>
        /// Shows a radio box for each logged-in market and checks it. All four boxes share
        /// RadioGroupIndex 0, so checking one clears the others; they are checked in the order
        /// option, future, credit, stock, so the last logged-in one in that order stays selected.
        /// Example: stock and option logged in gives stock. Each change of Checked raises
        /// CeMarket_CheckedChanged, so ReloadFunction may run several times here, and the last run
        /// matches the final selection.
        /// </summary>
        private void LoadUI()
        {
            // Counts the logged-in markets so the choice row can be hidden when there is nothing
            // to choose.
            int iMarketCount = 0;
            if (Global.OptionLogined())
            {
                ceOption.Checked = true;
                lciOption.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                iMarketCount++;
            }
            else
            {
                ceOption.Checked = false;
                lciOption.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (Global.FutureLogined())
            {
                ceFuture.Checked = true;
                lciFuture.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                iMarketCount++;
            }
            else
            {
                ceFuture.Checked = false;
                lciFuture.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (Global.CreditLogined())
            {
                ceCredit.Checked = true;
                lciCredit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                iMarketCount++;
            }
            else
            {
                ceCredit.Checked = false;
                lciCredit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (Global.StockLogined())
            {
                ceStock.Checked = true;
                lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                iMarketCount++;
            }
            else
            {
                ceStock.Checked = false;
                lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // With one market the radio row is hidden, but that market's box stays checked, so its
            // functions are still listed. Example: only credit logged in gives a count of 1, no
            // radio row, and the credit list.
            if (iMarketCount<=1)
            {
                lciStock.Visibility = lciCredit.Visibility = lciFuture.Visibility = lciOption.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // With no market logged in the form has nothing to show and closes itself; this can
            // also happen later, when a node update runs LoadUI again.
            if (iMarketCount == 0)
                this.Close();
        }

        /// <summary>
        /// Builds the look of the form and grid, then the grid columns, and only then hooks the
        /// events that read them.
        /// </summary>
        void InitGUI()
        {
            #region 界面
            //公用初始化
            XtraGridHelper.InitAppFormGUI(this);

            // The search box has a KeyUp handler of its own, separate from the form-level one;
            // both run for the same key because of KeyPreview.
            teSearch.BackColor = AppConstantString.AppGridBackColor;
            teSearch.KeyUp += TeSearch_KeyUp; ;
            XtraGridHelper.InitAppGridViewGUI(gridViewFunction);
            gridViewFunction.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridViewFunction.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // Row auto height lets rows grow to fit the wrapped description text; CalcRowHeight
            // then adds extra space on top.
            gridViewFunction.OptionsView.RowAutoHeight = true;
            #endregion
            // Must run before the market box handlers below are attached, because ReloadFunction
            // writes to the bsFunction created there.
            InitFunctionGrid();
            #region Add event handles 加载事件
            // All four market boxes share one handler; it fires for unchecks as well as checks,
            // and ReloadFunction reads the current states again each time.
            ceStock.CheckedChanged += CeMarket_CheckedChanged;
            ceCredit.CheckedChanged += CeMarket_CheckedChanged;
            ceFuture.CheckedChanged += CeMarket_CheckedChanged;
            ceOption.CheckedChanged += CeMarket_CheckedChanged;
            // Double-clicking a row opens its function; this is the way stated in the form
            // caption.
            gridControlFunction.DoubleClick += GridControlFunction_DoubleClick;
            gridViewFunction.CalcRowHeight += gridViewFunction_CalcRowHeight;
            #endregion
        }

        /// <summary>
        /// Adds 20 pixels to whatever height the grid works out for each row. Example: a row
        /// measured at 18 pixels is drawn 38 high.
        /// </summary>
        void gridViewFunction_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            e.RowHeight = e.RowHeight+20;
        }

        void GridControlFunction_DoubleClick(object sender, EventArgs e)
        {
            GotoFocusedFunction();
        }

        /// <summary>
        /// Filters on every key-up, not only on Enter. An empty box restores the full CurFunctions
        /// list; otherwise matches on name or acronym come first and matches only on description
        /// follow.
        /// </summary>
        void TeSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(teSearch.Text))
            {
                bsFunction.DataSource = CurFunctions;
                bsFunction.ResetBindings(false);
            }
            else
            {
                List<Function> temp = new List<Function>();
                // The name match uses the text as typed, while the acronym match upper-cases it.
                // Example: typing zq matches a function whose Acronym contains ZQ. Both tests are
                // case-sensitive Contains calls.
                temp.AddRange(CurFunctions.FindAll(x => x.Name.Contains(teSearch.Text) || x.Acronym.Contains(teSearch.Text.ToUpper())));
                // The !temp.Contains(x) test keeps a function that already matched by name or
                // acronym from being listed twice; temp is checked as it stood before this
                // AddRange.
                temp.AddRange(CurFunctions.FindAll(x => x.Description.Contains(teSearch.Text) && !temp.Contains(x)));
                // The grid now shows temp, a new list, while CurFunctions is left whole for the
                // next keystroke.
                bsFunction.DataSource = temp;
                bsFunction.ResetBindings(false);
            }

            // Enter opens the selected row only if the text is unchanged since the previous
            // key-up. Example: typing q after z stores zq at that key-up, so the following Enter
            // compares zq with zq and opens. On the first key-up after the form opens searchText
            // is still null, so that Enter only filters.
            if (e.KeyCode == (Keys.Return))
            {
                //两次回车
                if (teSearch.Text == searchText)
                {
                    GotoFocusedFunction();
                }
            }
            // Stored after the check above, so the comparison always sees the text from the
            // previous key-up.
            searchText = teSearch.Text;
        }

        /// <summary>
        /// Builds a CrossDllMessage for the selected row and sends it. The message starts as NONE;
        /// a switch first on asset type, then on function name, sets the message kind and sub-view.
        /// A few cases replace it with a deposit or auto-debt message subclass. Names that match no
        /// case leave it as NONE, and then nothing is sent.
        /// </summary>
        private void GotoFocusedFunction()
        {
            // Null when no data row is selected or the lookup failed; in that case nothing
            // happens.
            Function func = GetSelectedRowData();
            if (func == null)
                return;

            CrossDllMessage message = new CrossDllMessage(CrossDllMessageType.NONE);
            // The same function name can lead to different messages per market. Example: the
            // transfer names send NtfyDeposite for stock and EICreditDeposity for credit, each
            // with its own DepositeType.
            if (func.AssetType == AppAssetType.AppStock)
            {
                switch (func.Name)
                {
                    case "证券交易":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.BUY;
                        break;
                    case "一键操作":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.drift;
                        break;
                    case "基金认购":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.FundSub;
                        break;
                    case "ETF申赎":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.ETFTransaction;
                        break;
                    case "LOF申赎":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.LOFTransaction;
                        break;
                    case "债券转股":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.CvtBond;
                        break;
                    case "债券回售":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.PutBond;
                        break;
                    case "配股配债":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.Allot;
                        break;
                    case "新股申购":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.IPO;
                        break;
                    case "京市发行":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.BJFX;
                        break;
                    case "智能打新":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.AutoIpo;
                        break;
                    case "通用回购逆回购":
                        message.mMessageType = CrossDllMessageType.RpMsg;
                        break;
                    case "定时逆回购":
                        // Replacing message drops the NONE instance; the constructor argument
                        // becomes the message type checked at the end.
                        message = new NtfyAutoDebtFormMsg(CrossDllMessageType.NtfyAutoDebt);
                        break;
                    case "柜台间资金调拨":
                        // The deposit form is told by mDepositeType which transfer direction to
                        // open.
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDeposite) { mDepositeType = DepositeType.Internal_Out };
                        break;
                    case "银证转账":
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDeposite) { mDepositeType = DepositeType.In_Out };
                        break;
                    case "节点间资金调拨":
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDeposite) { mDepositeType = DepositeType.Cross_Out };
                        break;
                    case "节点间持仓调拨":
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDeposite) { mDepositeType = DepositeType.Cross_Pos_Out };
                        break;
                    case "鑫金宝":
                        // This one function is refused under the FangZhen login environment: a
                        // message box is shown and the method returns before anything is sent.
                        if (LoginV2Presenter.Instance.GetCurLoginEnvironment() == AppLoginEnvironment.FangZhen)
                        {
                            XtraMessageBox.Show("您现在登录的是仿真环境，请改登实盘账户");
                            return;
                        }
                        message.mMessageType = CrossDllMessageType.XjbMsg;
                        break;
                    case "火流星(证券)":
                        message.mMessageType = CrossDllMessageType.AlgoCjd;
                        break;
                    case "定时单":
                        message.mMessageType = CrossDllMessageType.AlgoDSD;
                        break;
                    case "ETF套利":
                        message.mMessageType = CrossDllMessageType.AlgoOty;
                        break;
                    case "算法交易":
                        message.mMessageType = CrossDllMessageType.ConnectionPlanMsg;
                        break;
                    case "篮子交易":
                        message.mMessageType = CrossDllMessageType.BasketMsg;
                        break;
                    case "条件单":
                        message.mMessageType = CrossDllMessageType.ConditionStatergyMsg;
                        message.showType = CmdtShowType.TJD;
                        break;
                    case "组合条件单":
                        message.mMessageType = CrossDllMessageType.ConditionStatergyMsg;
                        message.showType = CmdtShowType.ZHTJD;
                        break;
                    case "网格交易":
                        message.mMessageType = CrossDllMessageType.ConditionStatergyMsg;
                        message.showType = CmdtShowType.WG;
                        break;
                    case "我的资产":
                        message.mMessageType = CrossDllMessageType.AssetMoilerMsg;
                        message.mAssetType = AppAssetType.AppStock;
                        break;
                    case "历史信息查询":
                        message.mMessageType = CrossDllMessageType.HisMoilerMsg;
                        message.mAssetType = AppAssetType.AppStock;
                        break;
                    case "当日信息查询":
                        message.mMessageType = CrossDllMessageType.CurMoilerMsg;
                        message.mAssetType = AppAssetType.AppStock;
                        break;
                    case "资产分析":
                        message.mMessageType = CrossDllMessageType.AssetAnalysisMobileMsg;
                        message.mAssetType = AppAssetType.AppStock;
                        break;
                    case "修改密码":
                        message.mMessageType = CrossDllMessageType.PasswordModifyMobileMsg;
                        message.mAssetType = AppAssetType.AppStock;
                        break;
                    case "预埋单":
                        message.mMessageType = CrossDllMessageType.DerivedOrderSingleMoilerMsg;
                        message.mAssetType = AppAssetType.AppStock;
                        break;
                    case "智能调仓":
                        message.mMessageType = CrossDllMessageType.ConditionStatergyMsg;
                        message.showType = CmdtShowType.ZHDC;
                        break;
                    // Opens the same stock buy view as the plain trading entry; only CrossMsg
                    // carries the name that tells the two apart.
                    case "港股通":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.BUY;
                        message.CrossMsg = "港股通";
                        break;
                    case "盘后定价交易":
                        message.mMessageType = CrossDllMessageType.StockMsg;
                        message.showType = CmdtShowType.BUY;
                        message.CrossMsg = "盘后定价交易";
                        break;
                    case "批量委托":
                        message.mMessageType = CrossDllMessageType.BatchMsg;
                        break;
                }
            }
            else if (func.AssetType == AppAssetType.AppCredit)
            {
                // Credit entries mostly reuse the stock sub-views (showType) but under the credit
                // message types, so one view can serve both markets.
                switch (func.Name)
                {
                    case "两融交易":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.BUY;
                        break;
                    case "一键操作":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.drift;
                        break;
                    case "融资融券":
                        message.mMessageType = CrossDllMessageType.MarginMsg;
                        break;
                    case "融资买入":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.XykBuy;
                        break;
                    case "融券卖出":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.XykSell;
                        break;
                    case "还款还券":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.credit_ref;
                        break;
                    case "担保品划转":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.credit_trans;
                        break;
                    case "合约展期":
                        message.mMessageType = CrossDllMessageType.eicontractmsg;
                        break;
                    case "授信额度变更":
                        message.mMessageType = CrossDllMessageType.eicreditamountmsg;
                        break;
                    case "债券转股":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.CvtBond;
                        break;
                    case "债券回售":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.PutBond;
                        break;
                    case "新股申购":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.IPO;
                        break;
                    case "配股配债":
                        message.mMessageType = CrossDllMessageType.CreditMsg;
                        message.showType = CmdtShowType.Allot;
                        break;
                    case "柜台间资金调拨":
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.EICreditDeposity) { mDepositeType = DepositeType.EICredit_Internal_Out };
                        break;
                    case "银证转账":
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.EICreditDeposity) { mDepositeType = DepositeType.EICredit_In_Out };
                        break;
                    case "节点间资金调拨":
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.EICreditDeposity) { mDepositeType = DepositeType.EICredit_Cross_Out };
                        break;
                    case "节点间持仓调拨":
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.EICreditDeposity) { mDepositeType = DepositeType.EICredit_Cross_Pos_Out };
                        break;
                    case "定时单":
                        message.mMessageType = CrossDllMessageType.CreditConditionMsg;
                        message.showType = CmdtShowType.prework;
                        break;
                    case "篮子交易":
                        message.mMessageType = CrossDllMessageType.EICreditBasketMsg;
                        break;
                    case "算法交易":
                        message.mMessageType = CrossDllMessageType.EICreditOrderPlanMsg;
                        break;
                    case "条件单":
                        message.mMessageType = CrossDllMessageType.CreditConditionMsg;
                        message.showType = CmdtShowType.TJD;
                        break;
                    case "组合条件单":
                        message.mMessageType = CrossDllMessageType.CreditConditionMsg;
                        message.showType = CmdtShowType.ZHTJD;
                        break;
                    case "网格交易":
                        message.mMessageType = CrossDllMessageType.CreditConditionMsg;
                        message.showType = CmdtShowType.WG;
                        break;
                    case "我的资产":
                        message.mMessageType = CrossDllMessageType.AssetMoilerMsg;
                        message.mAssetType = AppAssetType.AppCredit;
                        break;
                    case "历史信息查询":
                        message.mMessageType = CrossDllMessageType.HisMoilerMsg;
                        message.mAssetType = AppAssetType.AppCredit;
                        break;
                    case "当日信息查询":
                        message.mMessageType = CrossDllMessageType.CurMoilerMsg;
                        message.mAssetType = AppAssetType.AppCredit;
                        break;
                    case "资产分析":
                        message.mMessageType = CrossDllMessageType.AssetAnalysisMobileMsg;
                        message.mAssetType = AppAssetType.AppCredit;
                        break;
                    case "修改密码":
                        message.mMessageType = CrossDllMessageType.PasswordModifyMobileMsg;
                        message.mAssetType = AppAssetType.AppCredit;
                        break;
                    case "预埋单":
                        message.mMessageType = CrossDllMessageType.DerivedOrderSingleMoilerMsg;
                        message.mAssetType = AppAssetType.AppCredit;
                        break;
                    case "智能调仓":
                        message.mMessageType = CrossDllMessageType.CreditConditionMsg;
                        message.showType = CmdtShowType.ZHDC;
                        break;
                    case "火流星(两融)":
                        message.mMessageType = CrossDllMessageType.EICreditCjd;
                        break;
                    case "批量委托":
                        message.mMessageType = CrossDllMessageType.EICreditBatchMsg;
                        break;
                }
            }
            else if (func.AssetType == AppAssetType.AppFuture)
            {
                switch (func.Name)
                {
                    case "期货交易":
                        message.mMessageType = CrossDllMessageType.FutruesMsg;
                        break;
                    case "一键操作":
                        message.mMessageType = CrossDllMessageType.FutruesMsg;
                        message.showType = CmdtShowType.drift;
                        break;
                    case "结算单":
                        message.mMessageType = CrossDllMessageType.SettlementInformationMsg;
                        break;
                    case "银期转账":
                        // Asset data is fetched now, at the moment of opening, and carried in the
                        // message to the transfer form.
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.FutruesDeposity) { mDepositeType = DepositeType.Futures, mAsset = PresenterHelper.GetAssetData(true) };
                        break;
                    case "天秤座":
                        message.mMessageType = CrossDllMessageType.QuantOptimizeSolution;
                        break;
                    case "条件单":
                        message.mMessageType = CrossDllMessageType.FutruesConditionMsg;
                        break;
                    case "网格交易回测":
                        message.mMessageType = CrossDllMessageType.TripleFreqGridTool;
                        break;
                    case "我的资产":
                        message.mMessageType = CrossDllMessageType.AssetMoilerMsg;
                        message.mAssetType = AppAssetType.AppFuture;
                        break;
                    case "当日信息查询":
                        message.mMessageType = CrossDllMessageType.CurMoilerMsg;
                        message.mAssetType = AppAssetType.AppFuture;
                        break;
                    case "修改密码":
                        message.mMessageType = CrossDllMessageType.PasswordModifyMobileMsg;
                        message.mAssetType = AppAssetType.AppFuture;
                        break;
                    case "篮子交易":
                        message.mMessageType = CrossDllMessageType.FuturesBasketOrderMsg;
                        message.mAssetType = AppAssetType.AppFuture;
                        break;
                }
            }
            else if (func.AssetType == AppAssetType.AppOption)
            {
                switch (func.Name)
                {
                    case "期权交易":
                        message.mMessageType = CrossDllMessageType.AppOptionMsg;
                        break;
                    case "一键操作":
                        message.mMessageType = CrossDllMessageType.AppOptionMsg;
                        message.showType = CmdtShowType.drift;
                        break;
                    case "行权":
                        message.mMessageType = CrossDllMessageType.OptionExerciseMsg;
                        break;
                    case "备兑锁定":
                        message.mMessageType = CrossDllMessageType.OptionLockMsg;
                        break;
                    case "组合策略":
                        message.mMessageType = CrossDllMessageType.OptionStrategyMsg;
                        break;
                    case "银衍转账":
                        // As with futures, the current option asset data is read now and attached
                        // to the message.
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.OptionDeposity) { mDepositeType = DepositeType.Option, mOptionAsset = PresenterHelper.GetOptionAssetData() };
                        break;
                    case "柜台间资金调拨":
                        message = new NtfyDepositeFormMsg(CrossDllMessageType.OptionDeposity) { mDepositeType = DepositeType.Option_Internal_Out, mOptionAsset = PresenterHelper.GetOptionAssetData() };
                        break;
                    case "我的资产":
                        message.mMessageType = CrossDllMessageType.AssetMoilerMsg;
                        message.mAssetType = AppAssetType.AppOption;
                        break;
                    case "历史信息查询":
                        message.mMessageType = CrossDllMessageType.HisMoilerMsg;
                        message.mAssetType = AppAssetType.AppOption;
                        break;
                    case "当日信息查询":
                        message.mMessageType = CrossDllMessageType.CurMoilerMsg;
                        message.mAssetType = AppAssetType.AppOption;
                        break;
                    case "修改密码":
                        message.mMessageType = CrossDllMessageType.PasswordModifyMobileMsg;
                        message.mAssetType = AppAssetType.AppOption;
                        break;
                }
            }


            // Cases that set no message type, and names with no case at all, reach here as NONE
            // and send nothing.
            if (message.mMessageType != CrossDllMessageType.NONE)
            {
                CrossDllMessageHandler.Instance.SendMessage(message);
            }

        }
        //当前选中行数据
        private Function GetSelectedRowData()
        {
            // Stays null unless every step below succeeds; any exception in the lookup is
            // swallowed and also yields null.
            Function func = null;

            try
            {
                if (gridViewFunction.SelectedRowsCount > 0)
                {
                    // Only the first selected row is used, even when several are selected.
                    int[] rowIndex = gridViewFunction.GetSelectedRows();

                    // A negative handle is not a data row, so it is skipped.
                    if (rowIndex[0] >= 0)
                    {
                        // Turns the grid's row handle into a position in the bound list, so
                        // sorting in the grid does not change which Function is picked.
                        int index = gridViewFunction.GetDataSourceRowIndex(rowIndex[0]);

                        if (index >= 0)
                        {
                            // Reads bsFunction.DataSource rather than CurFunctions, because after
                            // filtering the grid is bound to the filtered copy.
                            List<Function> list = bsFunction.DataSource as List<Function>;
                            func = list[index];
                        }
                    }
                }
            }
            catch
            {

            }

            return func;
        }
        /// <summary>
        /// Binds the grid to bsFunction and builds two columns by hand: Name and Description. The
        /// FieldName values must match property names on Function for the cells to show data.
        /// </summary>
        void InitFunctionGrid()
        {
            bsFunction = new BindingSource();
            // A type as DataSource gives the grid the Function schema before any list exists;
            // ReloadFunction later swaps in real lists.
            bsFunction.DataSource = typeof(Function);
            gridControlFunction.DataSource = bsFunction;

            // Columns are cleared first so that only the columns built below are shown.
            gridViewFunction.Columns.Clear();
            // Pairs of field name and caption; adding a pair here adds another read-only column
            // with the same settings.
            Tuple<string, string>[] columnFieldNames = new Tuple<string, string>[]{
                                                                Tuple.Create("Name", "功能名称"),
                                                                                               };
            DevExpress.XtraGrid.Columns.GridColumn[] gridColumns = new DevExpress.XtraGrid.Columns.GridColumn[columnFieldNames.Length];

            for (int i = 0; i < columnFieldNames.Length; i++)
            {
                gridColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewFunction.Columns.Add(gridColumns[i]);

                gridColumns[i].Visible = true;
                gridColumns[i].OptionsColumn.AllowEdit = false;
                gridColumns[i].FieldName = columnFieldNames[i].Item1;
                gridColumns[i].Caption = columnFieldNames[i].Item2;
                // Name is given a narrow width and Description none, so Description takes most of
                // the width.
                gridColumns[i].Width = 30;
                gridColumns[i].AppearanceCell.Font = new Font("微软雅黑", 11);
            }


            // The description column is built separately because it needs a memo editor and
            // vertical centring.
            DevExpress.XtraGrid.Columns.GridColumn colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            gridViewFunction.Columns.Add(colComment);
            colComment.Visible = true;
            colComment.Caption = "功能说明";
            colComment.FieldName = "Description";
            colComment.OptionsColumn.AllowEdit = false;
            colComment.AppearanceCell.Font = new Font("微软雅黑", 10);
            colComment.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;

            // The memo editor shows long descriptions as wrapped text; together with RowAutoHeight
            // this makes rows taller.
            RepositoryItemMemoEdit repositoryItemMemoEdit = new RepositoryItemMemoEdit();
            gridControlFunction.RepositoryItems.Add(repositoryItemMemoEdit);
            colComment.ColumnEdit = repositoryItemMemoEdit;
        }

        /// <summary>
        /// Fires for both the box being checked and the one being cleared, so one click can reload
        /// twice; the result is the same.
        /// </summary>
        private void CeMarket_CheckedChanged(object sender, EventArgs e)
        {
            ReloadFunction();
        }
        /// <summary>
        /// Picks the visible functions of the checked market and binds them. If no box is checked,
        /// CurFunctions keeps its old value. If more than one were checked, the later test wins.
        /// </summary>
        private void ReloadFunction()
        {
            if (ceStock.Checked)
            {
                // While logged in to the LoginApexSys system, the stock box lists ApexFunctions
                // instead of StockFunctions.
                if (Global.LoginApexSys)
                {
                    // FindAll returns a new list, so filtering by Visible does not change the
                    // FunctionManager lists.
                    CurFunctions = FunctionManager.Instance.ApexFunctions.FindAll(x => x.Visible == true);
                }
                else
                {
                    CurFunctions = FunctionManager.Instance.StockFunctions.FindAll(x => x.Visible == true);
                }
            }
            if (ceCredit.Checked)
            {
                CurFunctions = FunctionManager.Instance.CreditFunctions.FindAll(x => x.Visible == true);
            }
            if (ceFuture.Checked)
            {
                CurFunctions = FunctionManager.Instance.FutureFunctions.FindAll(x => x.Visible == true);
            }
            if (ceOption.Checked)
            {
                CurFunctions = FunctionManager.Instance.OptionFunctions.FindAll(x => x.Visible == true);
            }
            // Any text in the search box is not applied again here; the full list stays until the
            // next key-up in the search box.
            bsFunction.DataSource = CurFunctions;
            // False tells the grid that only the items changed, not the Function schema, so the
            // hand-built columns are kept.
            bsFunction.ResetBindings(false);
        }
    }
}
