/*
 * Supplies order-matching predicates for the conditional order input control, testing orders
 * against the locked credit security or the monitored conditional order, alongside two lock
 * objects.
 */
using System.Windows.Forms;
using Jallazo.Common.MetaData;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 条件单输入
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        #region 构造

        /// <summary>
        /// Static, so one lock object is shared by every instance of the control.
        /// </summary>
        private static readonly object securityLocker = new object();

        private static readonly object updateTipLock = new object();

        /// <summary>
        /// An order matches only when its exchange ID, its security ID and its cancellable state
        /// all hold.
        /// </summary>
        private bool IsCancellableLockedSecurityOrder(AppCreditOrderData m)
        {
            return m.ExchangeID == LKCreditSecurity.ExchangeID && m.SecurityID == LKCreditSecurity.SecurityID &&
                   m.Cancellable();
        }

        private bool IsMonitorCondOrder(AppCreditOrderData m)
        {
            // Matching uses the order system ID alone.
            return m.OrderSysID == monitorCondOrder.OrderSysID;
        }

        #endregion
    }
}
