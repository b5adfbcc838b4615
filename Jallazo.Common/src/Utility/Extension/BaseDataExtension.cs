/*
 * Classifies base-data instruments and products by exchange code, and maps an instrument's
 * exchange to the one character the trader API expects. Futures membership is a lookup in a fixed
 * list. IsForOption reuses IsForFuture for futures options, so editing that list changes both
 * answers.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Utility.Extension
{
    /// <summary>
    /// 基础数据合约的分类: 期货交易所的合约为期货类; 期权为 ETF 期权 (沪深 8 位代码) 或期货期权 (代码带 C/P 与行权价)
    /// </summary>
    public static class BaseDataExtension
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so a null or lower-case exchangeId counts as
        /// non-futures.
        /// </summary>
        private static readonly string[] FutureExchanges = { "SHFE", "CFFEX", "DCE", "CZCE", "INE", "GFEX" };

        public static bool IsForFuture(this BaseData_instrument inst)
        {
            return FutureExchanges.Contains(inst.exchangeId);
        }

        public static bool IsForFuture(this BaseData_product product)
        {
            return FutureExchanges.Contains(product.exchangeId);
        }

        public static bool IsForOption(this BaseData_instrument inst)
        {
            // A null code becomes empty, which fails both patterns, so the result is false rather
            // than an exception.
            string id = inst.instrumentId ?? "";
            if (inst.exchangeId == "SSE" || inst.exchangeId == "SZSE")
                return Regex.IsMatch(id, @"^[19]\d{7}$");
            // Example: "m2409-C-3000" passes as letters, digits, dash, C, dash, strike, while
            // "IF2409" fails because it has no C/P and no strike.
            return inst.IsForFuture() && Regex.IsMatch(id, @"^[A-Za-z]+\d+-?[CP]-?\d+$");
        }

        /// <summary>TORA 交易所代码 (TTORATstpExchangeIDType): 沪 '1', 深 '2', 港 '3', 北 '4'; 期货 (assetType 1) 无代码, 为 '\0'</summary>
        public static char GetExchangeCh(this BaseData_instrument inst, int assetType)
        {
            if (assetType == 1) return '\0';
            switch (inst.exchangeId)
            {
                case "SSE": return '1';
                case "SZSE": return '2';
                case "HKEX": return '3';
                case "BSE": return '4';
                default: return '\0';
            }
        }
    }
}
