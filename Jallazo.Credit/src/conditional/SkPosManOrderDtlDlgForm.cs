/*
 * Shows an order-detail view for one parent record in a resizable, centered dialog, creating the
 * view only when the form loads.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;
namespace Jallazo.Credit.conditional
{
    internal class SkPosManOrderDtlDlgForm : XtraForm
    {
        SkPosManOrderDetailView dtlView;
        AppSkPosManParentData pmParent;
        /// <summary>
        /// Only stores the parent record; the Load handler later passes it to the detail view.
        /// </summary>
        public SkPosManOrderDtlDlgForm(AppSkPosManParentData parentData)
        {
            this.Size = new System.Drawing.Size(700, 400);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Load += SkPosManOrderDtlForm_Load;
            pmParent = parentData;
        }
        private void SkPosManOrderDtlForm_Load(object sender, EventArgs e)
        {
            dtlView = new SkPosManOrderDetailView();
            // Grid styling runs before Init receives the parent data, and form-wide styling runs
            // last, after the view is added.
            XtraGridHelper.InitAppGridViewGUI(dtlView.gridViewPMOrderDetail);
            dtlView.Init(pmParent);
            dtlView.Dock = DockStyle.Fill;
            this.Controls.Add(dtlView);
            XtraGridHelper.InitAppFormGUI(this);
        }
    }
}
