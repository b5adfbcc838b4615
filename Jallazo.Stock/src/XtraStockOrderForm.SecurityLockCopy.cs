/*
 * Keeps the instrument this form is watching and tests whether a position record belongs to it.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm : DevExpress.XtraEditors.XtraForm, IStockOrderView<StockOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Starts null and is dereferenced by IsCurrentSecurityPosi, so it must be assigned before
        /// that check runs.
        /// </summary>
        protected AppInstrumentData monitorSecurity = null;
        /// <summary>
        /// Static, so every form instance shares this one lock object.
        /// </summary>
        private static readonly object securityLocker = new object();

        private bool IsCurrentSecurityPosi(AppCommonPositionData x)
        {
            // Both IDs must match, so the same security ID on another exchange does not count.
            return x.SecurityID == monitorSecurity.SecurityId && x.ExchangeIdStr == monitorSecurity.ExchangeId;
        }
    }
}
