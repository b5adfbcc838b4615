/*
 * An S01 fee view shows fee parameters and messages; FeeOprtDone signals that a fee operation has
 * finished.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS01FeeMgntView<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {
        /// <summary>
        /// isErr tells the view whether the text is an error or another kind of message.
        /// </summary>
        void ShowErrMsg(string errMsg, bool isErr);

        void UpdateFee(S01FeeParamData data);

        void FeeOprtDone();
    }
}
