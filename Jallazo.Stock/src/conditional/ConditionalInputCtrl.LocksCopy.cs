/*
 * Adds two static lock objects to the control's partial class, shared by every instance of the
 * control.
 */
using Jallazo.BizAdapter;
using Jallazo.Common;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.SharedControls;
using Jallazo.Framework;
using DevExpress.XtraEditors;

namespace Jallazo.Stock.conditional {
    public partial class ConditionalInputCtrl : UserControl {
        /// <summary>
        /// Static, so a lock on this object blocks across all control instances, not only within
        /// one.
        /// </summary>
        private static readonly object securityLocker = new object();
        private static readonly object updateTipLock = new object();
    }
}
