/*
 * Dialog that fills itself with a BatchCollateralTransfer control built from the presenter, the
 * direction flag and an optional list of selected positions. When the control raises orderPlaced,
 * the dialog sets IsPlaceOrder. On first display it may warn about the accounts, and closing
 * disposes both the control and the form.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public class BatchCollateralForm : XtraForm
    {
        private BatchCollateralTransfer cntView;
        private bool isCltIn;
        public bool IsPlaceOrder;

        public BatchCollateralForm(CreditTradePresenter presenter, bool cltIn,
            List<string> selectedPositions = null)
        {
            isCltIn = cltIn;
            cntView = new BatchCollateralTransfer(presenter, cltIn, selectedPositions);
            cntView.Dock = DockStyle.Fill;
            cntView.BackColor = Color.Transparent;
            this.Controls.Add(cntView);
            // IsPlaceOrder stays false unless this event fires, and nothing resets it once set.
            cntView.orderPlaced += CntView_orderPlaced;

            this.ShowIcon = false;
            this.Text = "担保品批量划转";

            this.Size = new Size(900, 500);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            XtraGridHelper.InitAppFormGUI(this);

            this.FormClosing += BatchCollateralForm_FormClosing;
            this.Shown += BatchCollateralForm_Shown;
        }

        private void BatchCollateralForm_Shown(object sender, EventArgs e)
        {
            // The warning appears only when both credit and stock are logged in and their investor
            // IDs differ, whatever the transfer direction.
            if (Global.CreditLogined() == true && Global.StockLogined() == true &&
                Global.LoginedStockInvestorID != Global.LoginedCreditInvestorID)
            {
                MessageBox.Show("现货账户未登录或与两融不是同一个账户，无法进行[现货转两融]的批量划转.");
            }
        }

        #region 窗体代码

        private void BatchCollateralForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close reports Cancel, so DialogResult never shows whether an order was placed;
            // IsPlaceOrder carries that.
            this.DialogResult = DialogResult.Cancel;
            cntView.Dispose();
            this.Dispose();
        }
        

        private void CntView_orderPlaced(object sender, EventArgs e)
        {
            this.IsPlaceOrder = true;
        }

        #endregion
    }
}
