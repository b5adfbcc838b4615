/*
 * Shows the account's open credit debts joined with matching positions, lets the user pick rows
 * and set execute volumes and prices, and submits them through the presenter. When isForBuyRepay
 * is set it sends one buy order per debt. Otherwise it sends a single batch repay request, and it
 * can also show the same debts grouped into parent rows in a multi-level grid. The public Update*
 * methods mostly just set dirty flags, and a background thread polls those flags each second and
 * runs the refresh work on the UI thread. tempDatas holds the latest snapshot, and both the flat
 * view and the merged view are rebuilt from it. The form registers with the presenter on Load and
 * unregisters on closing, where isDisposed also ends the polling loop.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Credit {
    public partial class BatchCreditRepaySecurityForm : XtraForm, ICreditBatchRepaySecurityView<CreditTradePresenter> {
        /// <summary>
        /// Set in the constructor and used for data lookups, view registration and order
        /// submission. InitControl does not touch it, so the order of those calls does not matter.
        /// </summary>
        public CreditTradePresenter presenter { get; set; }

        /// <summary>
        /// Takes the parameters the base form would create its window with and ORs one more
        /// extended style bit into them. The value is read when the window handle is created, so
        /// changing it later has no effect on an existing window.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams parms = base.CreateParams;
                parms.ExStyle |= 0x02000000;
                return parms;
            }
        }
        /// <summary>
        /// Fixed for the life of the form. True selects buy-to-repay: price selector, one order per
        /// debt, order updates with direction 'l'. False selects plain repay: merge option, batch
        /// request, transfer updates with direction 'm'.
        /// </summary>
        private bool isForBuyRepay;
        /// <summary>
        /// Set to true after the user confirms a submission. Nothing in this class resets it.
        /// </summary>
        public bool IsPlaceOrder = false;
        /// <summary>
        /// Started in Load and runs UpdateDebtInfo until isDisposed is set.
        /// </summary>
        private Thread updateDebtInfoThd;
        /// <summary>
        /// Set on FormClosing. The polling loop sees it only on its next check, which can be up to
        /// one sleep (one second) later.
        /// </summary>
        private bool isDisposed = false;
        /// <summary>
        /// Dirty flag set by UpdateCreditDebt and UpdateCreditPosition. The loop clears it before
        /// calling the work, so an update that arrives during that work sets it again and is
        /// handled on the next pass.
        /// </summary>
        private bool isDebtInfoUpdated = false;
        /// <summary>
        /// Dirty flag set by UpdateCreditOrder(data). The loop acts on it only in buy-to-repay
        /// mode.
        /// </summary>
        private bool isOrderUpdated = false;
        /// <summary>
        /// Dirty flag set by transfer updates and by mode switches that need statuses put back. The
        /// loop acts on it only in repay mode.
        /// </summary>
        private bool isTransferUpdated = false;
        /// <summary>
        /// Latest debt snapshot from IniCreditAndPositionData, cleared and refilled in place so it
        /// is never null. CheckChange compares against it, and both views are rebuilt from it. In
        /// merged mode its items become the child rows, so edits there write into these objects.
        /// </summary>
        private List<AppCreditDebtAndPositionData> tempDatas = new List<AppCreditDebtAndPositionData>();
        /// <summary>
        /// Latest order per CreditDebtID. A later order for the same debt replaces the earlier one.
        /// </summary>
        private ConcurrentDictionary<string, AppCreditOrderData> creditOrders = new ConcurrentDictionary<string, AppCreditOrderData>();
        /// <summary>
        /// Latest transfer per CreditDebtID. A later transfer for the same debt replaces the
        /// earlier one.
        /// </summary>
        private ConcurrentDictionary<string, AppCreditTransferData> creditTransferDatas = new ConcurrentDictionary<string, AppCreditTransferData>();
        /// <summary>
        /// Parent rows for merged mode, keyed "SecurityID.ExchangeID.CreditQuotaType". Entries are
        /// added or replaced here and never removed, so a group that disappears from tempDatas
        /// keeps its last parent.
        /// </summary>
        private Dictionary<string, AppCreditDebtParent> creditDebtParents = new Dictionary<string, AppCreditDebtParent>();

        /// <summary>
        /// InitControl reads isForBuyRepay to choose which controls to show, so the field must be
        /// assigned before that call.
        /// </summary>
        public BatchCreditRepaySecurityForm(CreditTradePresenter para, bool bIsBuyRepay = false) {
            InitializeComponent();
            CommonControlStyleManage.SetFormSizConst(this, Size);

            presenter = para;
            isForBuyRepay = bIsBuyRepay;
            InitControl();

            this.Load += new EventHandler(BatchCreditRepaySecurityForm_Load);
            this.FormClosing += new FormClosingEventHandler(BatchCreditRepaySecurityForm_FormClosing);
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Only a logout of the margin debt account closes the form. Logouts of other asset types
        /// are ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e) {
            if (e.LogoutedAccountType == AppAssetType.MarginDebt) {
                Close();
            }
        }

        /// <summary>
        /// isDisposed is set first so the polling loop stops queuing work. Registering null tells
        /// the presenter to stop calling this view, and the multi-level grid is cleared and its
        /// timer stopped.
        /// </summary>
        private void BatchCreditRepaySecurityForm_FormClosing(object sender, FormClosingEventArgs e) {
            isDisposed = true;
            bsCreditDebt.DataSource = null;
            presenter.RegisterBatchRepaySecurity(null);
            combineDebtMlgCtrl.ClearGui();
            combineDebtMlgCtrl.StopTimer();
        }

        /// <summary>
        /// The bound list must exist before the first load because UpdateDebtAndPositionData casts
        /// DataSource to a List and calls Find and Add on it. The form registers before loading so
        /// presenter callbacks reach it, and the first load runs synchronously here before the
        /// polling thread starts.
        /// </summary>
        private void BatchCreditRepaySecurityForm_Load(object sender, EventArgs e) {
            bsCreditDebt.DataSource = new List<AppCreditDebtAndPositionData>();
            presenter.RegisterBatchRepaySecurity(this);

            IniCreditAndPositionData();

            updateDebtInfoThd = new Thread(UpdateDebtInfo);
            updateDebtInfoThd.IsBackground = true;
            updateDebtInfoThd.Start();

            // The handler is attached before InitGui so the column setup below is already in place
            // if InitGui raises the event.
            combineDebtMlgCtrl.OnInitGuiCalled += CombineDebtMlgCtrl_OnInitGuiCalled;
            combineDebtMlgCtrl.InitGui(typeof(AppCreditDebtParent));
            combineDebtMlgCtrl.SetEditorFocusedRefresh(false);
            combineDebtMlgCtrl.StartTimer();
        }

        /// <summary>
        /// Builds the two levels of the merged grid: gridView1 holds parent rows and gridView2
        /// holds their debts. Each tuple gives field name, caption and numeric format; for example
        /// "f2" shows a fee of 12.5 as 12.50. In the parent view only the checkbox column can be
        /// edited.
        /// </summary>
        private void CombineDebtMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e) {
            e.gridView1.InitAppGridViewGUI();
            e.gridView2.InitAppGridViewGUI();

            var cols = new Tuple<string, string, string>[]
            {
                Tuple.Create("IsSelected", " ", ""),
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("CreditQuotaTypeStr", "头寸类型", ""),
                Tuple.Create("Volume", "负债数量", ""),
                Tuple.Create("UnpaidVolume", "未偿还数量", ""),
                Tuple.Create("RepayUntradeVolume", "还券未成交", ""),
                Tuple.Create("UnpaidAmountTotal", "费用", "f2"),
                Tuple.Create("RelativePosition", "持仓量", ""),
            };
            // Removes any existing columns so the list below is the complete set for the parent
            // level.
            e.gridView1.Columns.Clear();
            var cols2 = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++) {
                cols2[i] = new GridColumn();
                e.gridView1.Columns.Add(cols2[i]);
                cols2[i].Visible = true;
                cols2[i].OptionsColumn.AllowEdit = "IsSelected".Equals(cols[i].Item1);
                cols2[i].FieldName = cols[i].Item1;
                cols2[i].Caption = cols[i].Item2;
                cols2[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                cols2[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                if (!string.IsNullOrEmpty(cols[i].Item3)) {
                    cols2[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    cols2[i].DisplayFormat.FormatString = cols[i].Item3;
                }
                // Only the parent checkbox gets an editor with handlers, which cascade the choice
                // to the debts and refresh the grid.
                if ("IsSelected".Equals(cols[i].Item1)) {
                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    edit.CheckedChanged += RepositoryIsSelected_CheckedChanged;
                    edit.Leave += RepositoryIsSelected_Leave;
                    cols2[i].ColumnEdit = edit;
                }
            }
            // Index 0 is always the IsSelected checkbox, so this narrows that column.
            cols2[0].Width = 20;

            e.gridView2.ViewCaption = "负债明细";
            // The relation name must match the parent's Debts property so the detail level shows
            // each parent's debt list.
            var node2 = new GridLevelNode();
            node2.LevelTemplate = e.gridView2;
            node2.RelationName = "Debts";
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] {
                node2
            });

            var cols3 = new Tuple<string, string, string>[]
            {
                Tuple.Create("IsSelected", " ", ""),
                Tuple.Create("OpenDate", "开仓日", ""),
                Tuple.Create("ExpireDate", "到期日", ""),
                Tuple.Create("Volume", "负债数量", ""),
                Tuple.Create("UnpaidVolume", "未偿还数量", ""),
                Tuple.Create("RepayUntradeVolume", "还券未成交", ""),
                Tuple.Create("UnpaidAmountTotal", "费用", "f2"),
                Tuple.Create("ExtendNum", "已展期", ""),
                Tuple.Create("ExecuteVolume", "执行数量", ""),
                Tuple.Create("ExecuteStatus", "执行状态", ""),
            };
            // The child level keeps its own column set, including ExecuteVolume and ExecuteStatus,
            // which the parent level does not show.
            e.gridView2.Columns.Clear();
            var cols4 = new GridColumn[cols3.Length];
            for (int i = 0; i < cols3.Length; i++) {
                cols4[i] = new GridColumn();
                e.gridView2.Columns.Add(cols4[i]);
                cols4[i].Visible = true;
                cols4[i].FieldName = cols3[i].Item1;
                cols4[i].Caption = cols3[i].Item2;
                cols4[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                cols4[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                if (!string.IsNullOrEmpty(cols3[i].Item3)) {
                    cols4[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    cols4[i].DisplayFormat.FormatString = cols3[i].Item3;
                }
                // At the debt level the user can change only the checkbox and the execute volume.
                // The volume editor takes digits only, so negative or fractional volumes cannot be
                // typed.
                switch (cols3[i].Item1) {
                    case "IsSelected":
                        cols4[i].OptionsColumn.AllowEdit = true;
                        break;
                    case "ExecuteVolume":
                        cols4[i].OptionsColumn.AllowEdit = true;
                        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ed = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        ed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                        ed.Mask.MaskType = MaskType.RegEx;
                        ed.Mask.EditMask = @"[0-9]*"; // 只能输入数字
                        cols4[i].ColumnEdit = ed;
                        break;
                    default:
                        cols4[i].OptionsColumn.AllowEdit = false;
                        break;
                }
            }
            cols4[0].Width = 20;

            // The hint tells the user to double-click a record to see its details.
            ToolTipController c = new ToolTipController();
            c.SetToolTip(e.gridControl, "双击记录，显示详情");
            combineDebtMlgCtrl.SetToolTip(c);
        }

        /// <summary>
        /// When the parent checkbox editor loses focus, all parents are pushed to the grid at once
        /// so the cascaded child selections show without waiting for the grid's timer.
        /// </summary>
        private void RepositoryIsSelected_Leave(object sender, EventArgs e) {
            combineDebtMlgCtrl.UpdateDataSourceImmediately(creditDebtParents.Values.ToList());
        }

        /// <summary>
        /// The focused parent row is the one being edited. Its new state is copied to every debt
        /// under it. SendKeys posts a Tab so focus leaves the in-cell editor, which raises Leave
        /// and the refresh above. The check-all and invert boxes are then recounted.
        /// </summary>
        private void RepositoryIsSelected_CheckedChanged(object sender, EventArgs e) {
            AppCreditDebtParent parent = combineDebtMlgCtrl.gridView1.GetRow(combineDebtMlgCtrl.gridView1.FocusedRowHandle) as AppCreditDebtParent;
            if (parent != null) {
                parent.IsSelected = (sender as CheckEdit).Checked;
                parent.Debts.ForEach(x => {
                    x.IsSelected = parent.IsSelected;
                });
                SendKeys.Send("{Tab}");
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// Background loop that polls the dirty flags once a second. The public Update* methods
        /// only set flags, and this loop runs the real work on the UI thread, at most one run per
        /// second for any burst of events.
        /// </summary>
        private void UpdateDebtInfo() {
            // Invoke blocks until the UI thread has finished each call, so one pass runs the three
            // kinds of work in order and never overlaps with the next pass.
            while (!isDisposed) {
                if (isDebtInfoUpdated) {
                    isDebtInfoUpdated = false;
                    Invoke(new Action(IniCreditAndPositionData));
                }
                // In repay mode this flag may stay set, but it is never acted on.
                if (isOrderUpdated && isForBuyRepay) {
                    isOrderUpdated = false;
                    Invoke(new Action(UpdateCreditOrder));
                }
                // In buy-to-repay mode this flag may stay set, but it is never acted on.
                if (isTransferUpdated && !isForBuyRepay) {
                    isTransferUpdated = false;
                    Invoke(new Action(UpdateCreditTransfer));
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Applies the app's styling, centres every flat-grid column, and wires the price selector
        /// and submit button. It then sets which controls are visible for the chosen mode.
        /// </summary>
        private void InitControl() {
            this.InitAppFormGUI();
            gridViewCreditDebt.InitAppGridViewGUI();
            for (int i = 0; i < gridViewCreditDebt.Columns.Count; i++) {
                gridViewCreditDebt.Columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gridViewCreditDebt.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }
            rg_priceType.BackColor = AppConstantString.AppGridBackColor;
            rg_priceType.SelectedIndexChanged += Rg_priceType_SelectedIndexChanged;

            btn_submit.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_submit.ForeColor = System.Drawing.Color.White;
            btn_submit.MouseClick += Btn_submit_MouseClick;

            // Buy-to-repay shows the price selector and hides the merge option. Repay hides both
            // price columns and the selector, and shows the merge option.
            if (isForBuyRepay) {
                lci_rg_priceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCombineRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            } else {
                colPriceTypeStr.Visible = false;
                colExecutePriceStr.Visible = false;
                lci_rg_priceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciCombineRepay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // These handlers are attached after InitializeComponent has already set ceCheckAll to
            // true, so that initial state does not fire them.
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
            ceCombineRepay.CheckedChanged += CeCombineRepay_CheckedChanged;
        }

        /// <summary>
        /// Switching modes resets check-all to true and invert to false with their handlers
        /// detached, so neither handler bulk-changes the rows of the view being left.
        /// </summary>
        private void CeCombineRepay_CheckedChanged(object sender, EventArgs e) {
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;
            ceCheckAll.Checked = true;
            ceCheckOther.Checked = false;
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
            // Merged mode regroups with reload, so every parent and debt takes the check-all state
            // and the default execute volume.
            if (ceCombineRepay.Checked) {
                lciDebtGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciCombineDebtGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                UpdateCreditDebtParents(true);
            } else {
                lciCombineDebtGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciDebtGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The flat list is rebuilt from Copy() of each snapshot row. Each row's default
                // volume is min(unpaid - untraded, position); for example, unpaid 1000, untraded
                // 200 and position 500 give 500. Setting the transfer flag makes the next pass put
                // execute statuses back.
                if (tempDatas != null) {
                    List<AppCreditDebtAndPositionData> datas = new List<AppCreditDebtAndPositionData>();
                    for (int i = 0; i < tempDatas.Count; i++) {
                        AppCreditDebtAndPositionData itm = tempDatas[i].Copy();
                        itm.ExecuteVolume = Math.Min(itm.UnpaidVolume - itm.RepayUntradeVolume, itm.RelativePosition);
                        itm.IsSelected = ceCheckAll.Checked;
                        datas.Add(itm);
                    }
                    bsCreditDebt.DataSource = datas;
                    isTransferUpdated = true;
                }
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Groups the snapshot by security, exchange and quota type into parent rows. Identity
        /// fields and position come from the first debt in the group, and the position is looked up
        /// per security, so it is the same for the whole group. Volumes and fee parts are summed;
        /// for example, two debts with unpaid 300 and 200 give a parent UnpaidVolume of 500.
        /// </summary>
        private void UpdateCreditDebtParents(bool isReload) {
            if (tempDatas != null) {
                var stupDataGrps = tempDatas.GroupBy(x => string.Format("{0}.{1}.{2}", x.SecurityID, x.ExchangeID, x.CreditQuotaType));
                List<AppCreditDebtAndPositionData> lastDebts = new List<AppCreditDebtAndPositionData>();
                // Collects the previous child rows before any parent is replaced, so their edits
                // can be carried over by CreditDebtID.
                creditDebtParents.Values.ToList().ForEach(x => lastDebts.AddRange(x.Debts));
                foreach (var stupDataGrp in stupDataGrps) {
                    var stupDatas = stupDataGrp.ToList();
                    var stupData = new AppCreditDebtParent() {
                        SecurityID = stupDatas[0].SecurityID,
                        ExchangeID = stupDatas[0].ExchangeID,
                        SecurityName = stupDatas[0].SecurityName,
                        CreditQuotaType = stupDatas[0].CreditQuotaType,
                        RelativePosition = stupDatas[0].RelativePosition,
                        CreditDebtType = stupDatas[0].CreditDebtType,
                    };
                    AppCreditDebtParent lastParent;
                    // A reload, or a group with no earlier parent, takes the check-all state.
                    // Otherwise the parent keeps its earlier selection.
                    if (isReload || !creditDebtParents.TryGetValue(stupDataGrp.Key, out lastParent)) {
                        // isSelected isReload 状态为true时，使用全选状态
                        stupData.IsSelected = ceCheckAll.Checked;
                    } else {
                        stupData.IsSelected = lastParent.IsSelected;
                    }
                    foreach (var debt in stupDatas) {
                        stupData.Volume += debt.Volume;
                        stupData.UnpaidVolume += debt.UnpaidVolume;
                        stupData.RepayUntradeVolume += debt.RepayUntradeVolume;
                        stupData.UnpaidAmount += debt.UnpaidAmount;
                        stupData.UnpaidInterestFee += debt.UnpaidInterestFee;
                        stupData.UnpaidTradingFee += debt.UnpaidTradingFee;
                        // Sets the default execute volume directly on the snapshot object, capped
                        // by the position held.
                        debt.ExecuteVolume = Math.Min(debt.UnpaidVolume - debt.RepayUntradeVolume, debt.RelativePosition);
                        debt.IsSelected = ceCheckAll.Checked;
                        // On a refresh, the user's earlier volume is kept but capped by what is
                        // still repayable; for example, 800 typed with unpaid 1000 and untraded
                        // 400 becomes 600. The earlier selection and status are kept too. Note
                        // that the default above includes the position cap, and this path does not
                        // apply it.
                        if (!isReload) {
                            var lastDebt = lastDebts.Find(x => x.CreditDebtID == debt.CreditDebtID);
                            if (lastDebt != null) {
                                debt.ExecuteVolume = Math.Min(lastDebt.ExecuteVolume, debt.UnpaidVolume - debt.RepayUntradeVolume);
                                debt.IsSelected = lastDebt.IsSelected;
                                debt.ExecuteStatus = lastDebt.ExecuteStatus;
                            }
                        }
                    }
                    stupData.Debts = stupDatas;
                    creditDebtParents[stupDataGrp.Key] = stupData;
                    // Called once per group with the full list, so the last call carries every
                    // parent.
                    combineDebtMlgCtrl.UpdateDataSource(creditDebtParents.Values.ToList());
                    if (isReload) {
                        // 更新还券委托状态
                        isTransferUpdated = true;
                    }
                }

            }
        }

        /// <summary>
        /// Only buy-to-repay reprices rows. Each row in the flat list gets a price from its cached
        /// market data for the new price type, and rows with no cached market keep their current
        /// price.
        /// </summary>
        private void Rg_priceType_SelectedIndexChanged(object sender, EventArgs e) {
            if (isForBuyRepay) {
                List<AppCreditDebtAndPositionData> datas = bsCreditDebt.DataSource as List<AppCreditDebtAndPositionData>;
                if (datas != null) {
                    foreach (AppCreditDebtAndPositionData item in datas) {
                        AppMarketData market = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeIDStr, true);

                        SetupPrice(item, market);
                    }
                    gridViewCreditDebt.RefreshData();
                }
            }
        }

        /// <summary>
        /// Gathers the selected debts from whichever view is active, validates them, asks for
        /// confirmation, and submits. A validation failure shows a message, focuses the offending
        /// cell or parent, and stops before anything is sent.
        /// </summary>
        private void Btn_submit_MouseClick(object sender, MouseEventArgs e) {
            List<AppCreditDebtAndPositionData> datas = GetSelectedBasketItem();
            if (datas != null && datas.Count > 0) {
                StringBuilder noPoslogs = new StringBuilder();
                var noPosHit = 0;
                List<AppCreditDebtAndPositionData> selDatas = new List<AppCreditDebtAndPositionData>();
                List<string> cache = new List<string>();
                foreach (AppCreditDebtAndPositionData itm in datas) {
                    if (itm.IsSelected) {
                        // 非买券还券则进行持仓检查
                        if (!isForBuyRepay && itm.RelativePosition <= 0 && !cache.Contains(itm.SecurityName)) {
                            cache.Add(itm.SecurityName);
                            noPoslogs.AppendLine(itm.SecurityID + "(" + itm.SecurityName + ")");
                            ++noPosHit;
                        }
                        selDatas.Add(itm);
                    }
                }
                cache.Clear();
                // 持仓若不足
                DialogResult dr = DialogResult.Yes;
                if (isForBuyRepay) {
                    // 买券还券
                    MonitorPriceType opType = MonitorPriceType.PriceType_QuickClose;
                    // Only the first invalid row is reported. Validation stops there, so later
                    // invalid rows are found on the next submit.
                    AppCreditDebtAndPositionData noExeData = selDatas.Find(x => x.ExecuteVolume <= 0);
                    if (noExeData != null) {
                        MessageBox.Show(noExeData.SecurityID + "(" + noExeData.SecurityName + ")" + "执行数量不合法");
                        FocusErrorColumn(noExeData, 0);
                        return;
                    }
                    // A price that cannot be parsed leaves tmp at 0, so empty or non-numeric
                    // prices fail this check just like zero or negative ones.
                    AppCreditDebtAndPositionData noPriData = selDatas.Find(x => {
                        double tmp;
                        double.TryParse(x.ExecutePriceStr, out tmp);
                        return tmp <= 0;
                    });
                    if (noPriData != null) {
                        MessageBox.Show(noPriData.SecurityID + "(" + noPriData.SecurityName + ")" + "执行价格不合法");
                        FocusErrorColumn(noPriData, 1);
                        return;
                    }
                    dr = MessageBox.Show(string.Format("确认要还选中的{0}只负债？", selDatas.Count), "提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes) {
                        foreach (AppCreditDebtAndPositionData item in selDatas) {
                            if (item.ExecuteVolume > 0) {
                                double dExePrice = 0;
                                double.TryParse(item.ExecutePriceStr, out dExePrice);
                                // One order per debt, with the parsed price and the execute
                                // volume. It passes CreditDebtID so each order is tied to its
                                // debt.
                                presenter.CreditBuySellRepay(item.SecurityID, item.ExchangeID, 'l', (char)opType, '3', '1', item.ExecuteVolume, dExePrice, item.CreditDebtID);
                            }
                        }
                        IsPlaceOrder = true;
                    }
                } else {
                    // 还券
                    // 若选择执行数为0或者小于0的行，则弹窗提示并定位相应行列
                    AppCreditDebtAndPositionData noExeData = selDatas.Find(x => x.ExecuteVolume <= 0);
                    if (noExeData != null) {
                        MessageBox.Show(noExeData.SecurityID + "(" + noExeData.SecurityName + ")" + "执行数量不合法");
                        FocusErrorColumn(noExeData, 0);
                        return;
                    }
                    // If some securities lack a position, the warning list becomes the dialog text
                    // and the user can still go ahead.
                    if (noPosHit > 0) {
                        noPoslogs.AppendLine("以上融券负债可用持仓不足.");
                        dr = MessageBox.Show(noPoslogs.ToString(), "确定要继续进行批量还券委托吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    } else {
                        dr = MessageBox.Show(string.Format("确认要还选中的{0}只负债？", selDatas.Count), "提示", MessageBoxButtons.YesNo);
                    }
                    if (dr == DialogResult.Yes) {
                        // The whole selection goes to the presenter as a single batch call.
                        presenter.CreditBatchRepaySecurity(selDatas);
                        IsPlaceOrder = true;
                    }
                }
            } else {
                MessageBox.Show("没有选择委托");
            }
        }

        /// <summary>
        /// In merged mode the argument is ignored and the parents are regrouped from tempDatas,
        /// keeping the user's edits. In flat mode the incoming rows are merged into the bound list
        /// by PrimaryKey. Rows missing from data are never removed from the list.
        /// </summary>
        public void UpdateDebtAndPositionData(AppCreditDebtAndPositionData[] data) {
            if (ceCombineRepay.Checked) {
                UpdateCreditDebtParents(false);
                return;
            }
            List<AppCreditDebtAndPositionData> tmp = bsCreditDebt.DataSource as List<AppCreditDebtAndPositionData>;
            foreach (AppCreditDebtAndPositionData itm in data) {
                // The default volume in buy-to-repay is everything still repayable. In repay mode
                // it is also capped by the position held, since securities come from the position.
                if (isForBuyRepay) {
                    AppMarketData market = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket(itm.SecurityID, itm.ExchangeIDStr, true);
                    itm.ExecuteVolume = itm.UnpaidVolume - itm.RepayUntradeVolume;
                    SetupPrice(itm, market);
                } else {
                    itm.ExecuteVolume = Math.Min(itm.UnpaidVolume - itm.RepayUntradeVolume, itm.RelativePosition);
                }
                // For a row already in the list, the new object takes over the old row's checks,
                // status, user price (unless "0") and user volume (unless 0, and capped by what is
                // still repayable). It then replaces the old object at the same index.
                AppCreditDebtAndPositionData itm2 = tmp.Find(x => x.PrimaryKey == itm.PrimaryKey);
                if (itm2 != null) {
                    itm.CheckFlag = itm2.CheckFlag;
                    itm.IsSelected = itm2.IsSelected;
                    itm.ExecuteStatus = itm2.ExecuteStatus;
                    if (itm2.ExecutePriceStr != "0")
                        itm.ExecutePriceStr = itm2.ExecutePriceStr;
                    if (itm2.ExecuteVolume != 0)
                        itm.ExecuteVolume = Math.Min(itm2.ExecuteVolume, itm.UnpaidVolume - itm.RepayUntradeVolume);
                    for (int i = 0; i < tmp.Count; i++) {
                        if (tmp[i].PrimaryKey == itm.PrimaryKey) {
                            tmp[i] = itm;
                            break;
                        }
                    }
                } else {
                    tmp.Add(itm);
                }
            }
            // The refresh is queued on the UI thread, and only once the handle exists, since
            // BeginInvoke needs one.
            if (IsHandleCreated) {
                BeginInvoke(new Action(() => {
                    gridViewCreditDebt.RefreshData();
                }));
            }
        }

        /// <summary>
        /// Maps the selected price-type index to a price and a type. Indexes 0 to 5 are the latest
        /// price and ask levels 1 to 5, index 6 is custom, and anything else changes nothing. With
        /// no market data the row keeps its price and type.
        /// </summary>
        private void SetupPrice(AppCreditDebtAndPositionData data, AppMarketData market) {
            if (market == null)
                return;
            switch (rg_priceType.SelectedIndex) {
                case 0: // 最新价
                    data.ExecutePriceStr = market.LastPriceStr;
                    data.AssignPriceType(MonitorPriceType.PriceType_AskPrice_Latest);
                    break;
                case 1: // 卖一
                    data.ExecutePriceStr = market.AskPrice1Str;
                    data.AssignPriceType(MonitorPriceType.PriceType_AskPrice1);
                    break;
                case 2: // 卖二
                    data.ExecutePriceStr = market.AskPrice2Str;
                    data.AssignPriceType(MonitorPriceType.PriceType_AskPrice2);
                    break;
                case 3: // 卖三
                    data.ExecutePriceStr = market.AskPrice3Str;
                    data.AssignPriceType(MonitorPriceType.PriceType_AskPrice3);
                    break;
                case 4: // 卖四
                    data.ExecutePriceStr = market.AskPrice4Str;
                    data.AssignPriceType(MonitorPriceType.PriceType_AskPrice4);
                    break;
                case 5: // 卖五
                    data.ExecutePriceStr = market.AskPrice5Str;
                    data.AssignPriceType(MonitorPriceType.PriceType_AskPrice5);
                    break;
                case 6: // 自定义
                    // Custom records only the type and keeps whatever price string the row already
                    // has.
                    data.AssignPriceType(MonitorPriceType.PriceType_Custom);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Marshals to the UI thread so callers on any thread can use it. The toast is placed over
        /// the form's bounds.
        /// </summary>
        public void ShowToast(string msg) {
            BeginInvoke(new EventHandler((a, b) => {
                Toast.Show(msg, Bounds);
                BringToFront();
            }));
        }

        /// <summary>
        /// In buy-to-repay, orders with a direction other than 'l' are dropped. In repay mode every
        /// order is stored, but the polling loop never applies them.
        /// </summary>
        public void UpdateCreditOrder(AppCreditOrderData data) {
            if (data.Direction != 'l' && isForBuyRepay)
                return;
            creditOrders[data.CreditDebtID] = data;
            isOrderUpdated = true;
        }

        /// <summary>
        /// Runs on the UI thread through the loop. It writes the latest order status onto each flat
        /// row with a matching CreditDebtID. Merged parents are not touched here.
        /// </summary>
        private void UpdateCreditOrder() {
            List<AppCreditDebtAndPositionData> datas = bsCreditDebt.DataSource as List<AppCreditDebtAndPositionData>;
            if (datas == null)
                return;
            // 更新负债信息
            List<AppCreditOrderData> lastDatas = creditOrders.Values.ToList();
            for (int i = 0; i < datas.Count; i++) {
                AppCreditDebtAndPositionData itm = datas[i];
                AppCreditOrderData lastdata = lastDatas.Find(x => itm.CreditDebtID == x.CreditDebtID);
                if (lastdata != null) {
                    itm.ExecuteStatus = lastdata.OrderStatusStr;
                }
            }
            BeginInvoke(new Action(() => {
                gridViewCreditDebt.RefreshData();
            }));
        }

        /// <summary>
        /// In repay mode, transfers with a direction other than 'm' are dropped. In buy-to-repay
        /// every transfer is stored, but the polling loop never applies them.
        /// </summary>
        public void UpdateCreditTransfer(AppCreditTransferData data) {
            if (data.Direction != 'm' && !isForBuyRepay)
                return;
            creditTransferDatas[data.CreditDebtID] = data;
            isTransferUpdated = true;
        }

        /// <summary>
        /// Runs on the UI thread, through the polling loop (also after CeCombineRepay_CheckedChanged
        /// and UpdateCreditDebtParents set the flag). In merged mode it pushes the parents to
        /// the multi-level grid. Otherwise it refreshes the flat grid through BeginInvoke.
        /// </summary>
        public void UpdateCreditTransfer() {
            // Takes a snapshot of the concurrent dictionary so the lookups below do not see
            // entries added while they run.
            List<AppCreditTransferData> lastDatas = creditTransferDatas.Values.ToList();
            // In merged mode statuses are written onto the child debts of every parent before the
            // grid is updated.
            if (ceCombineRepay.Checked) {
                var debtParents = creditDebtParents.Values.ToList();
                foreach (var debtParent in debtParents) {
                    foreach (var debt in debtParent.Debts) {
                        var lastdata = lastDatas.Find(x => debt.CreditDebtID == x.CreditDebtID);
                        if (lastdata != null) {
                            debt.ExecuteStatus = lastdata.CreditTransferStatusStr;
                        }
                    }
                }
                combineDebtMlgCtrl.UpdateDataSource(debtParents);
                return;
            }
            List<AppCreditDebtAndPositionData> datas = bsCreditDebt.DataSource as List<AppCreditDebtAndPositionData>;
            if (datas == null)
                return;
            // 更新负债信息
            for (int i = 0; i < datas.Count; i++) {
                AppCreditDebtAndPositionData itm = datas[i];
                AppCreditTransferData lastdata = lastDatas.Find(x => itm.CreditDebtID == x.CreditDebtID);
                if (lastdata != null) {
                    itm.ExecuteStatus = lastdata.CreditTransferStatusStr;
                }
            }
            BeginInvoke(new Action(() => {
                gridViewCreditDebt.RefreshData();
            }));
        }

        /// <summary>
        /// Runs once on Load and again whenever the debt flag is set. It keeps only debts of type
        /// '1' with status '0' and unpaid volume above 0. It writes a display name onto each debt,
        /// wraps it with the first position for the same security and exchange, and replaces
        /// tempDatas only when CheckChange reports a difference. If no debt passes the filter, the
        /// previous snapshot and rows stay as they are.
        /// </summary>
        public void IniCreditAndPositionData() {
            List<AppCreditCreditDebtData> debts = presenter.GetCreditDebts();
            List<AppCreditPositionData> positions = presenter.GetCreditPositions();
            if (debts != null && debts.Count > 0) {
                var debtsList = debts.Where(x => x.CreditDebtType == '1' && x.CreditDebtStatus == '0').ToList();
                if (debtsList != null && debtsList.Count > 0) {
                    List<AppCreditDebtAndPositionData> datas = new List<AppCreditDebtAndPositionData>();
                    foreach (AppCreditCreditDebtData debt in debtsList) {
                        if (debt.UnpaidVolume > 0) {
                            var security = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCreditSecurity(debt.SecurityID + "." + debt.ExchangeIDStr);
                            if (security != null)
                                debt.SecurityName = security.SecurityName;
                            else
                                debt.SecurityName = debt.SecurityID;
                            AppCreditDebtAndPositionData a = new AppCreditDebtAndPositionData(debt);
                            datas.Add(a);
                            List<AppCreditPositionData> p = positions.FindAll(x => x.SecurityID == debt.SecurityID && x.ExchangeIDStr == debt.ExchangeIDStr);
                            if (p != null && p.Count > 0)
                                a.AssignPosition(p[0]);
                        }
                    }
                    // Stopping here when nothing changed keeps passes with no real change from
                    // overwriting the user's edits in either view.
                    if (!CheckChange(datas))
                        return;
                    tempDatas.Clear();
                    tempDatas.AddRange(datas);
                    UpdateDebtAndPositionData(datas.ToArray());
                }
            }
        }

        /// <summary>
        /// Reports a change when the counts differ, or when any new row has no old row with the
        /// same ID and the same position, volumes and fee total. The match is by existence, so a
        /// change in row order alone is not a change.
        /// </summary>
        private bool CheckChange(List<AppCreditDebtAndPositionData> newData) {
            if (tempDatas != null) {
                if (newData.Count != tempDatas.Count)
                    return true;
                for (int i = 0; i < newData.Count; i++) {
                    AppCreditDebtAndPositionData item = newData[i];
                    if (tempDatas.Find(x =>
                        x.CreditDebtID == item.CreditDebtID &&
                        x.RelativePosition == item.RelativePosition &&
                        x.Volume == item.Volume &&
                        x.UnpaidVolume == item.UnpaidVolume &&
                        x.RepayUntradeVolume == item.RepayUntradeVolume &&
                        x.UnpaidAmountTotal == item.UnpaidAmountTotal) == null)
                        return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only sets the flag, so any burst of calls leads to at most one reload per polling pass.
        /// </summary>
        public void UpdateCreditDebt() {
            isDebtInfoUpdated = true;
        }

        /// <summary>
        /// Shares the debt flag because a position change alters the joined rows and their default
        /// volumes.
        /// </summary>
        public void UpdateCreditPosition() {
            isDebtInfoUpdated = true;
        }

        /// <summary>
        /// In flat mode it walks the visible rows in view order and maps each one to its
        /// data-source index; a row that throws is skipped. In merged mode it takes every selected
        /// debt under every parent, whether or not the parent itself is checked.
        /// </summary>
        private List<AppCreditDebtAndPositionData> GetSelectedBasketItem() {
            List<AppCreditDebtAndPositionData> datas = new List<AppCreditDebtAndPositionData>();
            // 获取选中行
            if (!ceCombineRepay.Checked) {
                for (int i = 0; i < gridViewCreditDebt.RowCount; i++) {
                    try {
                        int rowHandle = gridViewCreditDebt.GetDataSourceRowIndex(i);
                        var data = bsCreditDebt[rowHandle] as AppCreditDebtAndPositionData;
                        if (data.IsSelected) {
                            datas.Add(data);
                        }
                    } catch { }
                }
            } else {
                var rsCnt = combineDebtMlgCtrl.gridView1.RowCount;
                for (int i = 0; i < rsCnt; i++) {
                    var prt = combineDebtMlgCtrl.gridView1.GetRow(i) as AppCreditDebtParent;
                    foreach (var debt in prt.Debts) {
                        if (debt.IsSelected) {
                            datas.Add(debt);
                        }
                    }
                }
            }
            return datas;
        }

        /// <summary>
        /// Acts only when invert becomes checked; unchecking it just recounts. In merged mode each
        /// parent flips and all of its debts are forced to the parent's new state, so a parent with
        /// mixed debts becomes uniform. In flat mode every row flips.
        /// </summary>
        private void CeCheckOther_CheckedChanged(object sender, EventArgs e) {
            if (ceCheckOther.Checked) {
                // Check-all is cleared with its handler detached, so clearing it does not deselect
                // every row.
                if (ceCheckAll.Checked) {
                    ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                    ceCheckAll.Checked = false;
                    ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                }
                if (ceCombineRepay.Checked) {
                    List<AppCreditDebtParent> gDatas = (combineDebtMlgCtrl.gridView1.DataSource as BindingSource).DataSource as List<AppCreditDebtParent>;
                    if (gDatas != null) {
                        gDatas.ForEach(x => {
                            x.IsSelected = !x.IsSelected;
                            x.Debts.ForEach(t => t.IsSelected = x.IsSelected);
                        });
                        combineDebtMlgCtrl.UpdateDataSourceImmediately(gDatas);
                    }
                } else {
                    List<AppCreditDebtAndPositionData> datas = bsCreditDebt.DataSource as List<AppCreditDebtAndPositionData>;
                    for (int i = 0; i < datas.Count; i++) {
                        AppCreditCreditDebtData itm = datas[i];
                        itm.IsSelected = !itm.IsSelected;
                    }
                    gridViewCreditDebt.RefreshData();
                }
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Unchecking invert here fires its handler, which only recounts because invert is now
        /// unchecked. The chosen state is then applied to every parent, with its debts, or to every
        /// flat row.
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e) {
            bool exeSelected = true;
            if (ceCheckAll.Checked) {
                ceCheckOther.Checked = false;
                exeSelected = true;
            } else {
                ceCheckOther.Checked = false;
                exeSelected = false;
            }
            if (ceCombineRepay.Checked) {
                List<AppCreditDebtParent> gDatas = (combineDebtMlgCtrl.gridView1.DataSource as BindingSource).DataSource as List<AppCreditDebtParent>;
                gDatas.ForEach(x => {
                    x.IsSelected = exeSelected;
                    x.Debts.ForEach(t => t.IsSelected = x.IsSelected);
                });
                combineDebtMlgCtrl.UpdateDataSourceImmediately(gDatas);
            } else {
                List<AppCreditDebtAndPositionData> datas = bsCreditDebt.DataSource as List<AppCreditDebtAndPositionData>;
                for (int i = 0; i < datas.Count; i++) {
                    datas[i].IsSelected = exeSelected;
                }
                gridViewCreditDebt.RefreshData();
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Recounts selection and writes the check-all and invert boxes with their handlers
        /// detached, so these writes do not bulk-change rows or recurse. Merged mode counts
        /// parents; flat mode counts rows. For example, 3 rows with 2 selected leaves check-all
        /// checked but gray. All selected gives gold and clears invert, none selected unchecks it,
        /// and an empty list leaves both boxes as they were.
        /// </summary>
        private void DoChangeCKEStatus() {
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;
            var cnt = 0;
            var selCnt = 0;
            var uselCnt = 0;
            if (ceCombineRepay.Checked) {
                List<AppCreditDebtParent> gDatas = (combineDebtMlgCtrl.gridView1.DataSource as BindingSource).DataSource as List<AppCreditDebtParent>;
                gDatas.ForEach(x => {
                    ++cnt;
                    if (x.IsSelected)
                        ++selCnt;
                    else
                        ++uselCnt;
                });
            } else {
                List<AppCreditDebtAndPositionData> datas = bsCreditDebt.DataSource as List<AppCreditDebtAndPositionData>;
                for (int i = 0; i < datas.Count; i++) {
                    ++cnt;
                    if (datas[i].IsSelected)
                        ++selCnt;
                    else
                        ++uselCnt;
                }
            }
            if (cnt > 0) {
                if (selCnt > 0 && uselCnt > 0) {
                    ceCheckAll.Checked = true;
                    ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                if (selCnt == cnt) {
                    ceCheckAll.Checked = true;
                    ceCheckOther.Checked = false;
                    ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
                if (uselCnt == cnt) {
                    ceCheckAll.Checked = false;
                    ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
            }
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
        }

        /// <summary>
        /// type 0 targets the execute volume column and type 1 the execute price column. In flat
        /// mode the matching row is found by PrmKey. In merged mode the matching parent is focused
        /// and expanded, and no column is chosen.
        /// </summary>
        private void FocusErrorColumn(AppCreditDebtAndPositionData errItem, int type) {
            if (!ceCombineRepay.Checked) {
                GridColumn focusCol = colExecuteVolume;
                switch (type) {
                    case 0:
                        focusCol = colExecuteVolume;
                        break;
                    case 1:
                        focusCol = colExecutePriceStr;
                        break;

                }
                for (int i = 0; i < gridViewCreditDebt.RowCount; i++) {
                    if ((gridViewCreditDebt.GetRow(i) as AppCreditDebtAndPositionData).PrmKey == errItem.PrmKey) {
                        // Focusing a neighbouring row first makes the next assignment a real
                        // change of focused row, even when the error row was already focused.
                        gridViewCreditDebt.FocusedRowHandle = i > 0 ? i - 1 : i + 1;
                        gridViewCreditDebt.FocusedRowHandle = i;
                        gridViewCreditDebt.FocusedColumn = focusCol;
                        // Opens the in-cell editor so the user can correct the value straight
                        // away.
                        gridViewCreditDebt.ShowEditor();
                    }
                }
            } else {
                var rsCnt = combineDebtMlgCtrl.gridView1.RowCount;
                for (int i = 0; i < rsCnt; i++) {
                    var prt = combineDebtMlgCtrl.gridView1.GetRow(i) as AppCreditDebtParent;
                    if (prt.SecurityID == errItem.SecurityID
                        && prt.ExchangeID == errItem.ExchangeID
                        && prt.CreditQuotaType == errItem.CreditQuotaType) {
                        combineDebtMlgCtrl.gridView1.FocusedRowHandle = i > 0 ? i - 1 : i + 1;
                        combineDebtMlgCtrl.gridView1.FocusedRowHandle = i;
                        combineDebtMlgCtrl.gridView1.SetMasterRowExpanded(i,true);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the focused row's flag rather than reading the editor's state, then recounts the
        /// check-all and invert boxes.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e) {
            var itm = gridViewCreditDebt.GetRow(gridViewCreditDebt.FocusedRowHandle) as AppCreditDebtAndPositionData;
            if (itm != null) {
                itm.IsSelected = !itm.IsSelected;
                DoChangeCKEStatus();
            }
        }
    }
}
