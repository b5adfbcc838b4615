/*
 * An S01 instrument management view reports errors and has two success callbacks: one for
 * instrument operations and one for adding an ETF basket.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS01InstMgntView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string errMsg);

        void OnOprtInstSuccess();

        void OnAddEtfBasketSuccess();
    }

}
