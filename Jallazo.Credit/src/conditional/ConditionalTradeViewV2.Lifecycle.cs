/*
 * Runs a credit conditional-order page. The top holds the input control and a strip of buttons,
 * the middle a multi-level grid of conditional orders, and the bottom a display of credit orders,
 * trades and positions. Load creates and registers the presenter, initializes the child controls,
 * starts a 500 ms timer and loads existing orders. Presenter callbacks and grid actions only edit
 * condOrderSrc and raise the condOrderChanged or dumpCondOrder flags. The timer tick then pushes a
 * snapshot to the grid and dumps orders, so many updates between ticks cause a single refresh.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 条件单(两融)页面: 条件单录入(ConditionalInputCtrlV2)、条件单列表(运行/终止/复用/删除)与两融委托、成交、持仓
    /// </summary>
    public partial class ConditionalTradeViewV2 : UserControl, IConditionalTradeView<ConditionalTradePresenter>
    {
        /// <summary>
        /// Assigned in the Load handler rather than the constructor, so it is null until the
        /// control first loads. RunLoad and the Disposed handler allow for that.
        /// </summary>
        public ConditionalTradePresenter presenter { get; set; }

        private IAppLayoutManager LytManager;
        private System.ComponentModel.IContainer components = null;
        private MultiLevelGridControl condOrderMlgCtrl;
        private CreditTradeDataDisplayControl creditTradeDataDspCtrl;
        private ConditionalInputCtrlV2 conditionalInputCtrl;
        private CheckEdit ceCheckAll;
        private CheckEdit ceCheckOther;
        private OpenFileDialog BasketFileReader;
        private Timer uptCondOrderTimer;

        private GridColumn[] condOrderColumns;
        private GridColumn condOrderCancelCol;
        private RepositoryItemButtonEdit autoDebtOrderBtnEdt;
        private RepositoryItemButtonEdit condOrderCreatedBtnEdt;
        private RepositoryItemButtonEdit autoDebtEndBtnEdt;
        private RepositoryItemButtonEdit autoDebtEndStatusBtnEdt;
        private RepositoryItemButtonEdit autoDebtFailedStatusBtnEdt;
        private RepositoryItemButtonEdit condOrderCancelBtnEdt;

        /// <summary>
        /// These forms receive position updates only while they are non-null. In this class, only
        /// copyFrm is created and reset, inside the operation-column handler.
        /// </summary>
        private ConditionalCaseForm priceCondFrm;
        private ConditionalCaseForm stopProfitFrm;
        private ConditionalCaseForm copyFrm;
        private ConditionalCaseForm limitCondFrm;

        /// <summary>
        /// 条件单, 以PrmKey为键
        /// </summary>
        private readonly Dictionary<string, AppConditionalOrderData> condOrderSrc = new Dictionary<string, AppConditionalOrderData>();
        /// <summary>
        /// Holds the created-state orders fetched by the last RunLoad.
        /// </summary>
        private List<AppConditionalOrderData> condOrderTemp;
        /// <summary>
        /// Set by handlers and callbacks, then cleared by the timer tick before it acts. Several
        /// changes within one 500 ms interval therefore produce one grid update and one dump.
        /// </summary>
        private bool condOrderChanged = false;
        private bool dumpCondOrder = false;
        private bool directionIsBuy = true;
        /// <summary>
        /// 条件单列表的选中状态: all / part / none
        /// </summary>
        private string condOrd_SelectType = "all";

        public ConditionalTradeViewV2(IAppLayoutManager layoutManager)
        {
            InitializeComponent();
            LytManager = layoutManager;
            // Subscribes to a static default handler. The Disposed handler removes the
            // subscription, so the handler stops calling into a disposed control.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.Load += ConditionalTradeView_Load;
            this.Disposed += ConditionalTradeView_Disposed;
        }

        /// <summary>
        /// Controls are added as grid, button panel, input, display. WinForms docks them in reverse
        /// collection order: the display docks to the bottom first, then the input to the top, then
        /// the button panel below it. The grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.condOrderMlgCtrl = new MultiLevelGridControl();
            this.creditTradeDataDspCtrl = new CreditTradeDataDisplayControl();
            this.conditionalInputCtrl = new ConditionalInputCtrlV2();
            this.ceCheckAll = new CheckEdit();
            this.ceCheckOther = new CheckEdit();
            this.BasketFileReader = new OpenFileDialog();
            PanelControl pnlButtons = new PanelControl();
            SimpleButton btnRun = new SimpleButton();
            SimpleButton btnCopy = new SimpleButton();
            SimpleButton btnLoad = new SimpleButton();
            LabelControl lblDown = new LabelControl();
            this.SuspendLayout();

            this.conditionalInputCtrl.Dock = DockStyle.Top;
            this.conditionalInputCtrl.Height = 260;
            this.creditTradeDataDspCtrl.Dock = DockStyle.Bottom;
            this.creditTradeDataDspCtrl.Height = 260;
            this.condOrderMlgCtrl.Dock = DockStyle.Fill;

            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 36;
            this.ceCheckAll.Text = "全选";
            this.ceCheckAll.SetBounds(8, 8, 60, 20);
            this.ceCheckOther.Text = "反选";
            this.ceCheckOther.SetBounds(72, 8, 60, 20);
            btnRun.Text = "运行";
            btnRun.SetBounds(140, 6, 80, 24);
            btnCopy.Text = "复用";
            btnCopy.SetBounds(226, 6, 80, 24);
            btnLoad.Text = "装载";
            btnLoad.SetBounds(312, 6, 80, 24);
            lblDown.Text = "装载格式";
            lblDown.SetBounds(400, 10, 60, 20);
            pnlButtons.Controls.AddRange(new Control[] { this.ceCheckAll, this.ceCheckOther, btnRun, btnCopy, btnLoad, lblDown });
            this.BasketFileReader.Filter = "文件(*.csv;*.txt)|*.csv;*.txt|所有文件(*.*)|*.*";

            this.Controls.Add(this.condOrderMlgCtrl);
            this.Controls.Add(pnlButtons);
            this.Controls.Add(this.conditionalInputCtrl);
            this.Controls.Add(this.creditTradeDataDspCtrl);
            this.Name = "ConditionalTradeViewV2";

            this.ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            this.ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
            btnRun.Click += BtnRun_Click;
            btnCopy.Click += BtnCopy_Click;
            btnLoad.Click += Btn_LoadFile_Click;
            lblDown.Click += lblDown_Click;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 表格、录入控件在presenter建立之后初始化, 然后装载已有条件单
        /// </summary>
        private void ConditionalTradeView_Load(object sender, EventArgs e)
        {
            XtraGridHelper.InitUserControlGUI(this);
            creditTradeDataDspCtrl.InitGui(AutoTradeType.MtAccount);
            creditTradeDataDspCtrl.StartUpdateGuiTimer();
            // The presenter is created only after the display control is initialized and its timer
            // started. The input control and RunLoad below both need it.
            presenter = new ConditionalTradePresenter();
            presenter.RegisterView(this);
            // Subscribes before InitGui so the handler also runs for the initial setup call.
            condOrderMlgCtrl.OnInitGuiCalled += CondOrderMlgCtrl_OnInitGuiCalled;
            condOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            condOrderMlgCtrl.StartTimer();
            conditionalInputCtrl.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
            conditionalInputCtrl.OnDirectionChanged += ConditionalInputCtrl_OnDirectionChanged;
            // Receives the presenter registered above, together with the contingent order type.
            conditionalInputCtrl.Ini(presenter, CondOrderType.ContingentOrder);
            uptCondOrderTimer = new Timer();
            uptCondOrderTimer.Tick += UptCondOrderTimer_Tick;
            uptCondOrderTimer.Interval = 500;
            uptCondOrderTimer.Enabled = true;
            // RunLoad runs after the timer is enabled. Its condOrderChanged flag is picked up on
            // the first tick.
            RunLoad();
            LoginCreditSkywayV2();
        }

        private void ConditionalTradeView_Disposed(object sender, EventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            if (uptCondOrderTimer != null)
                uptCondOrderTimer.Enabled = false;
            // Stops both child timers and disposes the presenter if Load ever created it.
            creditTradeDataDspCtrl.StopUpdateGuiTimer();
            condOrderMlgCtrl.StopTimer();
            presenter?.Dispose();
        }

        /// <summary>
        /// 两融账户退出时清空页面
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types leave the page untouched.
            if (e.LogoutedAccountType != AppAssetType.Credit)
                return;
            // The clearing goes through UpdateGuiByInvoker, the same path ShowMsgBox uses.
            this.UpdateGuiByInvoker(() =>
            {
                condOrderSrc.Clear();
                creditTradeDataDspCtrl.ClearGui();
                condOrderMlgCtrl.ClearGui();
            });
        }

        /// <summary>
        /// 已预埋、后台条件单合并到condOrderSrc, 后来的同键覆盖先来的
        /// </summary>
        private void RunLoad()
        {
            if (presenter == null)
                return;
            // Sources are merged in order: created-state, then GetSkCondOrders, then
            // GetCreditCondOrders. If a PrmKey appears in both the created list and the credit
            // list, the credit object is the one kept. A null list is skipped.
            condOrderSrc.Clear();
            condOrderMlgCtrl.ClearGui();
            // The asynchronous initial fetch is started before the condition-order lists are read.
            presenter.AsnyGetIniTradeData();
            condOrderTemp = presenter.GetCreateStateCondOrders();
            condOrderTemp?.ForEach(x => condOrderSrc[x.PrmKey] = x);
            presenter.GetSkCondOrders()?.ForEach(x => condOrderSrc[x.PrmKey] = x);
            presenter.GetCreditCondOrders()?.ForEach(x => condOrderSrc[x.PrmKey] = x);
            condOrderChanged = true;
        }

        private void UptCondOrderTimer_Tick(object sender, EventArgs e)
        {
            if (condOrderChanged)
            {
                condOrderChanged = false;
                // Hands the grid a new list built from the dictionary values. Later dictionary
                // changes do not alter the list it was given.
                condOrderMlgCtrl.UpdateDataSource(condOrderSrc.Values.ToList());
            }
            if (dumpCondOrder)
            {
                dumpCondOrder = false;
                DumpCondOrder();
            }
            // Runs on every tick, whether or not the flags were set.
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// 列表中勾选的条件单
        /// </summary>
        private List<AppConditionalOrderData> GetSelectedCondOrders()
        {
            // Reads the selection from condOrderSrc, not from the grid's rows.
            return condOrderSrc.Values.Where(x => x.IsSelected).ToList();
        }

        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Walks the grid view's RowCount rows, so only rows currently in the view are changed.
            // RefreshData then repaints the check boxes.
            for (int i = 0; i < condOrderMlgCtrl.gridView1.RowCount; i++)
            {
                if (condOrderMlgCtrl.gridView1.GetRow(i) is AppConditionalOrderData d)
                    d.IsSelected = ceCheckAll.Checked;
            }
            condOrderMlgCtrl.gridView1.RefreshData();
        }

        private void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            // Inverts each row in the view independently of the check-all box's state.
            for (int i = 0; i < condOrderMlgCtrl.gridView1.RowCount; i++)
            {
                if (condOrderMlgCtrl.gridView1.GetRow(i) is AppConditionalOrderData d)
                    d.IsSelected = !d.IsSelected;
            }
            condOrderMlgCtrl.gridView1.RefreshData();
        }

        /// <summary>
        /// 操作列按钮: 0运行 1终止 2修改 3删除 4复用
        /// </summary>
        private void CondOrderCancelBtnEdt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var condOrder = condOrderMlgCtrl.GetFocusedGridRow() as AppConditionalOrderData;
            if (condOrder == null)
            {
                ShowMsgBox("无效的条件单.");
                return;
            }
            // The button Tag must hold a boxed int; any other value makes this cast throw.
            switch ((int)e.Button.Tag)
            {
                case 0:
                    // Leaves the focused order as the only selected entry in condOrderSrc, then
                    // calls the run button handler with null arguments.
                    condOrder.IsSelected = true;
                    condOrderSrc.Values.Where(x => x != condOrder).ToList().ForEach(x => x.IsSelected = false);
                    BtnRun_Click(null, null);
                    break;
                case 1:
                    // The child order is cancelled first, then the parent. Each is cancelled only
                    // if its own CanBeCancel returns true.
                    if (condOrder.childCondintialOrderData != null && condOrder.childCondintialOrderData.CanBeCancel())
                        presenter.CancelConditionalOrder(condOrder.childCondintialOrderData);
                    if (condOrder.CanBeCancel())
                        presenter.CancelConditionalOrder(condOrder);
                    break;
                case 2:
                case 4:
                    {
                        CondOrderType type = CondOrderType.ContingentOrder;
                        // Modify (2) and reuse (4) open the same modal form seeded with the
                        // focused order. Any new order comes back through OnCreateCondOrder.
                        copyFrm = new ConditionalCaseForm(presenter, type, DescriptionHelper.GetEnumFieldDescription(type), condOrder.CondOrderService,
                            CondOrderFunc.Create | CondOrderFunc.Modify, null, condOrder, 1, condOrder.CondTriggerType, condOrder.ServerId);
                        copyFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
                        copyFrm.ShowDialog();
                        // Only a modify confirmed with OK removes the original entry. A reuse
                        // keeps it alongside the new one.
                        if ((int)e.Button.Tag == 2 && copyFrm.DialogResult == DialogResult.OK)
                        {
                            condOrderSrc.Remove(condOrder.PrmKey);
                            condOrderChanged = true;
                            dumpCondOrder = true;
                        }
                        // Cleared after the dialog closes, so later position updates are no longer
                        // forwarded to it.
                        copyFrm = null;
                    }
                    break;
                case 3:
                    // Answering No returns before any flag is set, so the grid and dump stay
                    // unchanged.
                    if (MessageBox.Show("确认删除吗？", "删除提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                    condOrderSrc.Remove(condOrder.PrmKey);
                    condOrderChanged = true;
                    dumpCondOrder = true;
                    break;
            }
        }

        #region IConditionalTradeView

        public void ShowMsgBox(string msg)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(msg));
        }

        public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            // A delete for a key not in the dictionary changes nothing, but still marks the list
            // as changed.
            if (operationType == SKOperationType.Delete)
            {
                condOrderSrc.Remove(orderData.PrmKey);
            }
            else
            {
                // A replaced order keeps its previous selection state. An order new to the
                // dictionary is selected unless the mode is "none".
                if (condOrderSrc.ContainsKey(orderData.PrmKey))
                    orderData.IsSelected = condOrderSrc[orderData.PrmKey].IsSelected;
                else
                    orderData.IsSelected = condOrd_SelectType != "none";
                condOrderSrc[orderData.PrmKey] = orderData;
            }
            condOrderChanged = true;
        }

        public void UpdateCreditOrders(List<AppCreditOrderData> orderData)
        {
            creditTradeDataDspCtrl.UpdateDataSource(orderData, TradeDataDisplayPageType.Order);
        }

        public void UpdateCreditOrder(AppCreditOrderData orderData)
        {
            creditTradeDataDspCtrl.UpdateDataSource(orderData, TradeDataDisplayPageType.SingleOrder);
            conditionalInputCtrl?.UpdateCreditOrder(orderData);
            // Flags a grid re-bind on the next tick even though condOrderSrc itself is not
            // modified here.
            condOrderChanged = true;
        }

        public void UpdateCreditTrades(List<AppCreditTradeData> tradeDatas)
        {
            creditTradeDataDspCtrl.UpdateDataSource(tradeDatas, TradeDataDisplayPageType.Trade);
        }

        public void UpdateCreditTrade(AppCreditTradeData tradeData)
        {
            creditTradeDataDspCtrl.UpdateDataSource(tradeData, TradeDataDisplayPageType.SingleTrade);
        }

        public void UpdateCreditPositions(List<AppCreditPositionData> positionDatas)
        {
            creditTradeDataDspCtrl.UpdateDataSource(positionDatas, TradeDataDisplayPageType.Position);
            conditionalInputCtrl?.UpdateCreditPositions(positionDatas);
            // Forwards positions to each case form that currently exists; null forms are skipped.
            priceCondFrm?.UpdateCreditPositions(positionDatas);
            stopProfitFrm?.UpdateCreditPositions(positionDatas);
            copyFrm?.UpdateCreditPositions(positionDatas);
            limitCondFrm?.UpdateCreditPositions(positionDatas);
        }

        #endregion
    }

    /// <summary>
    /// 条件单触发类型: 涨停、立即触发
    /// </summary>
    internal static class DEF_CONDITIONAL_ORDER_TRIGGER_TYPE
    {
        /// <summary>
        /// Short aliases for two CondTriggerType values.
        /// </summary>
        public const CondTriggerType LIMIT_UP = CondTriggerType.CTT_LIMIT_UP_OPEN;
        public const CondTriggerType Immediate = CondTriggerType.CondTriggerImmediately;
    }
}
