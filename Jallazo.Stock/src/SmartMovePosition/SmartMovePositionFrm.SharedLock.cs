/*
 * Declares a piece of the SmartMovePositionFrm form that holds one static object shared by every
 * form instance.
 */
namespace Jallazo.Stock.SmartMovePosition
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ViewInfo;
    using Google.Protobuf.Collections;
    using Jallazo.BizAdapter;
    using Jallazo.Common;
    using Jallazo.Common.Mvp;
    using Jallazo.Framework;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class SmartMovePositionFrm : XtraForm, IStkSmartMovePositionView<SmartMovePositionPresenter>, IViewBase<SmartMovePositionPresenter>
    {
        /// <summary>
        /// Static and readonly, so one object exists per process for all instances and can never be
        /// reassigned.
        /// </summary>
        private static readonly object obj = new object();

    }
}
