/*
 * Adds one static object field to the smart move-position form class.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common.Mvp;

namespace Jallazo.Credit.SmartMovePosition
{
    /// <summary>
    /// 智能移仓窗口
    /// </summary>
    public partial class SmartMovePositionFrm : XtraForm, ICrtSmartMovePositionView<CreditSmartMovePositionPresenter>, IViewBase<CreditSmartMovePositionPresenter>
    {
        /// <summary>
        /// Being static and readonly, this one object is shared by every instance of the form and
        /// is never reassigned.
        /// </summary>
        private static readonly object obj = new object();
    }
}
