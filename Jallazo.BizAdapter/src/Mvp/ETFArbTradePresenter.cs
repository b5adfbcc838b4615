/*
 * Loads the full ETF instrument list on a thread-pool thread and passes it to the arbitrage view
 * as an array. The instrument model is created in the constructor and disposed in Dispose; no
 * events are subscribed.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class ETFArbTradePresenter : IDisposable
    {

        private IETFArbTradeView<ETFArbTradePresenter> etfArbTradeView;

        private MvpInstrumentModel securityModel = null;
        public ETFArbTradePresenter(IETFArbTradeView<ETFArbTradePresenter> view)
        {
            this.etfArbTradeView = view;
            securityModel = new MvpInstrumentModel();
        }

        public async void InitEtfArbAllEtfList()
        {
            await Task.Run(() =>           
            {
                List<AppEtfInstrumentData> etfs= securityModel.GetEtfInstruments();
                // The view is called from the worker thread, not from the caller's thread.
                etfArbTradeView?.UpdateAllETFFiles(etfs.ToArray());
                
            });
        }

        public void Dispose()
        {
            securityModel.Dispose();
        }
    }
}
