/*
 * Holds the presenter-to-view callbacks for the QF smart order screen.
 */
using Jallazo.Common.MetaData;
namespace Jallazo.Common.Mvp
{
    public interface IQFSmartOrderView<T> : IViewBase<T>
        where T : class
    {
        /// <summary>
        /// Takes a params object array, so the view must know the expected order and types of the
        /// arguments.
        /// </summary>
        void UpdateAccountID(params object[] para);

        void TryRunPolicyOrder(S05CombOrderData data);

        void ShowMessageBox(string msg);
    }
}
