/*
 * Turns loosely typed rows, given as dictionaries from field name to value, into two flat records
 * of display strings: one with stock ratio and stock change fields, one with tracked index name
 * and index change fields. Each type's static FromJiSiLuCell walks the dictionary once and copies
 * every recognised key into the property of the same name. Every value becomes text: a null value
 * becomes "--", and some rate fields get a "%" suffix. Properties whose keys are absent stay null.
 * No state is shared between calls, so each call yields an independent record.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Class JiSiLu_cell_stockLof.
    /// </summary>
    public class JiSiLu_cell_stockLof
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        public string fund_id { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string fund_nm { get; set; }

        /// <summary>
        /// 现价
        /// </summary>
        public string price { get; set; }

        /// <summary>
        /// 涨幅%
        /// </summary>
        public string increase_rt { get; set; }

        /// <summary>
        /// 成交量
        /// </summary>
        public string volume { get; set; }

        /// <summary>
        /// 成交额
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 成交额增量
        /// </summary>
        public string amount_incr { get; set; }

        /// <summary>
        /// 换手率%
        /// </summary>
        public string turnover_rt { get; set; }

        /// <summary>
        /// 最新净值
        /// </summary>
        public string fund_nav { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public string nav_dt { get; set; }

        /// <summary>
        /// 估值
        /// </summary>
        public string estimate_value { get; set; }

        /// <summary>
        /// 溢价率%
        /// </summary>
        public string discount_rt { get; set; }

        /// <summary>
        /// 股票占比%
        /// </summary>
        public string stock_ratio { get; set; }

        /// <summary>
        /// 股票涨跌%
        /// </summary>
        public string stock_increase_rt { get; set; }

        /// <summary>
        /// 基金公司
        /// </summary>
        public string issuer_nm { get; set; }

        /// <summary>
        /// Froms the ji si lu cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <returns>JiSiLu_cell_stockLof.</returns>
        public static JiSiLu_cell_stockLof FromJiSiLuCell(Dictionary<string, object> cell)
        {
            // A null dictionary gives a null result rather than an empty record, so callers must
            // check for null before reading properties.
            if (cell == null)
            {
                return null;
            }
            var ret = new JiSiLu_cell_stockLof();
            foreach (var kvp in cell)
            {
                // "--" is the placeholder for a present key with a null value; it still passes
                // through the switch, so a null rate becomes "--%".
                var strVal = "--";
                if (kvp.Value != null)
                {
                    // Any non-null value is rendered with its own ToString, so numbers keep their
                    // default formatting: a boxed 1.25 becomes "1.25", and the rate cases below
                    // turn that into "1.25%".
                    strVal = kvp.Value.ToString();
                }
                // Keys are matched by exact, case-sensitive string comparison, so "Fund_Id" or
                // "fund_id " falls to the default case and is dropped. Iteration order does not
                // matter because each key sets only its own property.
                switch (kvp.Key)
                {
                    case "fund_id":
                        ret.fund_id = strVal.ToString();
                        break;
                    case "fund_nm":
                        ret.fund_nm = strVal.ToString();
                        break;
                    case "price":
                        ret.price = strVal.ToString();
                        break;
                    case "increase_rt":
                        // Only the rate fields get a "%" suffix; for example a value of -0.8 is
                        // stored as "-0.8%". The suffix is appended whatever the text is,
                        // including the "--" placeholder.
                        ret.increase_rt = strVal.ToString() + "%";
                        break;
                    case "volume":
                        ret.volume = strVal.ToString();
                        break;
                    case "amount":
                        ret.amount = strVal.ToString();
                        break;
                    case "amount_incr":
                        ret.amount_incr = strVal.ToString();
                        break;
                    case "turnover_rt":
                        // In this type the turnover rate is copied without a "%" suffix, unlike
                        // the index record's turnover rate.
                        ret.turnover_rt = strVal.ToString();
                        break;
                    case "fund_nav":
                        ret.fund_nav = strVal.ToString();
                        break;
                    case "nav_dt":
                        ret.nav_dt = strVal.ToString();
                        break;
                    case "estimate_value":
                        ret.estimate_value = strVal.ToString();
                        break;
                    case "discount_rt":
                        // The premium or discount rate gets the same "%" suffix as the other rate
                        // fields, e.g. 3.1 gives "3.1%".
                        ret.discount_rt = strVal.ToString() + "%";
                        break;
                    case "stock_ratio":
                        ret.stock_ratio = strVal.ToString() + "%";
                        break;
                    case "stock_increase_rt":
                        ret.stock_increase_rt = strVal.ToString() + "%";
                        break;
                    case "issuer_nm":
                        ret.issuer_nm = strVal.ToString();
                        break;
                    // Unrecognised keys are ignored without error, so extra columns in the source
                    // row do not affect the result.
                    default:
                        break;
                }
            }
            // The record is returned even when no key matched, in which case every property is
            // null.
            return ret;
        }
    }

    /// <summary>
    /// Class JiSiLu_cell_indexLof.
    /// </summary>
    public class JiSiLu_cell_indexLof
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        public string fund_id { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string fund_nm { get; set; }

        /// <summary>
        /// 现价
        /// </summary>
        public string price { get; set; }

        /// <summary>
        /// 涨幅%
        /// </summary>
        public string increase_rt { get; set; }

        /// <summary>
        /// 成交量
        /// </summary>
        public string volume { get; set; }

        /// <summary>
        /// 成交额
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 成交额增量
        /// </summary>
        public string amount_incr { get; set; }

        /// <summary>
        /// 换手率%
        /// </summary>
        public string turnover_rt { get; set; }

        /// <summary>
        /// 最新净值
        /// </summary>
        public string fund_nav { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public string nav_dt { get; set; }

        /// <summary>
        /// 估值
        /// </summary>
        public string estimate_value { get; set; }

        /// <summary>
        /// 溢价率%
        /// </summary>
        public string discount_rt { get; set; }

        /// <summary>
        /// 跟踪指数名称
        /// </summary>
        public string index_nm { get; set; }

        /// <summary>
        /// 跟踪指数涨幅%
        /// </summary>
        public string index_increase_rt { get; set; }

        /// <summary>
        /// 基金公司
        /// </summary>
        public string issuer_nm { get; set; }

        /// <summary>
        /// Froms the ji si lu cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <returns>JiSiLu_cell_indexLof.</returns>
        public static JiSiLu_cell_indexLof FromJiSiLuCell(Dictionary<string, object> cell)
        {
            // Same null contract as the stock variant: no dictionary, no record.
            if (cell == null)
            {
                return null;
            }
            var ret = new JiSiLu_cell_indexLof();
            foreach (var kvp in cell)
            {
                // A null value becomes "--", and for the rate fields below it becomes "--%".
                var strVal = "--";
                if (kvp.Value != null)
                {
                    strVal = kvp.Value.ToString();
                }
                // Only the fields of this type are mapped; stock_ratio and stock_increase_rt go to
                // the default case here, and index_nm and index_increase_rt do the same in the
                // stock variant.
                switch (kvp.Key)
                {
                    case "fund_id":
                        ret.fund_id = strVal.ToString();
                        break;
                    case "fund_nm":
                        ret.fund_nm = strVal.ToString();
                        break;
                    case "price":
                        ret.price = strVal.ToString();
                        break;
                    case "increase_rt":
                        ret.increase_rt = strVal.ToString() + "%";
                        break;
                    case "volume":
                        ret.volume = strVal.ToString();
                        break;
                    case "amount":
                        ret.amount = strVal.ToString();
                        break;
                    case "amount_incr":
                        ret.amount_incr = strVal.ToString();
                        break;
                    case "turnover_rt":
                        // In this type the turnover rate gets a "%" suffix, so 2.5 is stored as
                        // "2.5%"; the stock record stores the same input as "2.5".
                        ret.turnover_rt = strVal.ToString() + "%";
                        break;
                    case "fund_nav":
                        ret.fund_nav = strVal.ToString();
                        break;
                    case "nav_dt":
                        ret.nav_dt = strVal.ToString();
                        break;
                    case "estimate_value":
                        ret.estimate_value = strVal.ToString();
                        break;
                    case "discount_rt":
                        ret.discount_rt = strVal.ToString() + "%";
                        break;
                    case "index_nm":
                        ret.index_nm = strVal.ToString();
                        break;
                    case "index_increase_rt":
                        // The tracked index change is suffixed like the fund's own change, e.g.
                        // 0.42 becomes "0.42%".
                        ret.index_increase_rt = strVal.ToString() + "%";
                        break;
                    case "issuer_nm":
                        ret.issuer_nm = strVal.ToString();
                        break;
                    default:
                        break;
                }
            }
            // Properties whose keys never appeared in the dictionary remain null, not "--".
            return ret;
        }
    }
}
