/*
 * Declares two import sub-view contracts, IS07CreditImportView and IS05ImportView, with identical
 * members: error display, a done signal for a combined order operation, and G basket data updates.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 篮子客户端，用户自定义交易,子视图操作
    /// </summary>
    public interface IS07CreditImportView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string pErrMsg);
        void OperCombOrderDone();
        void UpdateGBasketData(List<GBasketData> data);
    }
    
    public interface IS05ImportView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string pErrMsg);
        void OperCombOrderDone();
        void UpdateGBasketData(List<GBasketData> data);
    }
}
