/*
 * Runs a window for creating and managing timed reverse-repo orders. The user picks a shareholder,
 * a bond, an amount mode, a date range and a trigger time. The create button checks these and
 * passes the AutoDebtData built from them to AutoDebtPresenter. The presenter calls back through
 * UpdateRepurchaseBondData, UpdateCondOrder, UpdateTradeIfo and UpdateEroMsg, which change the
 * autoDebtOrderSrc dictionary; UpdateGrid then rebinds the grid to a sorted copy of it. Each row's
 * operate column gets a button editor chosen by the order's status character, and its buttons send
 * run, stop, modify or delete requests through the same presenter call.
 */
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Stock.conditional;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Jallazo.Stock
{
    public partial class AutoDebtForm : DevExpress.XtraEditors.XtraForm, IAutoDebtView<AutoDebtPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Binds the order grid; InitOrderGrid creates it, and UpdateGrid replaces its DataSource
        /// with a fresh sorted list on every refresh.
        /// </summary>
        private BindingSource bsAutoDebtOrder;
        /// <summary>
        /// Editor with all four buttons (run, end, modify, delete); the three editors below are
        /// clones of it with only some buttons left visible.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit autoDebtOrderBtnEdt;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit autoDebtEndBtnEdt;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit autoDebtEndStatusBtnEdt;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit autoDebtFailedStatusBtnEdt;
        /// <summary>
        /// The bond currently picked in lueSecurity, set only by DoOnSecurityChanged; it stays null
        /// until a bond is picked, and order creation refuses to proceed while it is null.
        /// </summary>
        public AppRepurchaseBondData MonitorBond { get; private set; }
        /// <summary>
        /// Created in AutoDebtForm_Load if nothing assigned it first, so handlers that use it
        /// without a null check depend on Load having run.
        /// </summary>
        public AutoDebtPresenter presenter { get; set; }
        private readonly Dictionary<string, AppConditionalOrderData> autoDebtOrderSrc = new Dictionary<string, AppConditionalOrderData>();//键值为条件单编码
        /// <summary>
        /// Full bond list from the last UpdateRepurchaseBondData call, kept so the modify action
        /// can find a row's bond; null until that data arrives.
        /// </summary>
        private List<AppRepurchaseBondData> repurchaseBondSrc;
        public AutoDebtForm()
        {
            // InitializeComponent must come first, because InitGui attaches handlers to the
            // controls it creates.
            InitializeComponent();
            InitGui();
            this.Load += AutoDebtForm_Load;
            // The handler events belong to the shared AppAccountLogouedHandler.Default instance,
            // so this form reacts to account changes raised anywhere in the app.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // KeyPreview lets the form receive KeyUp before the focused child control, so Escape
            // closes the window whatever control has focus.
            KeyPreview = true;
            this.KeyUp += AutoDebtForm_KeyUp;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Only stock account node changes matter here; every other asset type is ignored.
            if (e.AccountType != AppAssetType.Stock)
            {
                return;
            }
            MethodInvoker updateAction = () =>
            {
                // RunLoad returns at once if presenter is still null, so a node change raised
                // before Load does nothing.
                RunLoad();
            };
            this.UpdateGuiByInvoker(updateAction);
        }

        private void AutoDebtForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Closes the window only when the stock account logs out.
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                Close();
            }
        }

        private void AutoDebtForm_Load(object sender, EventArgs e)
        {
            if (presenter == null)
            {
                // Lets a caller inject a presenter before showing the form; otherwise one bound to
                // this view is made here.
                presenter = new AutoDebtPresenter(this);
            }
            multiShareholder.Ini(lciMultiShareholder, AppAssetType.Stock);
            // Bond data arrives later through UpdateRepurchaseBondData, so the lookup is empty
            // until that callback fills it.
            presenter.AsyncLoadRepurchaseBondData();
            InitDateEdit();
            // Fills the grid with the orders the presenter already holds.
            RunLoad();
        }
        private void InitGui()
        {
            this.InitAppFormGUI();
            lueSecurity.BackColor = AppConstantString.AppGridBackColor;
            lueSecurity.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            rgAmountType.BackColor = AppConstantString.AppGridBackColor;
            seAmount.BackColor = AppConstantString.AppGridBackColor;
            // The limits apply to the specified-amount spinner; its increment is reset to the
            // bond's order unit whenever the bond changes.
            seAmount.Properties.MinValue = 1000;
            seAmount.Properties.MaxValue = 10000000000;
            deStartDate.BackColor = AppConstantString.AppGridBackColor;
            deEndDate.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
            btnCreateOrder.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
            btnCreateOrder.ForeColor = Color.White;
            // All control events are wired here once, in the constructor, so they never stack up
            // on repeated loads.
            multiShareholder.InvestorChanged += MultiShareholder_InvestorChanged;
            rgAmountType.SelectedIndexChanged += RgAmountType_SelectedIndexChanged;
            deStartDate.DateTimeChanged += DeStartDate_DateTimeChanged;
            deEndDate.DateTimeChanged += DeEndDate_DateTimeChanged;
            lueSecurity.Closed += LueSecurity_Closed;
            btnCreateOrder.Click += BtnCreateOrder_Click;
            gridViewAutoDebtOrder.CustomRowCellEdit += GridViewAutoDebtOrder_CustomRowCellEdit;
            InitOrderGrid();
        }
        private void InitOrderGrid()
        {
            gridViewAutoDebtOrder.InitAppGridViewGUI();
            bsAutoDebtOrder = new BindingSource();
            // Setting a type gives the grid the AppConditionalOrderData schema before any rows
            // exist.
            bsAutoDebtOrder.DataSource = typeof(AppConditionalOrderData);
            gridAutoDebtOrder.DataSource = bsAutoDebtOrder;
            gridViewAutoDebtOrder.Columns.Clear();
            var showColumns = new[]{new{name="SecurityID",displayName="代码"},
            new{name="SecurityName",displayName="名称"},
            new{name="Direction",displayName="方向"},
            new{name="AmountStr",displayName="委托金额"},
            new{name="CondType",displayName="触发条件"},
            new{name="CondStatus",displayName="触发状态"},
            };
            var curCols = new DevExpress.XtraGrid.Columns.GridColumn[showColumns.Length];
            for (int i = 0; i < showColumns.Length; i++)
            {
                curCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewAutoDebtOrder.Columns.Add(curCols[i]);
                curCols[i].Visible = true;
                curCols[i].OptionsColumn.AllowEdit = false;
                curCols[i].FieldName = showColumns[i].name;
                curCols[i].Caption = showColumns[i].displayName;
                curCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                curCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            autoDebtOrderOperateCol = new DevExpress.XtraGrid.Columns.GridColumn();
            gridViewAutoDebtOrder.Columns.Add(autoDebtOrderOperateCol);
            // Index 6 is the operate column, the seventh added after the six data columns, given
            // extra width for up to four buttons.
            gridViewAutoDebtOrder.Columns[6].Width = 180;
            autoDebtOrderOperateCol.Visible = true;
            autoDebtOrderOperateCol.OptionsColumn.AllowEdit = true;
            autoDebtOrderOperateCol.Caption = "操作";
            autoDebtOrderOperateCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            autoDebtOrderOperateCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            autoDebtOrderBtnEdt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            autoDebtOrderBtnEdt.Buttons.Clear();
            gridAutoDebtOrder.RepositoryItems.Add(autoDebtOrderBtnEdt);
            autoDebtOrderOperateCol.ColumnEdit = autoDebtOrderBtnEdt;
            autoDebtOrderBtnEdt.AutoHeight = false;
            // Each button's Tag (0 to 3) matches its index in Buttons and the case numbers in
            // AutoDebtOrderBtnEdt_ButtonClick; the clones below rely on the same indexes.
            var buttonRun = new EditorButton()
            {
                Caption = "运行",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            var buttonEnd = new EditorButton()
            {
                Caption = "结束",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            var buttonModify = new EditorButton()
            {
                Caption = "修改",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2
            };
            var buttonDel = new EditorButton()
            {
                Caption = "删除",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 3
            };
            buttonRun.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");
            buttonEnd.Appearance.ForeColor = Color.Gold;
            buttonModify.Appearance.ForeColor = ColorTranslator.FromHtml("#4A90E2");
            buttonDel.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
            autoDebtOrderBtnEdt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { buttonRun, buttonEnd, buttonModify, buttonDel });
            autoDebtOrderBtnEdt.TextEditStyle = TextEditStyles.HideTextEditor;
            autoDebtOrderBtnEdt.ButtonClick += AutoDebtOrderBtnEdt_ButtonClick;

            // Running state: only the end button (index 1) is visible.
            autoDebtEndBtnEdt = autoDebtOrderBtnEdt.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            autoDebtEndBtnEdt.Buttons[0].Visible = false;
            autoDebtEndBtnEdt.Buttons[1].Visible = true;
            autoDebtEndBtnEdt.Buttons[2].Visible = false;
            autoDebtEndBtnEdt.Buttons[3].Visible = false;
            // Finished state: only the delete button (index 3) is visible.
            autoDebtEndStatusBtnEdt = autoDebtOrderBtnEdt.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            autoDebtEndStatusBtnEdt.Buttons[0].Visible = false;
            autoDebtEndStatusBtnEdt.Buttons[1].Visible = false;
            autoDebtEndStatusBtnEdt.Buttons[2].Visible = false;
            autoDebtEndStatusBtnEdt.Buttons[3].Visible = true;
            // Failed state: every button is hidden, so the row offers no action.
            autoDebtFailedStatusBtnEdt = autoDebtOrderBtnEdt.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            autoDebtFailedStatusBtnEdt.Buttons[0].Visible = false;
            autoDebtFailedStatusBtnEdt.Buttons[1].Visible = false;
            autoDebtFailedStatusBtnEdt.Buttons[2].Visible = false;
            autoDebtFailedStatusBtnEdt.Buttons[3].Visible = false;
        }

        private void LueSecurity_Closed(object sender, ClosedEventArgs e)
        {
            // Runs when the lookup's popup closes, so the chosen bond's settings are applied after
            // the user picks from the list.
            DoOnSecurityChanged();
        }
        private void DoOnSecurityChanged()
        {
            var se = lueSecurity.GetSelectedDataRow();
            MonitorBond = se as AppRepurchaseBondData;
            // Step is the bond's OrderSellAmountUnit, falling back to 1000 when no bond is picked
            // or the unit is 0; a unit of 100000 makes the spinner move in steps of 100000.
            seAmount.Properties.Increment = (decimal)(MonitorBond == null || MonitorBond.OrderSellAmountUnit == 0 ? 1000 : MonitorBond.OrderSellAmountUnit);
            if (MonitorBond != null)
            {
                // Tells the shareholder control which exchange the bond trades on.
                multiShareholder.UpdateExchangeType(MonitorBond.ExchangeChar);
            }
        }
        private void MultiShareholder_InvestorChanged(object sender, EventArgs e)
        {
            if (MonitorBond != null)
            {
                // Reapplies the bond's exchange after an investor switch.
                multiShareholder.UpdateExchangeType(MonitorBond.ExchangeChar);
            }
        }
        public void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData)
        {
            // Stored right away, on the calling thread, for the modify action's lookup; the
            // binding update itself is posted to the UI thread with BeginInvoke.
            repurchaseBondSrc = bondData;
            this.BeginInvoke(new Action(() =>
            {
                bsRepurchaseBondData.DataSource = bondData;
                bsRepurchaseBondData.ResetBindings(false);
                // Selects the first bond; because this selection is made in code,
                // DoOnSecurityChanged is called directly to set MonitorBond and the increment.
                lueSecurity.ItemIndex = 0;
                DoOnSecurityChanged();
            }));
        }
        private void RgAmountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the available-funds mode, where no amount is entered, so the amount row
            // is hidden; index 1 shows it.
            if (rgAmountType.SelectedIndex == 0)
            {
                lciAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lciAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        private void InitDateEdit()
        {
            deStartDate.DateTime = DateTime.Now.Date;
            deEndDate.DateTime = DateTime.Now.Date;
        }
        private void DeEndDate_DateTimeChanged(object sender, EventArgs e)
        {
            // Clamps the end date to no earlier than today and no earlier than the start date;
            // with start 10th and end set to 8th, end becomes 10th.
            if (deEndDate.DateTime < DateTime.Now.Date)
            {
                deEndDate.DateTime = DateTime.Now.Date;
            }
            if (deEndDate.DateTime < deStartDate.DateTime)
            {
                deEndDate.DateTime = deStartDate.DateTime;
            }
        }

        private void DeStartDate_DateTimeChanged(object sender, EventArgs e)
        {
            // Clamps start to today or later, then pushes the end date forward if it now falls
            // before start.
            if (deStartDate.DateTime < DateTime.Now.Date)
            {
                deStartDate.DateTime = DateTime.Now.Date;
            }
            if (deEndDate.DateTime < deStartDate.DateTime)
            {
                deEndDate.DateTime = deStartDate.DateTime;
            }
        }

        private void BtnCreateOrder_Click(object sender, EventArgs e)
        {
            // Stops before any other check when the presenter reports trading as not initialized.
            if (!presenter.IsSKStockInit())
            {
                MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                return;
            }
            // Counts whole days between the dates: start 1st and end 3rd gives 2, so the cross-day
            // warning is shown; equal dates give 0 and it is skipped.
            if ((int)deEndDate.DateTime.Subtract(deStartDate.DateTime).TotalDays > 0)
            {
                if (MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？",
                  "跨日定时逆回购提示",
                  MessageBoxButtons.OKCancel,
                  MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (MonitorBond == null)
            {
                MessageBox.Show("无效的国债品种.");
                return;
            }
            // Amount rules apply only to the specified-amount mode and only when the bond has a
            // non-zero unit; with unit 1000, 500 fails for being below the unit, 2500 fails since
            // 2500 % 1000 is 500, and 3000 passes.
            if (rgAmountType.SelectedIndex == 1)
            {
                if (MonitorBond.OrderSellAmountUnit != 0)
                {
                    if (seAmount.Value < MonitorBond.OrderSellAmountUnit || seAmount.Value % MonitorBond.OrderSellAmountUnit != 0)
                    {
                        MessageBox.Show(string.Format("借出金额必须为{0}的整数倍", MonitorBond.OrderSellAmountUnit));
                        return;
                    }
                }
            }

            var temp = MakeupCondOrderField();
            presenter.HandleAutoDebtOrder(temp, BelsaRioOption.NewAutoDebt);
        }
        private AutoDebtData MakeupCondOrderField()
        {
            var temp = new AutoDebtData();
            // Only called after MonitorBond was checked for null in BtnCreateOrder_Click.
            temp.cExchangeID = MonitorBond.ExchangeChar;
            temp.szSecurityID = MonitorBond.BondId;
            temp.iParValue = MonitorBond.parValue;
            // Mode 'a' for available funds (index 0), 'b' for specified amount; dMoney is filled
            // from the spinner in both modes.
            temp.cMoneyType = (rgAmountType.SelectedIndex == 0 ? 'a' : 'b');
            temp.dMoney = (double)seAmount.Value;
            // Time as HHmmss and dates as yyyyMMdd, so a 15:20:00 trigger gives "152000".
            temp.szStartTime = teTriggerTime.Time.ToString("HHmmss");
            temp.szStartDate = deStartDate.DateTime.ToString("yyyyMMdd");
            temp.szEndDate = deEndDate.DateTime.ToString("yyyyMMdd");
            temp.szInvestorID = multiShareholder.InverstorId;
            temp.szShareholderID = multiShareholder.ShareHolderId;
            // Takes the first asset whose AccountId contains the investor ID; the null-conditional
            // leaves szAccountID null when no asset matches.
            temp.szAccountID = Jallazo.BizAdapter.Mvp.PresenterHelper.GetAllToraAsset().Find(x => x.AccountId.Contains(temp.szInvestorID))?.AccountId;
            temp.szInfo = "sk.N";
            temp.iInfo = 1007;
            return temp;
        }
        public void DisposeGuiDataSource()
        {
        }

        public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            // A delete removes the order by PrmKey; any other operation inserts it or replaces the
            // entry with the same key.
            if (operationType == SKOperationType.GT_OperationDelete)
            {
                autoDebtOrderSrc.Remove(orderData.PrmKey);
            }
            else
            {
                autoDebtOrderSrc[orderData.PrmKey] = orderData;
            }
            UpdateGrid();
        }
        public void UpdateTradeIfo(int seqId, string key, bool isSucced, SKOperationType operationType, string msg)
        {
            // Cancel results are looked up by the sequence number as text; every other operation
            // by the given key. Results for unknown orders return without refreshing the grid.
            if (operationType == SKOperationType.GT_OperationCancel)
            {
                if (!autoDebtOrderSrc.ContainsKey(seqId.ToString()))
                {
                    return;
                }
                //操作成功：从orderData移除该条件单
                if (isSucced)
                {
                    autoDebtOrderSrc.Remove(seqId.ToString());
                }
                else
                {
                    // A failed cancel marks the order failed in both its status code and its
                    // display text and stores the error message.
                    autoDebtOrderSrc[seqId.ToString()].UpdateCondStatus((char)AutoDebt_Status.ConditionOrder_Failed);
                    autoDebtOrderSrc[seqId.ToString()].CondStatus = AutoDebt_Status.ConditionOrder_Failed.GetEnumFieldDescription();
                    autoDebtOrderSrc[seqId.ToString()].EroStatus = msg;
                }
            }
            else
            {
                if (!autoDebtOrderSrc.ContainsKey(key))
                {
                    return;
                }
                // A successful non-cancel result changes nothing here; only failures record their
                // message.
                if (!isSucced)
                {
                    //操作错误：更新条件单错误信息
                    autoDebtOrderSrc[key].EroStatus = msg;
                }
            }

            UpdateGrid();
        }
        private void UpdateGrid()
        {
            MethodInvoker updateAction = () =>
            {
                // The grid gets a new list sorted by SzCondOrderID, newest first; the dictionary
                // stays the store that the update methods change.
                bsAutoDebtOrder.DataSource = autoDebtOrderSrc.Values.OrderByDescending((AppConditionalOrderData x) => x.SzCondOrderID).ToList();
                bsAutoDebtOrder.ResetBindings(false);
            };
            // Callbacks may arrive from non-UI threads, so the rebind goes through
            // UpdateGuiByInvoker.
            this.UpdateGuiByInvoker(updateAction);
        }
        private void RunLoad()
        {
            if (presenter == null)
            {
                return;
            }
            // Rebuilds the dictionary from the presenter's current list; entries that share a
            // PrmKey collapse to the last one.
            autoDebtOrderSrc.Clear();
            presenter.GetSkAutoDebtOrders().ForEach(x => autoDebtOrderSrc[x.PrmKey] = x);
            UpdateGrid();
        }
        private void AutoDebtOrderBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Acts on the first selected row. If no row is selected, the indexing throws and
                // the exception is logged by the catch below.
                var d = gridViewAutoDebtOrder.GetSelectedRows()[0];
                var condOrder = gridViewAutoDebtOrder.GetRow(d) as AppConditionalOrderData;
                if (condOrder == null)
                {
                    ShowMsgBox("无效的条件单.");
                    return;
                }
                // Rows that are not SK auto-debt orders get no action.
                if (condOrder.isSkAutoDebtOrder)
                {
                    switch ((int)e.Button.Tag)
                    {
                        case 0:
                            // Running an order needs trading initialized, the same check used when
                            // creating one.
                            if (!presenter.IsSKStockInit())
                            {
                                MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                                return;
                            }
                            presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, BelsaRioOption.RunAutoDebt);
                            break;
                        case 1:
                            presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, BelsaRioOption.StopAutoDebt);
                            break;
                        case 2:

                            //先获取当前标的
                            var repurchaseBond = repurchaseBondSrc?.Find(x => x.PrmKey == condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
                            var updForm = new UptAutoDebtOrderForm(condOrder.AutoDebtData, repurchaseBond != null ? repurchaseBond.DisplayMember : condOrder.SecurityID, repurchaseBond);
                            // Any result other than OK discards the edit and sends nothing.
                            if (updForm.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                            presenter.HandleAutoDebtOrder(updForm.NewAutoDebtData, BelsaRioOption.UpdateAutoDebt);
                            break;
                        case 3:
                            // Only an explicit Yes sends the delete request.
                            if (MessageBox.Show("是否确认删除？", "删除提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return;
                            }
                            presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, BelsaRioOption.DeleteAutoDebt);
                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure inside an action is logged with its message and not shown to the
                // user.
                TraceHelper.Default.Error("定时逆回购操作异常:" + ex.Message);
            }
        }
        public void ShowMsgBox(string msg)
        {
            // Message boxes are routed through UpdateGuiByInvoker so callers on other threads can
            // use this method.
            MethodInvoker updateAction = () =>
             {
                 MessageBox.Show(msg);
             };
            this.UpdateGuiByInvoker(updateAction);
        }
        private DevExpress.XtraGrid.Columns.GridColumn autoDebtOrderOperateCol;
        /// <summary>
        /// Picks the operate cell's editor per row; rows that are not SK orders, or an exception
        /// such as a null row, keep the column's default editor that has all four buttons.
        /// </summary>
        private void GridViewAutoDebtOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == autoDebtOrderOperateCol)
            {
                try
                {
                    var rowCondOrder = gridViewAutoDebtOrder.GetRow(e.RowHandle) as AppConditionalOrderData;
                    if (rowCondOrder.isSkAutoDebtOrder)
                    {
                        switch (rowCondOrder.CondStatusEnum)
                        {
                            // 'I' shows all four buttons, 'R' only end, 'F' none, and 'D', 'E',
                            // 'G', 'H' and any other code only delete.
                            case 'I':
                                e.RepositoryItem = autoDebtOrderBtnEdt;
                                break;
                            case 'D':
                            case 'E':
                                e.RepositoryItem = autoDebtEndStatusBtnEdt;
                                break;
                            case 'R':
                                e.RepositoryItem = autoDebtEndBtnEdt;
                                break;
                            case 'F':
                                e.RepositoryItem = autoDebtFailedStatusBtnEdt;
                                break;
                            case 'G':
                            case 'H':
                            default:
                                e.RepositoryItem = autoDebtEndStatusBtnEdt;
                                break;
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 更新定投错误消息
        /// </summary>
        /// <param name="sKErroMsgData"></param>
        public void UpdateEroMsg(SKErroMsgData sKErroMsgData)
        {
            // Messages for strategy IDs that are not in the dictionary are dropped without a
            // refresh.
            if (autoDebtOrderSrc.ContainsKey(sKErroMsgData.StrategyId))
            {
                autoDebtOrderSrc[sKErroMsgData.StrategyId].EroStatus = sKErroMsgData.msg;
                UpdateGrid();
            }
        }
    }
}
