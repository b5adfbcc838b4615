/*
 * Keeps the add-couple view it is given and creates its own instrument model, which Dispose
 * releases; the class does nothing else.
 */
using System;

namespace Jallazo.BizAdapter.Mvp
{
    using Jallazo.Common.Mvp;
    using Jallazo.Cache.Mvp;

    public class ArbAddCouplePresenter:IDisposable
    {
        private MvpInstrumentModel mdl_security = null;
        private IArbAddCoupleView<ArbAddCouplePresenter> view = null;
        public ArbAddCouplePresenter(IArbAddCoupleView<ArbAddCouplePresenter> pview)
        {
            view = pview;
            mdl_security = new MvpInstrumentModel();
        }

        public void Dispose()
        {
            mdl_security.Dispose();
        }
    }
}
