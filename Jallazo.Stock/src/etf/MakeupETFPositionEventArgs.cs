/*
 * Event arguments carrying one ETF instrument record and an array of basket records.
 */
using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Stock.etf
{
    public class MakeupETFPositionEventArgs : EventArgs
    {
        public AppEtfInstrumentData TargetETFFile;

        public AppEtfBasketData[] ETFBasket;
    }
}
