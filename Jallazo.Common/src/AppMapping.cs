/*
 * Keeps one shared table that maps product identifier strings to Chinese display names. The table
 * is built the first time UserProductInfoMap is read and is then returned unchanged. Callers reach
 * it only through the static Instance.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Jallazo.Common
{
    /// <summary>
    /// UserProductInfo与显示名称对应表
    /// </summary>
    public sealed class AppMapping
    {
        /// <summary>
        /// Private, so Instance is the only AppMapping that can exist.
        /// </summary>
        private AppMapping()
        {
        }
        public static AppMapping Instance { get; } = new AppMapping();

        private Dictionary<string, string> userProductInfoMap;

        public Dictionary<string, string> UserProductInfoMap
        {
            get
            {
                // A null field means the table has not been built yet. The first read fills it,
                // and every later read returns that same dictionary object, so an entry a caller
                // adds or removes is seen by all later callers.
                if (userProductInfoMap == null)
                {
                    InitUserProductInfoMap();
                }
                return userProductInfoMap;
            }
        }

        private void InitUserProductInfoMap()
        {
            // Keys match case-sensitively, and a repeated key would throw ArgumentException on
            // first read. Several keys share one display name, e.g. "jallazo-pc" and "starpc".
            userProductInfoMap = new Dictionary<string, string>{
                { "jallazo-pc","极星"},
                { "jallazo","星途"},
                { "swserver","星途"},
                { "FixedStar","恒星"},
                { "TWAP","twap"},
                { "hxGT","如意星"},
                { "hxNT","正元星"},
                { "POV","POV"},
                { "hxFG","复股星"},
                { "hxJYA","剑鱼星"},
                { "hxLDX","雷达星"},
                { "hxSYX","矢元星"},
                { "hxFT","矢量星"},
                { "XeD","鑫e代"},
                { "KFATGO","卡方"},
                { "QMT","迅投"},
                { "JueJin","掘金"},
                { "GmCredit","掘金两融"},
                { "FTSTP","非凸"},
                { "HXKEAOBOF","皓兴"},
                { "hz_hft","熙厚"},
                { "chenxun","靖戈"},
                { "DeepT","深度秩序"},
                { "kungfu","功夫"},
                { "V","云图"},
                { "E065","同花顺"},
                { "DZH_PC","大智慧"},
                { "TDX","通达信"},
                { "starpc","极星"},
                { "qcvalueadd","增值服务" }
            };
        }
    }
}
