/*
 * Keeps two parallel static arrays of underlying codes and display names, where index i of one
 * matches index i of the other. It offers lookups by code and a builder of zero-filled statistic
 * rows in array order. Each lookup is a linear, exact scan that returns the first match.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>权证交易统计口径下的标的代码与名称。</summary>
    public static class OptionTradeSmyUnderlying
    {
        /// <summary>与现有权证产品统计呈现框架一致的 9 个标的代码（顺序须与 <see cref="Names"/> 对应）。</summary>
        public static readonly string[] Codes = {
            "510050", "510300", "510500", "588000", "588080", "159901", "159915", "159919", "159922"
        };

        /// <summary>与 <see cref="Codes"/> 一一对应的显示名称。</summary>
        public static readonly string[] Names = {
            "沪50ETF", "沪300ETF", "沪500ETF", "沪科创50", "沪科创板50",
            "深159901", "深159915", "深300ETF", "深159922"
        };

        /// <summary>
        /// 按标的代码取显示用中文名称；无法匹配时原样返回。
        /// </summary>
        /// <returns>非空 <c>code</c> 在 <see cref="Codes"/> 命中时返回对应名称；为空原样返回。</returns>
        public static string GetDisplayName(string code)
        {
            // Returns null or empty input unchanged, including null itself.
            if (string.IsNullOrEmpty(code))
                return code;
            for (int i = 0; i < Codes.Length; i++)
            {
                // The == operator compares ordinally and exactly, so "510050 " with a trailing
                // space does not match and comes back as is.
                if (Codes[i] == code)
                    return Names[i];
            }
            return code;
        }

        /// <summary>
        /// 在标的代码表中定位下标。
        /// </summary>
        /// <returns>命中返回 0..8；未命中或 null/空为 -1。</returns>
        public static int IndexOf(string code)
        {
            if (string.IsNullOrEmpty(code))
                return -1;
            for (int i = 0; i < Codes.Length; i++)
            {
                if (Codes[i] == code)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// 按标的代码表生成空的统计行（成交量为 0，持仓比为 "-"）。
        /// </summary>
        public static List<OptionTradeSmyProductItem> CreateEmptyProductRows()
        {
            // The list's capacity is set to Codes.Length. Rows follow array order, so row i lines
            // up with IndexOf returning i.
            var rows = new List<OptionTradeSmyProductItem>(Codes.Length);
            for (int i = 0; i < Codes.Length; i++)
            {
                rows.Add(new OptionTradeSmyProductItem
                {
                    UnderlyingCode = Codes[i],
                    UnderlyingName = Names[i],
                    TradeVolume = 0,
                    TradePosRatio = "-"
                });
            }
            return rows;
        }
    }
}
