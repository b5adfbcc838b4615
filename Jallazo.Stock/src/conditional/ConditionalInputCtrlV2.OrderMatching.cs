/*
 * Provides order-matching predicates that test an order against the control's selected security
 * and its monitored conditional order.
 */
using DevExpress.XtraEditors;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 股票条件单录入：
    /// 合并条件单跨市场录入
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// True only when the order's exchange and security IDs both equal those of LKStockSecurity
        /// and the order reports itself as Cancellable.
        /// </summary>
        bool IsSKNoLocalCondOrder(AppToraOrderData m)
        {
            return m.ExchangeID == LKStockSecurity.exchangeId && m.SecurityID == LKStockSecurity.SecurityId && m.Cancellable();

        }

        #region Private Fields

        /// <summary>
        /// Static, so these lock objects are shared by every instance of the control.
        /// </summary>
        private static readonly object securityLocker = new object();
        private static readonly object updateTipLock = new object();

        #endregion

        /// <summary>
        /// Matching uses OrderSysID alone against monitorCondOrder.
        /// </summary>
        bool IsMonitoringOrder(AppToraOrderData m)
        {
            return m.OrderSysID == monitorCondOrder.OrderSysID;
        }

    }
}
