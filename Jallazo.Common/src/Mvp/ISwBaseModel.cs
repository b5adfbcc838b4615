/*
 * Model contract for base configuration: a readiness check, base data, the previous trading day,
 * an empty market by system code, and an event raised when base data updates.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface ISwBaseModel
    {
        event DlgOnNtfyBasedataUpdated evtNtfyBasedataUpdated;
        //基础配置是否就绪
        bool IsSwBaseCfgReady();
        /// <summary>
        /// The market address comes back through two out parameters, not a return value.
        /// </summary>
        void GetSwMarketIp(out string ip, out int port);
        BaseData GetSwBaseData();
        //前一交易日
        string GetPreTradingDay();

        /// <summary>
        /// 根据系统代码获取空行情
        /// </summary>
        /// <returns></returns>
        AppMarketData GetEmptyMarketBySysCode(string sysCode);
    }
}
