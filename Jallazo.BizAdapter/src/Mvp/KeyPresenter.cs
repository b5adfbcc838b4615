/*
 * Returns the instrument list held by the SwBaseDataCollector singleton; the presenter keeps no
 * state of its own.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;
using Jallazo.Common.Communication;
using Jallazo.Common.Logging;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter.Mvp
{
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
