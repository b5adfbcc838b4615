using System;

using Jallazo.Common4;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerApiAdapterV2 : IDisposable
    {
        #region Initialize


        /// <summary>
        /// 是否时间有效。
        /// </summary>




        /// <summary>
        /// The constructor sets nothing, so the callbacks and handler stay null until assigned
        /// elsewhere, the basket flag starts false and the time flag starts true.
        /// </summary>
        public StServerApiAdapterV2()
        {
        }

        #endregion
    }
}
