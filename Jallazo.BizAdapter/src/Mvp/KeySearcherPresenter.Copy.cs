/*
 * Serves the instrument list from the SwBaseDataCollector singleton and tells the search view to
 * refresh whenever its own SwBaseModel reports a base-data update. The handler is attached in the
 * constructor, and Dispose removes it before disposing the model.
 */
using System;
using System.Collections.Generic;

using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Communication;
using Jallazo.Common.Logging;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    public class KeySearcherPresenter : IDisposable
    {
        private IMarketSearcherView<KeySearcherPresenter> View;
        private SwBaseModel bsModel = null;
        public KeySearcherPresenter(IMarketSearcherView<KeySearcherPresenter> pView)
        {
            View = pView;
            bsModel = new SwBaseModel();
            bsModel.evtNtfyBasedataUpdated += BsModel_evtNtfyBasedataUpdated;
        }

        private void BsModel_evtNtfyBasedataUpdated()
        {
            // The view is only notified here; the instrument data itself comes through
            // LoadSwInstruments.
            View.OnSwInstUpdated();
        }

        public List<SwInstrumentSmpInfo> LoadSwInstruments()
        {
            return SwBaseDataCollector.Instance.GetSwInstruments();
        }

        public void Dispose()
        {
            bsModel.evtNtfyBasedataUpdated -= BsModel_evtNtfyBasedataUpdated;
            bsModel.Dispose();
        }
    }
}
