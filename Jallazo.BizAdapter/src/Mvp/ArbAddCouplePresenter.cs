/*
 * Pairs the given add-couple view with an instrument model created in the constructor. The only
 * other behaviour is that Dispose passes disposal on to that model.
 */
using System;

using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4;


namespace Jallazo.BizAdapter.Mvp
{
    public class ArbAddCouplePresenter : IDisposable
    {


        MvpInstrumentModel mdl_security = null;

        IArbAddCoupleView<ArbAddCouplePresenter> view = null;
        public ArbAddCouplePresenter(IArbAddCoupleView<ArbAddCouplePresenter> pview)
        {
            view = pview;
            mdl_security = new MvpInstrumentModel();
        }


        #region IDisposable Members

        public void Dispose()
        {
            // The model is created in the constructor, so it is never null here.
            mdl_security.Dispose();
        }

        #endregion
    }
}
