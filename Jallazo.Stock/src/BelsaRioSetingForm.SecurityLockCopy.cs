/*
 * Adds a single lock object to the partial form class.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;

namespace Jallazo.Stock
{
    public partial class BelsaRioSetingForm : XtraForm
    {
        /// <summary>
        /// Static and readonly, so every instance of the form shares this one lock object.
        /// </summary>
        private static readonly object securityLocker = new object();
    }
}
