/*
 * Declares the updates an option lock view receives: lock records, lock positions, and the result
 * of a maximum lock volume inquiry.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IOptionLockView<T> : IViewBase<T>
        where T : class
    {
        void UpdateLocks(List<AppOptionLockData> data);

        void UpdateLockPositions(List<AppOptionLockPositionData> data);

        void UpdateMaxLockVolume(AppOptionInquiryMaxLockVolumeData data);
    }
}
