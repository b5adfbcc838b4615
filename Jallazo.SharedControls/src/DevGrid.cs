/*
 * Declares event-argument types that carry a row object, a button caption or a summary tag from
 * the grid control to its handlers. Each is a plain EventArgs subclass with public fields and no
 * logic.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.SharedControls
{
    public class SCDevGridSelectedRowEventArgs : System.EventArgs
    {
        /// <summary>
        /// Starts null, so handlers should check it before use.
        /// </summary>
        public object TargetData = null;

    }

    /// <summary>
    /// 按鈕被按下後引發的事件物件。
    /// </summary>
    public class SCDevGridButtonEditClickEventArgs : System.EventArgs
    {
        /// <summary>
        /// Has no initializer and stays null unless the raiser sets it.
        /// </summary>
        public string caption;
        public object TargetData = null;

    }

    public class SCDevGridButtonEditVisibleCheckEventArgs : System.EventArgs
    {
        public object TargetData = null;

    }

    /// <summary>
    /// 組合欄位計算用的自訂義事件物件。
    /// </summary>
    public class SCDevGridCustomSummaryCalculateEventArgs : System.EventArgs
    {
        public string Tag;

    }
}
