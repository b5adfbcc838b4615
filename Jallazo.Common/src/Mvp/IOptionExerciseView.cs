/*
 * Declares the two list updates an option exercise view accepts: positions and exercise records.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IOptionExerciseView<T> : IViewBase<T>
        where T : class
    {
        void UpdatePositions(List<AppOptionPositionData> data);

        void UpdateExercises(List<AppOptionExerciseData> data);        
    }
}
