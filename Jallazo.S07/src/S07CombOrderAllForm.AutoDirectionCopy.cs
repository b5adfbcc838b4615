/*
 * Extends the form with a guard that passes an order to calcAutoDirByVolume only when its
 * bSelected flag is set, plus a handler that closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using Jallazo.SharedControls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using System.CodeDom.Compiler;
using DevExpress.XtraCharts;

namespace Jallazo.S07
{
    public partial class S07CombOrderAllForm : XtraForm, IS07CreditEditView<S07CreditPresenter>
    {
        /// <summary>
        /// Unselected orders are skipped here, so this path never sends them to
        /// calcAutoDirByVolume.
        /// </summary>
        private void CalcAutoDirIfSelected(Jallazo.Common.MetaData.S05CombOrderData orderData) {
            if (orderData.bSelected) {
                calcAutoDirByVolume(orderData);
            }
        }

        /// <summary>
        /// Both arguments are ignored and the form closes unconditionally.
        /// </summary>
        private void HandleCloseClick(object e, EventArgs s) {
            this.Close();
        }
    }
}
