/*
 * Loads the full ETF instrument list from its own instrument model on a background task and hands
 * it to the view as an array. Dispose releases that model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class ETFArbTradePresenter : IDisposable
    {
        private IETFArbTradeView<ETFArbTradePresenter> etfArbTradeView;
        private MvpInstrumentModel securityModel = null;

        public ETFArbTradePresenter(IETFArbTradeView<ETFArbTradePresenter> view)
        {
            etfArbTradeView = view;
            securityModel = new MvpInstrumentModel();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the view receives the list off the caller's thread. If
        /// the view is null, the list is fetched and then dropped.
        /// </summary>
        public async void InitEtfArbAllEtfList()
        {
            await Task.Run(() =>
            {
                List<AppEtfInstrumentData> stocks = securityModel.GetEtfInstruments();
                etfArbTradeView?.UpdateAllETFFiles(stocks.ToArray());
            });
        }

        public void Dispose()
        {
            securityModel.Dispose();
        }
    }
}
