/*
 * Event handlers and helpers for the conditional basket trade form, covering the rebound-sell
 * switch, inline grid edits, row deletion and the select-all and invert-selection boxes. Each grid
 * editor handler reads the focused row, updates its fields, often through the presenter's
 * GetPencentOrPrice for price and percentage conversion, and then rebinds the grid with
 * ResertBingSource(false). Selection changes land on the rows' Selected flags, and
 * DoChangeCKEStatus then recomputes the two header boxes from the bound list, detaching their
 * handlers while it writes so they do not fire back. Deletion removes from
 * currentContionalOrderList before rebinding.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using Jallazo.Common.Utility;

namespace Jallazo.Stock
{
    public partial class ConditionalBasketTradeForm : XtraForm, IConditionalBasketTradeView<ConditionalBasketPresenter>
    {
        private void ceReboundSellTrans_CheckedChanged(object sender, EventArgs e)
        {

            // InitOrderPirceType runs first on every toggle, before either branch changes the
            // rebound editors.
            InitOrderPirceType();
            if (ceReboundSellTrans.Checked)
            {
                // While rebound selling is on, the seSPCTriggerPrice field refers to the
                // seReboundBrokenPrice editor, so the focus and value calls below act on that
                // editor.
                seSPCTriggerPrice = seReboundBrokenPrice;
                seReboundBrokenPrice.Enabled = true;
                seReboundPrice.Enabled = true;
                seSPCTriggerPrice.Focus();
                // spcTriggerPrice holds the value saved when the option was last switched off, so
                // checking it again restores that price.
                seSPCTriggerPrice.Value = spcTriggerPrice;
                lciFDLMCSTip.Text = "涨幅上穿至";
                lciFTHL2Tip.Text = "最新涨幅回落至";
                seReboundBrokenPrice.Enabled = true;
                seReboundPrice.Enabled = true;
                seReboundPrice.Value = spcTriggerPrice;//便于这个策略配合反弹卖出策略
                // Only the sell order section stays visible in this mode.
                lciSellOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciBuyOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
            else
            {
                // The current broken price is saved before the editors are zeroed below; reversing
                // these steps would save 0.
                spcTriggerPrice = seReboundBrokenPrice.Value;
                seReboundBrokenPrice.Enabled = false;
                seReboundPrice.Enabled = false;
                seReboundBrokenPrice.Value = 0;
                seReboundPrice.Value = 0;
            }
        }

        private void repositoryItemTextEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Each inline editor acts on the focused row; if no row is focused, GetRow yields null
            // and the edit is dropped.
            int selectedRowIndex = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData row = (AppContitonBasketOrderData)gridViewBasket.GetRow(selectedRowIndex);
            if (row == null)
            {
                return;
            }
            // The typed text is a price, not a percentage; the presenter turns it into a ratio,
            // stored ×100 as a percentage, e.g. a result of 0.05 becomes 5. Non-numeric text is
            // ignored.
            double pencent;
            if (!double.TryParse((sender as DevExpress.XtraEditors.TextEdit).Text, out pencent))
            {
                return;
            }
            double result = presenter.GetPencentOrPrice(row.SecurityID, row.ExchangeID, pencent, true,
                row.CondBasePriceType, row.PositionHoldingCostPrice, row.PositionCostPrice);
            // Both fields are written so the percentage and price columns stay in step after the
            // rebind.
            row.ContionPecent = result * 100;
            row.ContionPrice = pencent;
            ResertBingSource(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<AppContitonBasketOrderData> contionalOrderList = GetSelectedConditionalBasketDataList(true);

            // The confirm dialog shows the count, so choosing 3 rows asks to delete 3 strategies;
            // answering No leaves the list untouched.
            if (contionalOrderList != null)
            {
                if (contionalOrderList.Count <= 0)
                {
                    MessageBox.Show("请选择需要删除的策略");
                    return;
                }

                if (MessageBox.Show(string.Format("确定要删除选中的{0}条策略?", contionalOrderList.Count), "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    contionalOrderList.ForEach(x =>
                    {
                        // Rows are removed from the backing list by reference, and only the
                        // following rebind shows the change in the grid.
                        currentContionalOrderList.Remove(x);
                    });
                    ResertBingSource(false);
                }
            }
        }


        private List<AppContitonBasketOrderData> GetSelectedConditionalBasketDataList(bool isDeleted)
        {

            List<AppContitonBasketOrderData> list = new List<AppContitonBasketOrderData>();
            // Walks the view's rows in display order and maps each to its data source index, so
            // only rows that pass the current filter are considered, even when sorted.
            for (int i = 0; i < this.gridViewBasket.RowCount; i++)
            {
                try
                {
                    int iDataSetRowIndex = this.gridViewBasket.GetDataSourceRowIndex(i);
                    // A row that fails to map or cast throws here and is skipped by the empty
                    // catch, not reported.
                    AppContitonBasketOrderData order = this.appConditionalDataSource[iDataSetRowIndex] as AppContitonBasketOrderData;
                    // With isDeleted false nothing is added, so the method returns an empty list.
                    if (isDeleted)
                    {

                        if (order.Selected)
                        {
                            list.Add(order);
                        }
                    }

                }
                catch
                {
                }
            }
            return list;

        }

        private void ck_ALL_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelected = true;
            if (ck_ALL.Checked)
            {
                // Either state of the select-all box clears the invert box.
                ck_NALL.Checked = false;
                isSelected = true;
            }
            else
            {
                ck_NALL.Checked = false;
                isSelected = false;
            }
            for (int i = 0; i < currentContionalOrderList.Count; i++)
            {
                currentContionalOrderList[i].Selected = isSelected;
            }

            ResertBingSource(false);

            // Runs after the rebind because it counts from the grid's bound list, not from
            // currentContionalOrderList.
            DoChangeCKEStatus();
        }


        private void ck_NALL_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_NALL.Checked)
            {
                if (ck_ALL.Checked)
                {
                    // The select-all handler is detached while unchecking it; otherwise it would
                    // first clear every row's Selected flag and the inversion below would then
                    // select all rows.
                    ck_ALL.CheckedChanged -= new System.EventHandler(ck_ALL_CheckedChanged);
                    ck_ALL.Checked = false;
                    ck_ALL.CheckedChanged += new System.EventHandler(ck_ALL_CheckedChanged);
                }
               
                for (int i = 0; i < currentContionalOrderList.Count; i++)
                {
                    var order = currentContionalOrderList[i];
                    // Each row's flag is flipped, so 2 of 5 selected becomes 3 of 5.
                    order.Selected = !order.Selected;
                }
                ResertBingSource(false);
            }
            // Also runs when the box is unchecked, which only refreshes the header state without
            // changing rows.
            DoChangeCKEStatus();
        }

        private void repositoryItemTextEdit6_EditValueChanged(object sender, EventArgs e)
        {
            int selectedRowIndex = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData row = (AppContitonBasketOrderData)gridViewBasket.GetRow(selectedRowIndex);
            if (row == null)
            {
                return;
            }
            double pencent;
            if (!double.TryParse((sender as DevExpress.XtraEditors.TextEdit).Text, out pencent))
            {
                return;
            }
            // The second condition always converts against the latest price with zero cost prices,
            // whatever base price type the row uses.
            double result = presenter.GetPencentOrPrice(row.SecurityID, row.ExchangeID, pencent, true,
                CondBasePriceType.LastPrice, 0, 0);
            row.ContionPecent2 = result * 100;
            row.ContionPrice2 = pencent;
            ResertBingSource(false);
        }

        private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            int selectedRowIndex = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData row = (AppContitonBasketOrderData)gridViewBasket.GetRow(selectedRowIndex);
            if (row == null)
            {
                return;
            }
            // The spin value is truncated to an int, so 2.9 becomes 2 ticks.
            row.PriceTicks = (int)(sender as DevExpress.XtraEditors.SpinEdit).Value;
            ResertBingSource(false);
        }

        public void UpdateGBaksetSrc()
        {
            MethodInvoker action = () =>
            {
                LoadBasketContent();
            };

            // The reload is wrapped as a MethodInvoker and handed to XtraGridHelper together with
            // this form, not called directly.
            XtraGridHelper.UpdateGuiByInvoker(this, action);
        }

        private void CbeCondPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the rise caption; every other base type shows the floating ratio
            // caption.
            if (cbeCondBasePriceType.SelectedIndex == 0)
            {
                lcIncrease.Text = "涨幅(%)";
            }
            else
            {
                lcIncrease.Text = "浮动比例(%)";
            }
        }

        private void repositoryItemComboBox3_EditValueChanged(object sender, EventArgs e)
        {
            int selectedRowIndex = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData row = (AppContitonBasketOrderData)gridViewBasket.GetRow(selectedRowIndex);
            if (row == null)
            {
                return;
            }
            {
                string priceType = (sender as DevExpress.XtraEditors.ComboBoxEdit).EditValue.ToString();
                // The combo's text is a description that is mapped back to the CondBasePriceType
                // enum.
                row.CondBasePriceType = DescriptionHelper.GetEnumByDescription<CondBasePriceType>(priceType);
                // Passing false asks the presenter for a price from the row's stored percentage
                // under the new base type, so only ContionPrice changes.
                double result = presenter.GetPencentOrPrice(row.SecurityID, row.ExchangeID, row.ContionPecent, false,
                    row.CondBasePriceType, row.PositionHoldingCostPrice, row.PositionCostPrice);
                row.ContionPrice = result;
                ResertBingSource(false);
            }
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            int selectedRowIndex = gridViewBasket.FocusedRowHandle;
            AppContitonBasketOrderData row = (AppContitonBasketOrderData)gridViewBasket.GetRow(selectedRowIndex);
            if (row == null)
            {
                return;
            }
            // The row's flag is toggled, not set from the checkbox, and the grid is not rebound
            // here.
            row.Selected = !row.Selected;
            DoChangeCKEStatus();
          
        }
        private void DoChangeCKEStatus()
        {
            // Both header handlers are detached so writing Checked below does not rewrite every
            // row's selection; they are reattached at the end.
            ck_ALL.CheckedChanged -= new System.EventHandler(this.ck_ALL_CheckedChanged);
            ck_NALL.CheckedChanged -= new System.EventHandler(this.ck_NALL_CheckedChanged);

            int totoal = 0;
            int allSelected = 0;
            int allNoSelected = 0;
            var source = this.appConditionalDataSource.DataSource as List<AppContitonBasketOrderData>;
            for (int i = 0; i < source.Count; i++)
            {
                totoal += 1;
                if (source[i].Selected)
                {
                    allSelected += 1;
                }
                else
                {
                    allNoSelected += 1;
                }
            }

            // Example with 3 rows: 2 selected gives a checked, gray select-all box; all 3 gives
            // checked and gold with invert cleared; none gives unchecked and gold. An empty list
            // leaves both boxes as they are.
            if (totoal > 0)
            {
                if (allSelected > 0 && allNoSelected > 0)
                {
                    ck_ALL.Checked = true;
                    ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                if (allSelected == totoal)
                {
                    this.ck_ALL.Checked = true;
                    this.ck_NALL.Checked = false;
                    this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }

                if (allNoSelected == totoal)
                {
                    this.ck_ALL.Checked = false;
                    this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
            }
            ck_ALL.CheckedChanged += new System.EventHandler(this.ck_ALL_CheckedChanged);
            ck_NALL.CheckedChanged += new System.EventHandler(this.ck_NALL_CheckedChanged);
        }

        public void UpdateSecurity(object securityList)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, and the base form is always
            // disposed after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
