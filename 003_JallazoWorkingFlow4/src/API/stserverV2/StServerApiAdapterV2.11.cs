using System;

using Jallazo.Common4;
using Jallazo.WorkingFlow4.Callbacks;
using Jallazo.WorkingFlow4.Common;
using Jallazo.WorkingFlow4.EventHandler;
using Jallazo.WorkingFlow4.EventHandler.Callbacks;
using Jallazo.WorkingFlow4.WFBasket;
using Jallazo.WFMessage4;
using Jallazo.WFMessage4.CEP;
using Jallazo.WFMessage4.Master;
using Jallazo.WFMessage4.Product;
using Jallazo.WFMessage4.Store;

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
