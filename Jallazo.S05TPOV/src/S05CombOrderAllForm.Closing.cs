/*
 * Provides an event handler that closes this form, with the standard sender and EventArgs
 * signature so it fits any EventHandler event.
 */
using System;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DevExpress.XtraCharts;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Google.Protobuf.Collections;
using Jallazo.SharedControls;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        #region 메세지 처리
        /// <summary>
        /// Ignores both arguments, so any event source can share it.
        /// </summary>
        private void CloseForm(object sender, EventArgs e)
        {
            // Starts the normal WinForms closing sequence, so a FormClosing handler can still
            // cancel it.
            Close();
        }
        #endregion
    }
}
