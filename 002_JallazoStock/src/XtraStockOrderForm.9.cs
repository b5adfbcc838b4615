#region Using Directives
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars;
#endregion

namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>, IViewDisposeGuiDataSource
    {

        #region Constructors
        #endregion
        #region A member
        #endregion


        #region A private functios.
        private static readonly Object securityLocker = new Object();
        /// <summary>
        /// Predicate for picking out positions of the monitored instrument. monitorSecurity must be
        /// set before calling, or the member access throws.
        /// </summary>
        bool GetTargetPosition(AppCommonPositionData x)
        {
            // Both the security ID and the exchange must match; the same ID on another exchange is
            // not counted.
            return x.SecurityID == monitorSecurity.SecurityId && x.ExchangeIdStr == monitorSecurity.ExchangeId;
        }
        #endregion

    }
}
