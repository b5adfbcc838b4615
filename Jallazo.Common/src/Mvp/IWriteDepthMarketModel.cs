using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Writes depth market data in batches.
    /// </summary>
    public interface IWriteDepthMarketModel
    {
        /// <summary>
        /// 写入CTP行情
        /// </summary>
        /// <param name="data"></param>
        void WriteCtpDepthMarket(List<AppMarketData> data);
        /// <summary>
        /// 写入Tora行情
        /// </summary>
        /// <param name="data"></param>
        void WriteToraDepthMarket(List<AppMarketData> data);
        /// <summary>
        /// 写入期权行情
        /// </summary>
        /// <param name="data"></param>
        void WriteOptionDepthMarket(List<AppMarketData> data);
        /// <summary>
        /// ETF indicative values.
        /// </summary>
        void WriteETFIOPV(List<AppSKETFIOPV> data);
        /// <summary>
        /// ETF calculation results.
        /// </summary>
        void WrCQCETFCalc(List<JxETFCalculationData> data);
        /// <summary>
        /// 写入CQCETF历史分钟T0数据
        /// </summary>
        /// <param name="data"></param>
        void WrCQCMinETFCalc(AppMinETFCalcData data, bool IsLast);
    }
}
