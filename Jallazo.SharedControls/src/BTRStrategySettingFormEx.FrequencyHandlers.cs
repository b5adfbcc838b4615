/*
 * Keeps each TWAP, NTWAP and VWAP frequency spin editor on this form, buy and sell side, within 3
 * to 600 by correcting the value whenever it changes. A shared check-box handler reads an integer
 * index from the sender's Tag and passes it, with the checked state, to SetCKAbleParm.
 */
using DevExpress.XtraEditors;
using System;
using Jallazo.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        #region 控件事件
                
        /// <summary>
        /// Clamps the sell-side NTWAP frequency: entering 700 becomes 600, and entering 1 becomes
        /// 3. Assigning Value raises this event again, but the clamped value passes both checks, so
        /// the second pass changes nothing.
        /// </summary>
        private void spinNTWAPFreq_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (spinNTWAPFreq_Sell.Value > 600)
            {
                spinNTWAPFreq_Sell.Value = 600;
            }
            if (spinNTWAPFreq_Sell.Value < 3)
            {
                spinNTWAPFreq_Sell.Value = 3;
            }
        }
        /// <summary>
        /// Applies the same 3 to 600 clamp to the TWAP add frequency.
        /// </summary>
        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinTWAPAddFreq.Value > 600)
            {
                spinTWAPAddFreq.Value = 600;
            }
            if (spinTWAPAddFreq.Value < 3)
            {
                spinTWAPAddFreq.Value = 3;
            }
        }
        /// <summary>
        /// Applies the same 3 to 600 clamp to the sell-side TWAP add frequency.
        /// </summary>
        private void spinTWAPAddFreq_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (spinTWAPAddFreq_Sell.Value > 600)
            {
                spinTWAPAddFreq_Sell.Value = 600;
            }
            if (spinTWAPAddFreq_Sell.Value < 3)
            {
                spinTWAPAddFreq_Sell.Value = 3;
            }
        }

        #endregion
        /// <summary>
        /// Shared by check boxes that each carry their index in Tag. The Tag must hold an integer
        /// string, or int.Parse throws. An indeterminate state counts as unchecked.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            var m_btr_CheckEditSender = (CheckEdit)sender;
            var m_btr_IsChecked = m_btr_CheckEditSender.CheckState == System.Windows.Forms.CheckState.Checked;
            var m_btr_Index = int.Parse(((System.Windows.Forms.Control)m_btr_CheckEditSender).Tag.ToString());
            SetCKAbleParm(m_btr_Index, m_btr_IsChecked);
        }
        /// <summary>
        /// Applies the same 3 to 600 clamp to the VWAP frequency.
        /// </summary>
        void  spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinVWAPFreq.Value > 600)
            {
                spinVWAPFreq.Value = 600;
            }
            if (spinVWAPFreq.Value < 3)
            {
                spinVWAPFreq.Value = 3;
            }
        }
        /// <summary>
        /// Applies the same 3 to 600 clamp to the sell-side VWAP frequency.
        /// </summary>
        void  spinVWAPFreq_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (spinVWAPFreq_Sell.Value > 600)
            {
                spinVWAPFreq_Sell.Value = 600;
            }
            if (spinVWAPFreq_Sell.Value < 3)
            {
                spinVWAPFreq_Sell.Value = 3;
            }
        }
        /// <summary>
        /// Applies the same 3 to 600 clamp to the buy-side NTWAP frequency.
        /// </summary>
        void  spinNTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            if (spinNTWAPFreq.Value > 600)
            {
                spinNTWAPFreq.Value = 600;
            }
            if (spinNTWAPFreq.Value < 3)
            {
                spinNTWAPFreq.Value = 3;
            }
        }
    }
}
