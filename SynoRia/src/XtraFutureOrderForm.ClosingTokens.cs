/*
 * Captures the close volume reported by a close-position confirmation event in a small holder
 * object.
 */
using System;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using String = System.String;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System.Windows.Forms.VisualStyles;

namespace SynoRia
{
    public partial class XtraFutureOrderForm : DevExpress.XtraEditors.XtraForm, IFutureOrderView<FutureOrderPresenter>
    {
        private sealed class ClosingTokens
        {
            /// <summary>
            /// Starts at 0 and keeps only the latest confirmed CloseVolume, because each later
            /// event overwrites it.
            /// </summary>
            public int volume;

            /// <summary>
            /// Uses the event-handler signature (sender, args) so it can be subscribed to a
            /// confirmation event; the sender is ignored.
            /// </summary>
            internal void OnConfirm(object o, ClosePositionConfirmEventArgs args)
            {
                this.volume = args.CloseVolume;
            }
        }
    }
}
