/*
 * KeySearcherPresenter forwards SwBaseModel's base-data update notification to the view's
 * OnSwInstUpdated so the view can reload. Both classes read the instrument list from the
 * SwBaseDataCollector singleton, not from the model, and KeyPresenter offers that same lookup
 * without a model or events.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    public class KeySearcherPresenter : IDisposable
    {
        IMarketSearcherView<KeySearcherPresenter> View;
        private SwBaseModel bsModel = null;
        public KeySearcherPresenter(IMarketSearcherView<KeySearcherPresenter> pView)
        {
            View = pView;
            bsModel = new SwBaseModel();
            bsModel.evtNtfyBasedataUpdated += BsModel_evtNtfyBasedataUpdated;
        }

        private void BsModel_evtNtfyBasedataUpdated()
        {
            View.OnSwInstUpdated();
        }

        public List<SwInstrumentSmpInfo> LoadSwInstruments()
        {
            return SwBaseDataCollector.Instance.GetSwInstruments();
        }

        public void Dispose()
        {
            // Detaching before disposing stops later notifications from reaching the view.
            bsModel.evtNtfyBasedataUpdated -= BsModel_evtNtfyBasedataUpdated;
            bsModel.Dispose();
        }
    }



    public class KeyPresenter
    {
        public KeyPresenter()
        {

        }

        public List<SwInstrumentSmpInfo> LoadSwInstruments()
        {
            return SwBaseDataCollector.Instance.GetSwInstruments();
        }
    }
}
