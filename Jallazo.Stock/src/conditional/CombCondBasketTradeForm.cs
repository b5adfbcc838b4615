/*
 * Sets up a conditional basket trade form. InitGUI styles the grids and condition editors, sets
 * the spin ranges, wires the buttons and selection events, and registers every condition control
 * so that changing one rebuilds the checked-conditions grid. Condition controls are grouped by the
 * middle part of their names, such as A1 in ctrl_A1_3. Checking a group's CheckEdit adds a
 * CondDescription built from that group's texts and values to checkedCondSrc, and unchecking it
 * removes the entry. The condition-logic text box opens a popup keypad whose buttons edit the text
 * at the caret. Baskets come from the presenter into basketSrc, and the basket manager is reached
 * through a cross-DLL request whose reply triggers a reload.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using Google.Protobuf;
using Jallazo.Common4;
using DevExpress.XtraCharts;
using Jallazo.BizAdapter;
using Jallazo.Common.Mvp;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Navigation;
using Jallazo.SharedControls;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;

namespace Jallazo.Stock.conditional
{
    public partial class CombCondBasketTradeForm : XtraForm, IStkCombCondBasketTradeView<StockCombCondTradePresenter>
    {
        private void InitGUI()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppBackColor;
            // Both grids get the shared app look first, so the per-column alignment set just below
            // overrides it for the basket grid.
            XtraGridHelper.InitAppGridViewGUI(gridViewCheckedConds);
            XtraGridHelper.InitAppGridViewGUI(gridViewBasket);
            // Every basket column is right-aligned, headers and cells alike. The loop only covers
            // the columns the basket grid has at this point.
            foreach (GridColumn col in gridViewBasket.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            ctrl_A1_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A1_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A1_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A1_3.BackColor = AppConstantString.AppGridBackColor;
            // Threshold spin editors start at zero, so no negative value can be typed into these
            // conditions.
            ctrl_A1_3.Properties.MinValue = 0M;
            ctrl_A1_3.Properties.MaxValue = decimal.MaxValue;
            ctrl_A2_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A2_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A2_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A2_3.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A2_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A2_4.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A3_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A3_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A3_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A3_3.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A3_3.Properties.MinValue = 0M;
            ctrl_A3_3.Properties.MaxValue = decimal.MaxValue;
            ctrl_A4_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A4_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A4_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A4_3.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A4_3.Properties.MinValue = 0M;
            ctrl_A4_3.Properties.MaxValue = decimal.MaxValue;

            ctrl_A5_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A5_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A5_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A5_3.BackColor = AppConstantString.AppGridBackColor;

            ctrl_A6_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A6_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A6_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A6_3.BackColor = AppConstantString.AppGridBackColor;

            ctrl_A7_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A7_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A7_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_A7_3.BackColor = AppConstantString.AppGridBackColor;

            ctrl_B1_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B1_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B1_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B1_3.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B1_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B1_4.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B1_4.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B1_5.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B1_5.Properties.MinValue = 0M;
            ctrl_B1_5.Properties.MaxValue = decimal.MaxValue;

            ctrl_B2_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B2_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B2_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B2_3.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B2_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B2_4.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B2_4.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            ctrl_B3_1.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B3_2.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B3_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B3_3.BackColor = AppConstantString.AppGridBackColor;
            ctrl_B3_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            teCondLogic.BackColor = AppConstantString.AppGridBackColor;

            cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
            cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            // 量、定额、比例用来做单子的最大量控制
            // 根据是按照量，还是按定额，还是按比例，指定为不同的上限
            cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Switching the order policy calls UpdateInputControl, so the volume, money and ratio
            // editors can follow the chosen policy.
            cbeBasketOrderPolicy.SelectedIndexChanged += (sender, e) => {
                UpdateInputControl();
            };

            seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            // A basket volume has at least one unit; zero is rejected by the editor.
            seBasketVolume.Properties.MinValue = 1;
            seBasketVolume.Properties.MaxValue = int.MaxValue;

            seRatio.BackColor = AppConstantString.AppGridBackColor;

            seMoney.BackColor = AppConstantString.AppGridBackColor;
            seMoney.Properties.MinValue = 0M;
            seMoney.Properties.MaxValue = decimal.MaxValue;
            seOrderRatio.BackColor = AppConstantString.AppGridBackColor;

            btnInitBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnInitBuy.MouseClick += BtnInitBuy_MouseClick;
            btnInitSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btnInitSell.MouseClick += BtnInitSell_MouseClick;
            btMgntBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btMgntBasket.MouseClick += BtMgntBasket_MouseClick;
            btnOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnOrder.MouseClick += BtnOrder_MouseClick;
            btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnCancle.MouseClick += BtnCancle_MouseClick;
            btnDelete.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnDelete.MouseClick += BtnDelete_MouseClick;

            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            // Price ticks may be negative or positive, so the full int range is allowed in both
            // directions.
            sePriceTicks.Properties.MinValue = int.MinValue;
            sePriceTicks.Properties.MaxValue = int.MaxValue;

            // 显示绑定的条件列表
            InitCheckedCondsGrid();

            // 注册多个控件的更新条件
            InitCondCtrl();

            // 初始化控件的 ComboBox
            InitCondComboBox();

            // Clicking the logic box opens the keypad popup, and leaving the box closes it again.
            teCondLogic.Click += TeCondLogic_Click;
            teCondLogic.Leave += TeCondLogic_Leave;

            // 初始化当前的篮子
            cbeBaskets.SelectedIndexChanged += CbeBaskets_SelectedIndexChanged;

            cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;

            ck_ALL.CheckedChanged += Ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged += Ck_NALL_CheckedChanged;

            // These two controls open the MACD and KDJ settings dialogs instead of adding a
            // condition.
            ctrl_B2_5.Click += Ctrl_B2_5_Click;
            ctrl_B3_4.Click += Ctrl_B3_4_Click;

            gridViewBasket.ColumnFilterChanged += GridViewBasket_ColumnFilterChanged;
        }

        private void Ctrl_B2_5_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this form waits until the settings dialog closes.
            new MACDConfigForm(false).ShowDialog();
        }

        private void Ctrl_B3_4_Click(object sender, EventArgs e)
        {
            new KDJConfigForm(false).ShowDialog();
        }

        private void InitOrderPirceType()
        {
            // BeginUpdate and EndUpdate batch the item changes so the list redraws once.
            cbeOrderPriceType.Properties.BeginUpdate();
            cbeOrderPriceType.Properties.Items.Clear();
            // The first six entries are fixed price types at indices 0 to 5. Entries from index 6
            // onward follow TrgOrderPriceTypes in the same order, so code that maps SelectedIndex
            // back to a type must subtract six.
            cbeOrderPriceType.Properties.Items.Add("最优五档成交转撤销");
            cbeOrderPriceType.Properties.Items.Add("最优五档成交转限价");
            cbeOrderPriceType.Properties.Items.Add("本方最优");
            cbeOrderPriceType.Properties.Items.Add("对手方最优");
            cbeOrderPriceType.Properties.Items.Add("立即成交转撤销");
            cbeOrderPriceType.Properties.Items.Add("全额成交转撤销");

            // 触发单价格类型的枚举描述
            cbeOrderPriceType.Properties.Items.AddRange(
                TrgOrderPriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList()
                );

            cbeOrderPriceType.Properties.EndUpdate();
            // Index 0, the first fixed type, is the default. Setting it raises
            // SelectedIndexChanged if the handler is already attached.
            cbeOrderPriceType.SelectedIndex = 0;
        }

        private void BtMgntBasket_MouseClick(object sender, MouseEventArgs e)
        {
            // The same guid goes into the request and is checked in the reply, so only the reply
            // to this request reloads the baskets.
            var guid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            // The handler is declared first and assigned afterwards so the lambda can refer to
            // itself and unsubscribe.
            rspSltBasket = rstMsg =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.RspImportGBasket)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        // Cross-DLL messages may come in on another thread, so the reload is
                        // marshalled onto the UI thread with Invoke.
                        this.Invoke(new EventHandler((a, b) => {
                            LoadBasketContent();
                        }));
                    }
                    // The handler removes itself after the first RspImportGBasket message it sees,
                    // whether or not the guid matched, so each click listens for a single reply.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler is subscribed before the request is sent, so a reply that arrives
            // straight away is not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            var msgreq = new NtfyImportGBasketMsg(CrossDllMessageType.ReqImportGBasket, guid);
            CrossDllMessageHandler.Instance.SendMessage(msgreq);
        }

        private void LoadBasketContent()
        {
            // The basket set is rebuilt from scratch each time, so baskets that no longer exist
            // drop out.
            basketSrc.Clear();

            // 先看持仓是否为空
            var data = presenter.GenStockPositionBasket(true);
            if (data != null)
            {
                // Baskets are keyed by name. The position basket goes in first, so an existing
                // basket with the same name, added below, replaces it.
                basketSrc[data.BasketName] = data;
            }

            // 再看其它的老的BK是否有
            var exists = presenter.GetExistingBaskets();
            if (exists != null)
            {
                exists.ForEach(x => basketSrc[x.BasketName] = x);
            }

            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            // The dropdown shows only basket names. The basket objects stay in basketSrc and are
            // looked up by name.
            cbeBaskets.Properties.Items.AddRange(basketSrc.Keys);
            cbeBaskets.Properties.EndUpdate();
            // A basket is selected automatically only when the presenter produced a position
            // basket; otherwise nothing is selected until the user picks one.
            if (data != null)
            {
                cbeBaskets.SelectedIndex = 0;
            }
        }

        private void InitCondComboBox()
        {
            // 实时指标的比较基准值
            var comboCondCtrls = new ComboBoxEdit[] {
                    ctrl_A1_2,
                    ctrl_A2_3,
                    ctrl_A3_2,
                    ctrl_A4_2,
                    ctrl_A5_2,
                    ctrl_A6_2,
                    ctrl_A7_2
                };
            foreach (var com in comboCondCtrls)
            {
                InitComboxBoxContent(com, RealTimeConds);
            }

            // 实时指标的比较周期
            var realTimePeriodCtrl = new ComboBoxEdit[] {
                    ctrl_A2_2
                };
            foreach (var com in realTimePeriodCtrl)
            {
                InitComboxBoxContent(com, RealTimeCondPeriods);
            }

            // 均线
            InitComboxBoxContent(ctrl_B1_3, MALevels);
            InitComboxBoxContent(ctrl_B1_4, MAConds);

            // 指数
            var indexNames = new ComboBoxEdit[] {
                    ctrl_B1_2, ctrl_B2_2, ctrl_B3_2
                };
            foreach (var com in indexNames)
            {
                InitComboxBoxContent(com, IndexLevels);
            }
            var indexLocations = new ComboBoxEdit[] {
                    ctrl_B2_3
                };
            foreach (var com in indexLocations)
            {
                InitComboxBoxContent(com, IndexLocations);
            }
            var indexConds = new ComboBoxEdit[] {
                    ctrl_B2_4, ctrl_B3_3
                };
            foreach (var com in indexConds)
            {
                InitComboxBoxContent(com, IndexConds);
            }
        }

        private void InitCheckedCondsGrid()
        {
            // 绑定 CHECKED 条件描述信息
            bsCheckedConds = new BindingSource();
            // Setting the DataSource to the type gives the binding its column schema before any
            // list of conditions exists.
            bsCheckedConds.DataSource = typeof(CondDescription);
            gridCheckedConds.DataSource = bsCheckedConds;

            gridViewCheckedConds.Columns.Clear();
            // 创建默认的列
            var defaultCols = new string[,]
            {
                    {"Id", "条件序号"},
                    {"CondDetail", "条件明细"}
            };
            // One GridColumn is created per row of defaultCols. Each column is then bound through
            // FieldName to the CondDescription property named in that row.
            var cols = Enumerable.Range(0, defaultCols.GetLength(0)).Select(x => new GridColumn()).ToArray();
            for (int idx = 0; idx < cols.Length; idx++)
            {
                gridViewCheckedConds.Columns.Add(cols[idx]);
                cols[idx].Visible = true;
                // Both columns are read-only, because conditions are changed only through the
                // condition controls.
                cols[idx].OptionsColumn.AllowEdit = false;
                cols[idx].FieldName = defaultCols[idx, 0];
                cols[idx].Caption = defaultCols[idx, 1];
                cols[idx].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                cols[idx].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
            // The Id column is kept narrow because it only holds a short group id such as A1.
            cols[0].Width = 30;
        }

        private void InitCondCtrl()
        {
            // Each page is expected to hold its condition controls inside its first child
            // container; controls nested any deeper are not registered.
            foreach (var page in tpCond.Pages)
            {
                var ctrls = page.Controls[0].Controls;
                foreach (Control ctrl in ctrls)
                {
                    // CheckEdit, ComboBoxEdit and SpinEdit controls get a change handler.
                    // LabelControl is collected without one, because its text is only needed in
                    // the description. Controls of any other type are left out of allCondCtrlSrc.
                    if (ctrl is CheckEdit)
                    {
                        (ctrl as CheckEdit).CheckedChanged += (o, e) => {
                            UpdateCheckedConds(ctrl);
                        };
                        allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is ComboBoxEdit)
                    {
                        (ctrl as ComboBoxEdit).SelectedIndexChanged += (o, e) =>
                        {
                            UpdateCheckedConds(ctrl);
                        };
                        allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is SpinEdit)
                    {
                        (ctrl as SpinEdit).EditValueChanged += (o, e) => {
                            UpdateCheckedConds(ctrl);
                        };
                        allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is LabelControl)
                    {
                        allCondCtrlSrc.Add(ctrl);
                    }
                }
            }
        }

        // 更新条件
        private void UpdateCheckedConds(Control ctrl)
        {
            // Names split on '_' give the group id and the order within the group. For example,
            // ctrl_A2_3 gives group A2 at position 3. A name without two underscores would throw
            // here.
            var condId = ctrl.Name.Split('_')[1];
            // The group's controls are ordered by the third name part as a string, and that order
            // decides the order of words in the description.
            var conds = allCondCtrlSrc.FindAll(x => x.Name.Split('_')[1] == condId)?.OrderBy(x => x.Name.Split('_')[2])?.ToList();
            if (conds == null) return;

            if (ctrl is CheckEdit)
            {
                // 表示有条件
                if ((ctrl as CheckEdit).Checked)
                {
                    // Checking a group stores a fresh description under its id. Checking it again
                    // overwrites the entry, so there are never duplicates.
                    checkedCondSrc[condId] = new CondDescription()
                    {
                        Id = condId,
                        CondDetail = GetCondDescription(conds, condId),
                    };
                }
                // 表示无条件
                else
                {
                    checkedCondSrc.Remove(condId);
                }
            }
            // 值条件内容发生改变
            else if ((conds.Find(x => x is CheckEdit) as CheckEdit).Checked)
            {
                checkedCondSrc[condId].CondDetail = GetCondDescription(conds, condId);
            }

            // 更新条件在 UI 上的显示
            var curIdx = gridViewCheckedConds.FocusedRowHandle;
            var topIdx = gridViewCheckedConds.TopRowIndex;
            // The grid is rebuilt from a list sorted by Id as a string, so A10 sorts before A2.
            bsCheckedConds.DataSource = checkedCondSrc.Values.OrderBy(x => x.Id).ToList();
            bsCheckedConds.ResetBindings(false);
            gridViewCheckedConds.FocusedRowHandle = curIdx;
            gridViewCheckedConds.TopRowIndex = topIdx;
        }

        /// <summary>
        /// Builds a readable condition from the group's controls in order: spin values as numbers,
        /// combo and label text as shown, and checkbox text without its id prefix.
        /// </summary>
        private string GetCondDescription(List<Control> condCtrls, string id)
        {
            var sb = new StringBuilder();
            for (int idx = 0; idx < condCtrls.Count; idx++)
            {
                if (condCtrls[idx] is SpinEdit)
                {
                    sb.Append((condCtrls[idx] as SpinEdit).Value.ToString());
                }
                else if (condCtrls[idx] is CheckEdit)
                {
                    // The checkbox caption is expected to start with the id plus one separator
                    // character. For example, "A1:Price" with id A1 becomes "Price". A caption
                    // without the prefix adds nothing.
                    if ((condCtrls[idx] as CheckEdit).Text.StartsWith(id))
                    {
                        sb.Append(condCtrls[idx].Text.Remove(0, id.Length + 1));
                    }
                }
                else
                {
                    sb.Append(condCtrls[idx].Text);
                }

                // A space goes between parts except before a label, so label text such as a unit
                // sits right after the value. For example, the parts Price, >=, 10.5 give "Price
                // >= 10.5".
                if (idx < condCtrls.Count - 1 && !(condCtrls[idx + 1] is LabelControl))
                {
                    sb.Append(" ");
                }
            }
            return sb.ToString();
        }

        private void TeCondLogic_Click(object sender, EventArgs e)
        {
            // Without checked conditions there is nothing to combine, so the keypad does not open.
            if (checkedCondSrc.Count <= 0) return;
            // The popup is reused while it is alive. The condition ids are passed in only when it
            // is created, so a new popup is needed to show the current ids.
            if (condLogicInputFrm == null || condLogicInputFrm.IsDisposed)
            {
                condLogicInputFrm = new CondLogicInputFrm(checkedCondSrc.Keys.OrderBy(x => x).ToList());
                condLogicInputFrm.OnButtonClick += CondLogicInputFrm_OnButtonClick;
            }

            // The popup is placed in screen coordinates at the bottom edge of the text box,
            // shifted right by the box width plus the tip label width.
            condLogicInputFrm.Location = teCondLogic.PointToScreen(
                new Point(teCondLogic.Width + lciCondLogicTip.Width, teCondLogic.Height)
                );
            condLogicInputFrm.Show();
        }

        private void CondLogicInputFrm_OnButtonClick(object sender, EventArgs e)
        {
            // The caret position is read before Text is set, because setting Text can reset the
            // selection.
            var curidx = teCondLogic.SelectionStart;

            var button = sender as SimpleButton;
            if ("后退".Equals(button.Text))
            {
                // Backspace removes the character before the caret and does nothing at position 0.
                // For example, "A1&" with the caret at 3 becomes "A1" with the caret at 2.
                if (curidx > 0)
                {
                    teCondLogic.Text = teCondLogic.Text.Remove(curidx - 1, 1);
                    teCondLogic.SelectionStart = curidx - 1;
                }
            }
            else if ("清空".Equals(button.Text))
            {
                teCondLogic.Text = String.Empty;
                teCondLogic.SelectionStart = 0;
            }
            else
            {
                // 如果选中有文本，则需要先删除
                if (teCondLogic.SelectionLength > 0)
                {
                    teCondLogic.Text = teCondLogic.Text.Remove(curidx, teCondLogic.SelectionLength);
                }
                teCondLogic.Text = teCondLogic.Text.Insert(curidx, button.Text);
                teCondLogic.SelectionStart = curidx + button.Text.Length;
            }
        }

        private void TeCondLogic_Leave(object sender, EventArgs e)
        {
            // Closing a form shown with Show also disposes it, so the next click on the box builds
            // a new popup with the current condition ids.
            if (condLogicInputFrm != null && !condLogicInputFrm.IsDisposed)
            {
                condLogicInputFrm.Close();
            }
        }
    }
}
