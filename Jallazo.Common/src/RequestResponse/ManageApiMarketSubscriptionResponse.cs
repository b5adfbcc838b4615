/*
 * Response carrying market data for a subscription flow: single CTP and Tora snapshots, lists of
 * CTP, Tora and option data, ETF IOPV entries, ETF calculation results, and a string-keyed map of
 * CQC ETF calculation data. The constructor sets only its own WorkingFlowType, and the base sets
 * ResponseTime. Every payload stays null until it is filled, so readers must check which one the
 * flow populated.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    public class ManageApiMarketSubscriptionResponse: AppResponse
    {
        public ManageApiMarketSubscriptionResponse(AppWorkingFlowType wfType)
        {
            this.WorkingFlowType = wfType;
        }

        public AppWorkingFlowType WorkingFlowType
        {
            get;
            set;
        }

        public AppMarketData CtpMarket
        {
            get;
            set;
        }

        public AppMarketData ToraMarket
        {
            get;
            set;
        }

        public List<AppMarketData> CtpMarketColl
        {
            get;
            set;
        }

        public List<AppMarketData> ToraMarketColl
        {
            get;
            set;
        }

        public List<AppMarketData> OptionMarketColl
        {
            get;
            set;
        }

        public List<AppSKETFIOPV> LastETFIOPV
        {
            get;
            set;
        }

        public bool IsLast
        {
            get;
            set;
        }

        public AppMinETFCalcData AppMinETFCalcData
        {
            get;
            set;
        }

        public Dictionary<string, JxETFCalculationData> CQCETFCalculationMap
        {
            get;
            set;
        }
    }
}
