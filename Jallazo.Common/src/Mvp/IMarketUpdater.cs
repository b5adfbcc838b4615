/*
 * Publishes market changes as events: CTP, Tora and option quotes, real-time IOPV, and two
 * parameterless calculation-result signals. It also answers direct queries for quotes, IOPV, quote
 * lists per asset type and CQC ETF calculation results. An event keeps each attached handler
 * reachable, so subscribers should detach their handlers when they are done.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMarketUpdater
    {
        event OnMarketDataUpdated OnCtpMarketUpdated;

        event OnMarketDataUpdated OnToraMarketUpdated;

        event OnMarketDataUpdated OnOptionMarketUpdated;

        /// <summary>
        /// Uses the standard EventHandler&lt;ETFIOPVEventArgs&gt; pattern, unlike the three quote
        /// events above, which use the OnMarketDataUpdated delegate.
        /// </summary>
        event EventHandler<ETFIOPVEventArgs> OnRealTimeIOPVUpdated;
        /// <summary>
        /// CQCETF计算结果更新回调-天软
        /// </summary>
        event EventHandler OnCQCETFCalcUpdated;
        /// <summary>
        /// CQCETF计算结果更新回调-分钟
        /// </summary>
        event EventHandler OnCQCMinETFCalcUpdated;

        bool NeedSubscribeMarket(AppInstrumentData data);

        /// <summary>
        /// isLongtermMd is optional and defaults to true, so a caller must pass false explicitly to
        /// change it.
        /// </summary>
        AppMarketData GetMarketByInst(String securityId, bool isCtp, bool isLongtermMd = true);

        /// <summary>
        /// 获取基金IOPV
        /// </summary>
        /// <param name="securityID">基金代码</param>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
       AppSKETFIOPV GetRealTimeIOPV(string securityID, string exchangeID);

        /// <summary>
        /// 根据资产类型获取市场数据
        /// </summary>
        /// <param name="assetType"></param>
        /// <returns></returns>
      List<AppMarketData> GetMarketByAsset(Int32 assetType);

        /// <summary>
        /// 获取CQC改进ETF计算结果
        /// </summary>
        /// <returns></returns>
        Dictionary<String, JxETFCalculationData> CQCETFCalcData();
    }
}
