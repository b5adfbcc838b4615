/*
 * Adds to the partial basket setting form a single lock object that all instances share.
 */
using DevExpress.XtraEditors;
using Google.Protobuf;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio
{
    public partial class BelsaRioBasketSetingForm : XtraForm
    {
        /// <summary>
        /// Static and readonly, so every form instance locks on the same object, which cannot be
        /// replaced.
        /// </summary>
        private static readonly object securityLocker = new object();
    }
}
