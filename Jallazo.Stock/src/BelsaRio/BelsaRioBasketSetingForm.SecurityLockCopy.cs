/*
 * Adds one static lock object to the partial BelsaRioBasketSetingForm class.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.Windows.Forms;

namespace Jallazo.Stock.BelsaRio
{
    public partial class BelsaRioBasketSetingForm : XtraForm
    {
        /// <summary>
        /// Static, so every form instance shares this one object.
        /// </summary>
        static readonly object securityLocker = new object();
    }
}
