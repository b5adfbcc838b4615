/*
 * Lays out the credit trading form according to whether the credit account spans several trading
 * nodes (Global.IsCRTMultiNode). SetControlVisibility shows one asset summary control per node, up
 * to five, or a single control with its switch when there is only one node. SetNodeColVisible
 * shows or hides the columns captioned 节点号 in the order, position, debt and repay-transfer grids.
 * SetControlSize then stacks the trading and debt panels directly below the visible asset
 * controls, so it should run after visibility is set. The asset controls' click events are
 * forwarded to the form's existing handlers, and hiding an asset panel triggers a new layout pass.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Sets which asset controls and node layout items are shown. It does not resize anything,
        /// so SetControlSize must run afterwards for the panels below to follow the new height.
        /// </summary>
        private void SetControlVisibility()
        {
            if (Global.IsCRTMultiNode)
            {
                this.lciNode1.Visibility = LayoutVisibility.Always;
                this.lciNode2.Visibility = LayoutVisibility.Always;
                // The node count decides how many asset controls appear. For example, 3 nodes show
                // controls 1 to 3 and hide 4 and 5. Any count above 5 still shows only five.
                int num = MtpNodeManger.Dft.CrtNodes.Count;
                // Suspending layout lets the visibility changes and the child reordering below be
                // applied in a single layout pass when ResumeLayout(true) runs.
                this.pnlCreditAsset.SuspendLayout();
                this.creditAssetControl1.Visible = num > 0;
                this.creditAssetControl2.Visible = num > 1;
                this.creditAssetControl3.Visible = num > 2;
                this.creditAssetControl4.Visible = num > 3;
                this.creditAssetControl5.Visible = num > 4;
                this.creditAssetControl1.SetSwitchVisible(false);
                this.creditAssetControl2.SetSwitchVisible(false);
                this.creditAssetControl3.SetSwitchVisible(false);
                this.creditAssetControl4.SetSwitchVisible(false);
                this.creditAssetControl5.SetSwitchVisible(false);
                // Gives creditAssetControl5 child index 0 and creditAssetControl1 index 4,
                // reversing their order in the panel's control collection.
                this.pnlCreditAsset.Controls.SetChildIndex(this.creditAssetControl5, 0);
                this.pnlCreditAsset.Controls.SetChildIndex(this.creditAssetControl4, 1);
                this.pnlCreditAsset.Controls.SetChildIndex(this.creditAssetControl3, 2);
                this.pnlCreditAsset.Controls.SetChildIndex(this.creditAssetControl2, 3);
                this.pnlCreditAsset.Controls.SetChildIndex(this.creditAssetControl1, 4);
                this.pnlCreditAsset.ResumeLayout(true);
            }
            else
            {
                this.lciNode1.Visibility = LayoutVisibility.Never;
                this.lciNode2.Visibility = LayoutVisibility.Never;
                // Controls 2 to 5 are hidden here, but control1's Visible is left as it was. Only
                // control1 shows its switch in single-node mode.
                this.creditAssetControl2.Visible = false;
                this.creditAssetControl3.Visible = false;
                this.creditAssetControl4.Visible = false;
                this.creditAssetControl5.Visible = false;
                this.creditAssetControl1.SetSwitchVisible(true);
                this.creditAssetControl2.SetSwitchVisible(false);
                this.creditAssetControl3.SetSwitchVisible(false);
                this.creditAssetControl4.SetSwitchVisible(false);
                this.creditAssetControl5.SetSwitchVisible(false);
            }
        }

        /// <summary>
        /// Looks up each grid's node column by its caption rather than by a field, so every grid
        /// must contain a column with that exact caption.
        /// </summary>
        private void SetNodeColVisible()
        {
            var gcCrtLiveOrder_Node = this.gcCrtLiveOrder.FirstOrDefault(m => m.Caption == "节点号");
            var gcCrtOrder_Node = this.gcCrtOrder.FirstOrDefault(m => m.Caption == "节点号");
            var gcCrtPosition_Node = this.gcCrtPosition.FirstOrDefault(m => m.Caption == "节点号");
            var gcCrtBuyDebt_Node = this.gcCrtBuyDebt.FirstOrDefault(m => m.Caption == "节点号");
            var gcCrtSellDebt_Node = this.gcCrtSellDebt.FirstOrDefault(m => m.Caption == "节点号");
            var gcCrtRepayTransfer_Node = this.gcCrtRepayTransfer.FirstOrDefault(m => m.Caption == "节点号");
            if (Global.IsCRTMultiNode)
            {
                gcCrtLiveOrder_Node.Visible = true;
                // Places the node column at the action column's current visible index in the live
                // order grid.
                gcCrtLiveOrder_Node.VisibleIndex = this.gcCrtLiveOrder_Action.VisibleIndex;

                gcCrtOrder_Node.Visible = true;

                gcCrtPosition_Node.Visible = true;

                gcCrtBuyDebt_Node.Visible = true;

                gcCrtSellDebt_Node.Visible = true;
                gcCrtRepayTransfer_Node.Visible = true;
                this.gridColumn1.Visible = true;
            }
            else
            {
                gcCrtLiveOrder_Node.Visible = false;

                gcCrtOrder_Node.Visible = false;

                gcCrtPosition_Node.Visible = false;

                gcCrtBuyDebt_Node.Visible = false;

                gcCrtSellDebt_Node.Visible = false;

                // The repay-transfer node column is set visible in single-node mode as well as in
                // multi-node mode.
                gcCrtRepayTransfer_Node.Visible = true;
                this.gridColumn1.Visible = false;
            }
        }

        private void SetControlSize()
        {
            // Adds up only the heights of the visible asset controls. For example, two visible
            // controls of height 60 give 120.
            int creditAssetHeight = (this.creditAssetControl1.Visible ? this.creditAssetControl1.Height : 0)
                          + (this.creditAssetControl2.Visible ? this.creditAssetControl2.Height : 0)
                          + (this.creditAssetControl3.Visible ? this.creditAssetControl3.Height : 0)
                          + (this.creditAssetControl4.Visible ? this.creditAssetControl4.Height : 0)
                          + (this.creditAssetControl5.Visible ? this.creditAssetControl5.Height : 0);
            this.pnlCreditAsset.Size = new System.Drawing.Size(this.pnlCreditAsset.Size.Width, creditAssetHeight);

            // With 120 as the asset height, both panels start at y = 122 and are 120 + 50 shorter
            // than the form.
            this.lytCreditBuy.Location = new System.Drawing.Point(this.lytCreditBuy.Location.X, this.pnlCreditAsset.Size.Height+2);
            this.lytCreditBuy.Size = new System.Drawing.Size(this.lytCreditBuy.Size.Width, this.Height - this.pnlCreditAsset.Size.Height - 50);

            this.debtBuyTabPanel.Location = new System.Drawing.Point(this.debtBuyTabPanel.Location.X, this.pnlCreditAsset.Size.Height+2);
            this.debtBuyTabPanel.Size = new System.Drawing.Size(this.debtBuyTabPanel.Size.Width, this.Height - this.pnlCreditAsset.Size.Height - 50);

        }

        /// <summary>
        /// Forwards the click with a null sender and null args, so the target handler receives no
        /// event details.
        /// </summary>
        private void CreditAssetControl_ChangeDisplayClicked(object sender, EventArgs e)
        {
            LcChangeDisplay_Click(null,null);
        }

        /// <summary>
        /// Recomputes the panel heights because an asset control's visibility may have changed.
        /// </summary>
        private void CreditAssetControl_HideAssetClicked(object sender, EventArgs e)
        {
            SetControlSize();
        }

        private void CreditAssetControl_TradingDayClicked(object sender, EventArgs e)
        {
            lblTradingDay_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
