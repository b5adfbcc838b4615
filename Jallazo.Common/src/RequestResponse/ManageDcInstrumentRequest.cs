/*
 * Instrument request pairing an S01 instrument, a future leg and a stock leg list. StockInstLeg is
 * readonly and the constructor allocates it, so its items can change but the list reference
 * cannot.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageDcInstrumentRequest: AppRequest
    {
        public ManageDcInstrumentRequest(AppWorkingFlowType wfType):base(wfType)
        {
            this.StockInstLeg = new List<S01SpotBasketItemData>();
        }

        public S01InstrumentData SkInstToOprt;

        public AppInstrumentData FutureInstLeg;

        // SK股票模板
        public readonly List<S01SpotBasketItemData> StockInstLeg;
    }
}
