/*
 * Declares two edit sub-view contracts that share the same members except FillLkSecuritys, which
 * takes credit securities in IS07CreditEditView and instruments in IS05EditView. Each reports
 * errors and toasts, signals a finished combined order operation, and receives G basket data.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 用户自定义交易,子视图操作
    /// </summary>
    public interface IS07CreditEditView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string pErrMsg);
        void OperCombOrderDone();
        void FillLkSecuritys(List<AppCreditSecurityData> data);
        void UpdateGBasketData(List<GBasketData> data);
        void ShowToast(AppWorkingFlowType type,string msg);
        /// <summary>
        /// The only member in each interface that returns a value, so the presenter can ask the
        /// view for state instead of pushing data to it.
        /// </summary>
        bool IsHandleCrete();
    }

    public interface IS05EditView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        void ShowErrMsg(string pErrMsg);
        void OperCombOrderDone();
        void FillLkSecuritys(List<AppInstrumentData> data);
        void UpdateGBasketData(List<GBasketData> data);

        void ShowToast(AppWorkingFlowType type, string msg);
        bool IsHandleCrete();
    }
}
