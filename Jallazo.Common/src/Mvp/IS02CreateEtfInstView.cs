/*
 * The view for creating an S02 ETF instrument only reports an error or a successful creation.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS02CreateEtfInstView<T> : IView<T>, IViewDisposeGuiDataSource 
        where T : class
    {
        void ShowErrMsg(string errMsg);

        void OnCreateSuccessed();
    }

}
