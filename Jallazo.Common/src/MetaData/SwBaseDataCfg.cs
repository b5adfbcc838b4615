/*
 * Holds the base data settings: a main and a backup base data address, and the version, address
 * and path of the last zip. It also holds two market server address and port pairs, one of them
 * for NSight.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>基础数据配置 (nativ\swBaseDataCfg.json)</summary>
    public class SwBaseDataCfg
    {
        public string SwBaseDataUrl { get; set; }
        public string SWBaseDataUrlBack { get; set; }
        public int LastZipVersion { get; set; }
        public string LastZipUrl { get; set; }
        public string LastZipPath { get; set; }
        public string SwMarketIp { get; set; }
        public int SwMarketPort { get; set; }
        public string SwMarketIp_NSight { get; set; }
        public int SwMarketPort_NSight { get; set; }
    }
}
