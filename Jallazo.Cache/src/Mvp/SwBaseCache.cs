/*
 * Keeps the most recently written base-data configuration and instrument table, and serves market
 * addresses, instrument names, previous trading day and empty market records built from
 * instruments. WriteSwBaseData is the only writer. Null arguments leave earlier values untouched,
 * and evtNtfyBasedataUpdated is raised on every call. Callers should check IsSwBaseCfgReady before
 * relying on the market address.
 */
using System.Security.Cryptography;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility.Extension;

namespace Jallazo.Cache.Mvp
{
    public class SwBaseCache : ISwBaseModel, IWriteSwBaseDataModel, ICacheClearer
    {
        #region  ISwBaseModel实现
        public event Jallazo.Common.Mvp.DlgOnNtfyBasedataUpdated evtNtfyBasedataUpdated;

        private SwBaseDataCfg swBaseDataCfg = null;
        private BaseData swBaseData = null;

        public SwBaseCache()
        {
        }

        public bool IsSwBaseCfgReady()
        {
            // Becomes true after the first WriteSwBaseData call with a non-null configuration and
            // stays true, since ClearCache resets nothing.
            return swBaseDataCfg != null;
        }

        public void ClearCache()
        {
        }

        /// <summary>
        /// Until a configuration is written, the outputs are an empty address and port -1, which
        /// callers can test for.
        /// </summary>
        public void GetSwMarketIp(out string ip, out int port)
        {
            ip = string.Empty;
            port = -1;
            if (swBaseDataCfg != null)
            {
                ip = this.swBaseDataCfg.SwMarketIp;
                port = swBaseDataCfg.SwMarketPort;
            }
        }

        public void GetSwMarketIp_NSight(out string ip, out int port)
        {
            ip = string.Empty;
            port = -1;
            if (swBaseDataCfg != null)
            {
                ip = this.swBaseDataCfg.SwMarketIp_NSight;
                port = swBaseDataCfg.SwMarketPort_NSight;
            }
        }

        public BaseData GetSwBaseData()
        {
            return this.swBaseData;
        }

        public AppMarketData GetEmptyMarketBySysCode(string sysCode)
        {
            // No null guard on swBaseData here, unlike GetInstrumentName, so this must not run
            // before base data is written.
            var bInst = this.swBaseData.t_instrument.Find(x => x.sysCode == sysCode);
            if (bInst != null)
            {
                AppMarketData ret = AppMarketData.Empty;
                ret.SecurityId = bInst.instrumentId;
                ret.SecurityName = bInst.instrumentName;
                // HKEX instruments are given exchange "SZSE"; for example an HKEX instrument
                // yields ExchangeId "SZSE" while an "SSE" one keeps "SSE".
                if (bInst.exchangeId == "HKEX")
                    ret.ExchangeId = "SZSE";
                else
                    ret.ExchangeId = bInst.exchangeId;

                // Future is checked before option, so 1 means future, 2 option and 0 anything
                // else; GetExchangeCh then receives this value.
                if (bInst.IsForFuture())
                {
                    ret.AssetType = 1;
                }
                else if (bInst.IsForOption())
                {
                    ret.AssetType = 2;
                }
                else
                {
                    ret.AssetType = 0;
                }

                ret.ExchangeChar = bInst.GetExchangeCh(ret.AssetType);
                return ret;
            }
            else
                return null;
        }

        public string GetInstrumentName(string instrumentId, string exchangeId)
        {
            // The ?. lets this run before base data arrives, in which case the id is returned as
            // the name.
            var bInst = this.swBaseData?.t_instrument.Find(x => (x.instrumentId == instrumentId) && (x.exchangeId == exchangeId));
            if (bInst != null)
            {
                return bInst.instrumentName;
            }
            return instrumentId;
        }
        #endregion

        #region IWriteSwBaseData接口实现
        public void WriteSwBaseData(SwBaseDataCfg cfg, BaseData swBasedata)
        {
            if (cfg != null)
                this.swBaseDataCfg = cfg;
            if (swBasedata != null)
                this.swBaseData = swBasedata;
            // Raised after both fields are updated, so handlers see the new values.
            this.evtNtfyBasedataUpdated?.Invoke();
        }

        public string GetPreTradingDay()
        {
            // Takes preTradingday from the first trading-day row; this needs loaded base data with
            // at least one row.
            return this.swBaseData.t_tradingday[0].preTradingday;
        }
        #endregion
    }
}
