/*
 * Adds two static lock objects to the partial control class; every instance of the control shares
 * them.
 */
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 附条件输入控件
    /// </summary>
    public partial class ConditionalInputCtrl : UserControl
    { 
        private static readonly object securityLocker = new object();
        private static readonly object updateTipLock = new object();
    }
}
