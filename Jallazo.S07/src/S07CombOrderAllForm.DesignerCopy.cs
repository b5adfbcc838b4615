/*
 * Event handlers for a combined-order form with iceberg, TWAP, VWAP and basket sections. Each
 * iceberg, TWAP and VWAP handler first adjusts its own controls, then passes the order type name
 * and false to DoChangeStandComberOrderData. In the basket grid, a checkbox edit writes to the
 * focused row, and DoChangeCKEStatus then recomputes the "select all" and "invert" checkboxes from
 * the bound list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.ConstDefines;
using Jallazo.Common.DomanObject;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework.Customcontrols;
using Jallazo.S05CBC;
using Jallazo.S07Credit;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S07
{
    // <summary>
    //批量表单
    // </summary>
    public partial class S07CombOrderAllForm : XtraForm, IS07CreditEditView<S07CreditPresenter>

    {
        #region "冰山单"
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is percentage mode: the spin editor accepts fractions and the grid column
            // binds to the ratio string instead of the tick string.
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";
                this.spinICEPriceTick.Properties.IsFloatValue = true;
                this.gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                this.spinICEPriceTick.Properties.IsFloatValue = false;
                // Tick mode needs whole numbers, so the current value is truncated, for example
                // 2.7 becomes 2.
                this.spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
                this.gr_Dradio.FieldName = "iPriceTickStr";
            }
            this.DoChangeStandComberOrderData("Iceberg", false);
        }

        private void rg_InterTimeType_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            this.DoChangeStandComberOrderData("Iceberg", false);
        }

        private void rg_VolumeType_EditValueChanged(object sender, EventArgs e)
        {
            this.DoChangeStandComberOrderData("Iceberg", false);
        }
        #endregion "冰山单"

        #region "TWAP"
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interval tip shows only for index 0.
            lcTwapInterTimeTip.Visibility = cbeTwapInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                // Choosing index 0 also resets the frequency to 30 before the data is refreshed.
                spinTWAPFreq.Value = 30;
                DoChangeStandComberOrderData("TWAP", false);

            }
            else
            {
                DoChangeStandComberOrderData("TWAP", false);
            }
        }
        #endregion "TWAP"

        #region"VWAP"

        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the TWAP handler: the tip shows only for index 0.
            lcVwapInterTimeTip.Visibility = cbeVwapInterTime.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                // Index 0 resets the VWAP frequency to 30.
                spinVWAPFreq.Value = 30;
                DoChangeStandComberOrderData("VWAP", false);

            }
            else
            {
                DoChangeStandComberOrderData("VWAP", false);
            }
        }

        #endregion"VWAP"

        #region"一篮子"
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            int handle = gridViewGBasketItem.FocusedRowHandle;
            // Negative handles mean no data row is focused, so only a real row receives the
            // checkbox state.
            if (handle > -1)
            {
                S05CombOrderData row = gridViewGBasketItem.GetRow(handle) as S05CombOrderData;
                if (row != null)
                {
                    row.IsSecected = (sender as CheckEdit).Checked;
                }
            }
            // Moving focus off the row and back onto the same handle makes the grid leave and
            // re-enter the row after the edit.
            gridViewGBasketItem.FocusedRowHandle = -1;
            gridViewGBasketItem.FocusedRowHandle = handle;

            //修改“全选”，“反选”按钮状态
            this.DoChangeCKEStatus();
        }

        /// <summary>
        /// Both checkbox handlers are detached first so that setting Checked here does not fire
        /// them; they are reattached at the end.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            //清除“全选”，“反选”按钮绑定的事件
            this.ceSltAll.CheckedChanged -= CeSltAll_CheckedChanged;
            this.ceUntiSlt.CheckedChanged -= CeUntiSlt_CheckedChanged;

            // The binding source must hold a List<S05CombOrderData>; any other source yields null
            // and ToArray throws.
            S05CombOrderData[] combOrderDatajs = (gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>).ToArray();


            Int32 itotal = 0;
            Int32 iCountSelect = 0;
            Int32 iCountNoSelect = 0;

            for (int i = 0; i < combOrderDatajs.Length; i++)
            {
                itotal = itotal + 1;
                if (combOrderDatajs[i].bSelected)
                {
                    iCountSelect = iCountSelect + 1;
                }
                else
                {
                    iCountNoSelect = iCountNoSelect + 1;
                }
            }
            // A mixed selection leaves "select all" checked but grey. For example, with 3 rows and
            // 1 selected, the counts are 1 and 2.
            if (iCountSelect > 0 && iCountNoSelect > 0)
            {
                ceSltAll.Checked = true;
                //设置全选按钮变灰色
                ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            }

            // With an empty list, itotal is 0, so this branch and the next both run. The final
            // result is that both checkboxes are unchecked and the text is gold.
            if (iCountSelect == itotal)
            {
                ceSltAll.Checked = true;
                ceUntiSlt.Checked = false;
                ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            if (iCountNoSelect == itotal)
            {
                ceSltAll.Checked = false;
                ceSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            //重新绑定“全选”，“反选”按钮绑定的事件
            ceSltAll.CheckedChanged += CeSltAll_CheckedChanged;
            ceUntiSlt.CheckedChanged += CeUntiSlt_CheckedChanged;
        }
        #endregion"一篮子"

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only during explicit disposal, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
