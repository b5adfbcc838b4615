/*
 * Lets the user assemble a conditional credit trade from selectable conditions and a basket of
 * securities, with the presenter doing the data work. InitGUI styles the inputs, sets numeric
 * ranges and wires every event handler. Condition editors on each page of tpCond are gathered into
 * allCondCtrlSrc. Any change to them rebuilds that condition's text in checkedCondSrc and rebinds
 * the checked-conditions grid. The condition logic box is edited through a popup keypad whose
 * button clicks change the text at the caret. Baskets are reloaded from the presenter after an
 * import request round-trips over the cross-DLL message bus.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Framework.CommonPart;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Jallazo.Framework;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using DevExpress.XtraBars.Navigation;
using System;
using System.Drawing;
using Jallazo.Common.MetaData;
using DevExpress.XtraEditors.Repository;
using System.Text;
using DevExpress.Utils;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using Jallazo.Common.Mvp;
using DevExpress.XtraEditors.Controls;
using Jallazo.SharedControls;

namespace Jallazo.Credit.conditional
{
    public partial class CombCondBasketTradeForm : XtraForm, ICrtCombCondBasketTradeView<CreditCombCondTradePresenter>
    {
        /// <summary>
        /// LoadBasketContent calls this presenter directly, so it must be assigned before a basket
        /// reload runs.
        /// </summary>
        public CreditCombCondTradePresenter presenter { get; set; }

        /// <summary>
        /// Applies theme colours, numeric limits and event wiring to the named inputs. The
        /// checked-conditions grid binding is created before InitCondCtrl hooks the condition
        /// handlers, so bsCheckedConds is already set when any of those handlers fires.
        /// </summary>
        private void InitGUI()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppBackColor;
            XtraGridHelper.InitAppGridViewGUI(this.gridViewCheckedConds);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewBasket);
            // Basket grid headers and cells are right-aligned, while InitCheckedCondsGrid aligns
            // the condition grid's columns to the left.
            foreach (GridColumn gColumn in this.gridViewBasket.Columns)
            {
                gColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            this.ctrl_A1_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A1_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A1_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // MinValue 0 with MaxValue decimal.MaxValue allows any non-negative amount with no
            // practical ceiling; A3_3, A4_3, B1_5 and seMoney use the same limits.
            this.ctrl_A1_3.BackColor = AppConstantString.AppGridBackColor; this.ctrl_A1_3.Properties.MinValue = 0; this.ctrl_A1_3.Properties.MaxValue = decimal.MaxValue;

            this.ctrl_A2_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A2_4.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_A3_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A3_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A3_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A3_3.BackColor = AppConstantString.AppGridBackColor; this.ctrl_A3_3.Properties.MinValue = 0; this.ctrl_A3_3.Properties.MaxValue = decimal.MaxValue;

            this.ctrl_A4_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A4_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A4_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A4_3.BackColor = AppConstantString.AppGridBackColor; this.ctrl_A4_3.Properties.MinValue = 0; this.ctrl_A4_3.Properties.MaxValue = decimal.MaxValue;

            this.ctrl_A5_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A5_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A5_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A5_3.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_A6_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A6_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A6_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A6_3.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_A7_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A7_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A7_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_A7_3.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_B1_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_4.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_4.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B1_5.BackColor = AppConstantString.AppGridBackColor; this.ctrl_B1_5.Properties.MinValue = 0; this.ctrl_B1_5.Properties.MaxValue = decimal.MaxValue;

            this.ctrl_B2_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_4.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B2_4.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.ctrl_B3_1.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B3_2.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B3_2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B3_3.BackColor = AppConstantString.AppGridBackColor;
            this.ctrl_B3_3.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.teCondLogic.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBaskets.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBaskets.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            this.cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            this.cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Every selection change of the basket order policy re-runs UpdateInputControl.
            this.cbeBasketOrderPolicy.SelectedIndexChanged += (sender, e) => { UpdateInputControl(); };
            // The basket volume starts at 1, so a zero quantity cannot be entered.
            this.seBasketVolume.BackColor = AppConstantString.AppGridBackColor; this.seBasketVolume.Properties.MinValue = 1; this.seBasketVolume.Properties.MaxValue = int.MaxValue;
            this.seRatio.BackColor = AppConstantString.AppGridBackColor;
            this.seMoney.BackColor = AppConstantString.AppGridBackColor; this.seMoney.Properties.MinValue = 0; this.seMoney.Properties.MaxValue = decimal.MaxValue;
            this.seOrderRatio.BackColor = AppConstantString.AppGridBackColor;

            this.btnInitBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnInitBuy.MouseClick += BtnInitBuy_MouseClick;
            this.btnInitSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btnInitSell.MouseClick += BtnInitSell_MouseClick;
            this.btMgntBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btMgntBasket.MouseClick += BtMgntBasket_MouseClick;
            this.btnOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnOrder.MouseClick += BtnOrder_MouseClick;
            this.btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancle.MouseClick += BtnCancle_MouseClick;
            this.btnDelete.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnDelete.MouseClick += BtnDelete_MouseClick;

            // Unlike the other spin editors, which stop at 0 or 1, the tick count accepts the
            // whole int range, including negative values.
            this.sePriceTicks.BackColor = AppConstantString.AppGridBackColor; this.sePriceTicks.Properties.MinValue = int.MinValue; this.sePriceTicks.Properties.MaxValue = int.MaxValue;
            this.InitCheckedCondsGrid();
            this.InitCondCtrl();
            this.InitCondComboBox();
            this.teCondLogic.Click += TeCondLogic_Click;
            this.teCondLogic.Leave += TeCondLogic_Leave;
            this.cbeBaskets.SelectedIndexChanged += CbeBaskets_SelectedIndexChanged;
            this.cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;
            this.ck_ALL.CheckedChanged += Ck_ALL_CheckedChanged;
            this.ck_NALL.CheckedChanged += Ck_NALL_CheckedChanged;
            this.gridViewBasket.ColumnFilterChanged += GridViewBasket_ColumnFilterChanged;

            // These two controls open modal configuration dialogs. The dialog result is not read
            // and nothing on this form is refreshed when they close.
            this.ctrl_B2_5.Click += Ctrl_B2_5_Click;
            this.ctrl_B3_4.Click += Ctrl_B3_4_Click;
        }

        private void Ctrl_B2_5_Click(object sender, EventArgs e)
        {
            new MACDConfigForm(true).ShowDialog();
        }

        private void Ctrl_B3_4_Click(object sender, EventArgs e)
        {
            new KDJConfigForm(true).ShowDialog();
        }
        
        /// <summary>
        /// Six fixed entries take indexes 0–5, and the descriptions of TrgOrderPriceTypes follow
        /// from index 6 in sequence order. BeginUpdate/EndUpdate batch the item changes into one
        /// update. Selecting index 0 afterwards raises SelectedIndexChanged if the selection
        /// actually changes.
        /// </summary>
        private void InitOrderPirceType()
        {
            cbeOrderPriceType.Properties.BeginUpdate();
            cbeOrderPriceType.Properties.Items.Clear();
            cbeOrderPriceType.Properties.Items.Add("最优五档成交转撤销");
            cbeOrderPriceType.Properties.Items.Add("最优五档成交转限价");
            cbeOrderPriceType.Properties.Items.Add("本方最优");
            cbeOrderPriceType.Properties.Items.Add("对手方最优");
            cbeOrderPriceType.Properties.Items.Add("立即成交转撤销");
            cbeOrderPriceType.Properties.Items.Add("全额成交转撤销");
            cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
            cbeOrderPriceType.Properties.EndUpdate();
            cbeOrderPriceType.SelectedIndex = 0;
        }
        /// <summary>
        /// Sends a basket import request for credit stock assets on the cross-DLL bus and reloads
        /// baskets when the matching report comes back. The handler is subscribed before
        /// SendMessage, so a report raised during the send is still caught.
        /// </summary>
        private void BtMgntBasket_MouseClick(object sender, MouseEventArgs e)
        {
            Guid guid = new Guid();

            HandleCrossDllMessage rspSltBasket = null;
            // The handler unsubscribes itself on the first import-report message, whether or not
            // its guid matches. It reloads only when the guid equals the one sent in the request.
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.em_ImportGBasketRprtMsg)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                        this.Invoke(new EventHandler((a, b) => LoadBasketContent()));

                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg msg = new NtfyImportGBasketMsg(CrossDllMessageType.em_ImportGBasketRspMsg, guid)
            {
                mAssetType = AppAssetType.em_AssetCreditStock
            };
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Rebuilds basketSrc in this order: the credit position basket if the presenter produces
        /// one, then an empty basket named "我的负债", then the presenter's existing baskets. The
        /// indexer writes let a later basket with the same name replace an earlier one. The combo
        /// box is then refilled from the keys, and the debt query is requested at the end.
        /// </summary>
        private void LoadBasketContent()
        {
            basketSrc.Clear();
            var posBasket = presenter.GenCreditPositionBasket(true);
            if (posBasket != null)
            {
                basketSrc[posBasket.BasketName] = posBasket;
            }
            var posBasket2 = new GBasketData("我的负债");
            basketSrc.Add(posBasket2.BasketName, posBasket2);
            var ls = presenter.GetExistingBaskets();
            if (ls != null)
            {
                ls.ForEach(x => basketSrc[x.BasketName] = x);
            }
            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            cbeBaskets.Properties.Items.AddRange(basketSrc.Keys);
            cbeBaskets.Properties.EndUpdate();
            // Index 0 is selected only when a position basket was produced. For example, if
            // GenCreditPositionBasket returns null, nothing is selected, but QueryCreditDebt still
            // runs.
            if (posBasket != null) cbeBaskets.SelectedIndex = 0;
            presenter.QueryCreditDebt();
        }

        /// <summary>
        /// Fills each condition combo from its option source. Seven combos get the real-time
        /// condition choices, ctrl_A2_2 gets periods, B1_3 and B1_4 get the MA lists, and the
        /// B-group combos get index levels, locations and conditions.
        /// </summary>
        private void InitCondComboBox()
        {
            var conds = new ComboBoxEdit[] { this.ctrl_A1_2, this.ctrl_A2_3,
                this.ctrl_A3_2 ,this.ctrl_A4_2, this.ctrl_A5_2, this.ctrl_A6_2, this.ctrl_A7_2 };
            foreach (var ctrl in conds)
            {
                InitComboxBoxContent(ctrl, RealTimeConds);
            }
            var periods = new ComboBoxEdit[] { ctrl_A2_2 };
            foreach (var ctrl in periods)
            {
                InitComboxBoxContent(ctrl, RealTimeCondPeriods);
            }
            InitComboxBoxContent(ctrl_B1_3, MALevels);
            InitComboxBoxContent(ctrl_B1_4, MAConds);
            var levels = new ComboBoxEdit[] { ctrl_B1_2, ctrl_B2_2, ctrl_B3_2 };
            foreach (var ctrl in levels)
            {
                InitComboxBoxContent(ctrl, IndexLevels);
            }
            var locations = new ComboBoxEdit[] { ctrl_B2_3, ctrl_B3_3 };
            foreach (var ctrl in locations)
            {
                InitComboxBoxContent(ctrl, IndexLocations);
            }
            var condPoses = new ComboBoxEdit[] { ctrl_B2_4, ctrl_B3_3 };
            foreach (var ctrl in condPoses)
            {
                InitComboxBoxContent(ctrl, IndexConds);
            }
        }
        private void InitCheckedCondsGrid()
        {
            // Using a type as the DataSource gives an empty list shaped like CondDescription, so
            // the Id and CondDetail field names bind before any condition is checked.
            bsCheckedConds = new BindingSource();
            bsCheckedConds.DataSource = typeof(CondDescription);
            gridCheckedConds.DataSource = bsCheckedConds;
            gridViewCheckedConds.Columns.Clear();
            var cols = new Tuple<string, string>[] {Tuple.Create("Id","条件序号"),Tuple.Create("CondDetail","条件明细")};
            var gColumns = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                gColumns[i] = new GridColumn();
                gridViewCheckedConds.Columns.Add(gColumns[i]);
                gColumns[i].Visible = true;
                gColumns[i].OptionsColumn.AllowEdit = false;
                gColumns[i].FieldName = cols[i].Item1;
                gColumns[i].Caption = cols[i].Item2;
                gColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                gColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }
            // Only the first column, Id, gets a fixed width of 30. CondDetail keeps the grid's
            // default width.
            gColumns[0].Width = 30;
        }
        /// <summary>
        /// Looks only at the direct children of the first control on each tpCond page. Check, combo
        /// and spin editors get a change handler that calls UpdateCheckedConds, and they are stored
        /// in allCondCtrlSrc. Labels are stored without a handler so they still appear in
        /// descriptions. Controls of any other type are ignored.
        /// </summary>
        private void InitCondCtrl()
        {
            foreach (NavigationPageBase page in tpCond.Pages)
            {
                foreach (Control ctrl in page.Controls[0].Controls)
                {
                    if (ctrl is CheckEdit)
                    {
                        (ctrl as CheckEdit).CheckedChanged += (object o, EventArgs e) => { this.UpdateCheckedConds(ctrl); };
                        this.allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is ComboBoxEdit)
                    {
                        (ctrl as ComboBoxEdit).SelectedIndexChanged += (object o, EventArgs e) => { this.UpdateCheckedConds(ctrl); };
                        this.allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is SpinEdit)
                    {
                        (ctrl as SpinEdit).EditValueChanged += (object o, EventArgs e) => { this.UpdateCheckedConds(ctrl); };
                        this.allCondCtrlSrc.Add(ctrl);
                    }
                    else if (ctrl is LabelControl)
                    {
                        this.allCondCtrlSrc.Add(ctrl);
                    }
                }

            }
        }

        /// <summary>
        /// Control names are read as ctrl_&lt;id&gt;_&lt;order&gt;. The second segment groups a
        /// condition's controls and the third orders them. For example, ctrl_B1_3 gives condId "B1"
        /// and sort key "3". The sort keys are compared as strings, so "10" would come before "2".
        /// A name with fewer than two underscores throws IndexOutOfRangeException here.
        /// </summary>
        private void UpdateCheckedConds(Control ctrl)
        {
            var condId = ctrl.Name.Split('_')[1];
            var condCtrls = this.allCondCtrlSrc.FindAll(x => x.Name.Split('_')[1] == condId)?.OrderBy(x => x.Name.Split('_')[2]).ToList();
            if (condCtrls == null) return;
            // Toggling the group's check box adds or removes its entry by condId. A change to any
            // other control in the group rewrites the description only while that group's check
            // box is checked.
            if (ctrl is CheckEdit)
            {
                if ((ctrl as CheckEdit).Checked)
                {
                    checkedCondSrc[condId] = new CondDescription() { Id = condId, CondDetail = GetCondDescription(condCtrls, condId) };
                }
                else
                {
                    checkedCondSrc.Remove(condId);
                }
            }
            else if ((condCtrls.Find(x => x is CheckEdit) as CheckEdit).Checked)
            {
                checkedCondSrc[condId].CondDetail = GetCondDescription(condCtrls, condId);
            }
            // The focused row and scroll position are saved and restored, because replacing the
            // DataSource with a new list resets them.
            var rowIndex = gridViewCheckedConds.FocusedRowHandle;
            var topRowIndex = gridViewCheckedConds.TopRowIndex;
            // Entries are sorted by Id as strings, so the grid lists A1…A7 before B1…B3.
            bsCheckedConds.DataSource = checkedCondSrc.Values.OrderBy(x => x.Id).ToList();
            bsCheckedConds.ResetBindings(false);
            gridViewCheckedConds.FocusedRowHandle = rowIndex;
            gridViewCheckedConds.TopRowIndex = topRowIndex;
        }

        /// <summary>
        /// Joins the group's controls in sorted order. Spin editors add their numeric value, and
        /// combos and labels add their displayed text. The check box adds its caption without the
        /// leading id and the one character after it. Example with id "A1": check box "A1 Price",
        /// combo "&gt;" and spin 10.5 give "Price &gt; 10.5".
        /// </summary>
        private string GetCondDescription(List<Control> condCtrls, string id)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < condCtrls.Count; i++)
            {
                if (condCtrls[i] is SpinEdit)
                {
                    sb.Append((condCtrls[i] as SpinEdit).Value.ToString());
                }
                else if (condCtrls[i] is CheckEdit)
                {
                    // A check box whose caption does not start with the id adds no text, but the
                    // separator logic below still runs for it.
                    if (((condCtrls[i] as CheckEdit).Text).StartsWith(id))
                    {
                        sb.Append(condCtrls[i].Text.Remove(0, id.Length + 1));
                    }
                }
                else
                {
                    sb.Append(condCtrls[i].Text);
                }
                // A space goes between parts except before a LabelControl, so a label's text is
                // joined directly to the value before it.
                if (i < condCtrls.Count - 1 && !(condCtrls[i + 1] is LabelControl)) sb.Append(" ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Does nothing until at least one condition is checked. The keypad form is created once
        /// with the sorted ids at that moment and reused until it is disposed. Conditions checked
        /// later are therefore not in the list it received.
        /// </summary>
        private void TeCondLogic_Click(object sender, EventArgs e)
        {
            if (checkedCondSrc.Count <= 0) return;
            if (condLogicInputFrm == null || condLogicInputFrm.IsDisposed)
            {
                condLogicInputFrm = new CondLogicInputFrm(checkedCondSrc.Keys.OrderBy(x => x).ToList());
                condLogicInputFrm.OnButtonClick += CondLogicInputFrm_OnButtonClick;
            }
            // The keypad is placed in screen coordinates, right of the text box plus the tip
            // label's width and level with the text box's bottom edge.
            condLogicInputFrm.Location = this.teCondLogic.PointToScreen(new Point(this.teCondLogic.Width + this.lciCondLogicTip.Width, this.teCondLogic.Height));
            condLogicInputFrm.Show();
        }

        /// <summary>
        /// Edits teCondLogic at its caret according to the pressed button's text. "后退" deletes the
        /// character before the caret, and "清空" empties the box. Any other text replaces the
        /// current selection and is inserted at the caret. Example: text "A1&amp;B1", caret 2, key
        /// "|" gives "A1|&amp;B1" with the caret at 3. With "&amp;" selected, the same key gives
        /// "A1|B1".
        /// </summary>
        private void CondLogicInputFrm_OnButtonClick(object sender, EventArgs e)
        {
            // The caret position is read before the Text assignments below, because setting Text
            // resets the selection. That is why SelectionStart is set again after each edit.
            var index = this.teCondLogic.SelectionStart;
            var key = sender as SimpleButton;
            if ("后退".Equals(key.Text))
            {
                // At position 0 there is nothing before the caret, so the backspace key is
                // ignored.
                if (index > 0)
                {
                    this.teCondLogic.Text = this.teCondLogic.Text.Remove(index - 1, 1);
                    this.teCondLogic.SelectionStart = index - 1;
                }
            }
            else if ("清空".Equals(key.Text))
            {
                this.teCondLogic.Text = string.Empty;
                this.teCondLogic.SelectionStart = 0;
            }
            else
            {
                if (this.teCondLogic.SelectionLength > 0)
                {
                    this.teCondLogic.Text = this.teCondLogic.Text.Remove(index, this.teCondLogic.SelectionLength);
                }
                this.teCondLogic.Text = this.teCondLogic.Text.Insert(index, key.Text);
                this.teCondLogic.SelectionStart = index + key.Text.Length;
            }
        }
    }
}
