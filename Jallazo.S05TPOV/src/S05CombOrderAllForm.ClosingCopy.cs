/*
 * Supplies the combined order form with a handler that closes it; the (object, EventArgs)
 * signature fits EventHandler, so it can be attached to any such event.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using System;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        private void CloseForm(object e, EventArgs s)
        {
            // Uses the inherited Form.Close, which raises FormClosing and FormClosed, so closing
            // logic elsewhere still runs and can cancel it.
            base.Close();
        }
    }
}
