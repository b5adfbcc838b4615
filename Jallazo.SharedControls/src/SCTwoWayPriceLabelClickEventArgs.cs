/*
 * Holds the value of a clicked price label for click handlers.
 */
using System;
using System.Windows.Forms;
using Jallazo.Common;
using System.CodeDom;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using System.Timers;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 價位標籤被按下時傳遞的事件物件。
    /// </summary>
    public class SCTwoWayPriceLabelClickEventArgs : System.EventArgs
    {
        /// <summary>
        /// Starts at zero, so a handler cannot tell an unset value from a real zero price.
        /// </summary>
        public double priceValue = 0;

    }
}
