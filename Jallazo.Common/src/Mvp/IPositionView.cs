/*
 * A position view shows error messages and refills its grid from a position list, with isCtp
 * flagging whether that list is CTP data.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IPositionView<T> : IView<T>, IViewDisposeGuiDataSource
      where T : class
    {
        void ShowErrMsg(string errMsg);
        void UpdatePositionGrid(List<AppCommonPositionData> positions, bool isCtp);
    }
}
