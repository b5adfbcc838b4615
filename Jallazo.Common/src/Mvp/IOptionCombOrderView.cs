/*
 * Declares the list updates an option combination order view receives: plain positions,
 * combination position details and combination order inputs.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 期权组合持仓拆分成锁仓
    /// </summary>
    public interface IOptionCombOrderView<T> : IViewBase<T>
        where T : class
    {

        void UpdatePositions(List<AppOptionPositionData> data);

        void UpdateCombPositionDetails(List<AppOptionCombPositionDetailData> data);

        void UpdateCombOrderInputs(List<AppOptionCombOrderData> data);
    }
}
