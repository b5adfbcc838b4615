/*
 * Turns a price-interval text into an upper and a lower price for one security. The two private
 * methods here do the same work and differ only in the lookup they use:
 * PresenterHelper.FindSecurity for one, PresenterHelper.FindCreditSecurity for the other. A type
 * character picks the form: 'b' sets the upper price only, 'c' the lower only, and 'd' both. Each
 * side is either an absolute price or a percentage of the security's previous close, rounded to
 * the security's Digits. Results go to two out parameters that start at zero. An empty returned
 * string means success; any other string is a message naming the text or key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow;
using Jallazo.Cache;
using Jallazo.Cache.Base;
using Jallazo.Cache.Compove;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 所有关于客户盯盘控制的类型
    /// </summary>
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 获取套利区间价格
        /// </summary>
        /// <param name="prmKey"></param>
        /// <param name="uptPrice"></param>
        /// <param name="dwnPrice"></param>
        /// <returns></returns>
        /// <remarks>
        /// 当上下区间价格都为零的时候就正常返回
        /// </remarks>
        private string CalcLimitUpandDownPrice(char cPriceLimitType, string prmKey, int index, string lmtStr,
            out double uptPrice, out double dwnPrice)
        {
            // Both outputs start at zero, so a side that is never set keeps 0. That covers the
            // other side of 'b' or 'c', a side that failed, and an unknown type character. Callers
            // must test the returned string, not the prices.
            uptPrice = 0;
            dwnPrice = 0;
            // Stays empty on success. Every failure overwrites it with a message, so when several
            // checks fail, the last message wins.
            string ret = "";
            string strPrice = lmtStr;
            // Any exception in parsing, Substring or Math.Round lands in the catch below. A null
            // lmtStr, for example, throws at the first Contains call and still returns a message.
            try
            {
                // A type character other than 'b', 'c' or 'd' matches no case: the method returns
                // an empty string and both prices stay 0.
                switch (cPriceLimitType)
                {
                    case 'b': //纯上区间价格
                        // A '%' anywhere in the text selects the percentage-of-previous-close
                        // reading; otherwise the text is taken as an absolute price.
                        if (strPrice.Contains("%") == true)
                        {
                            double dbTmp;
                            // TrimEnd removes only trailing '%' signs, so "5%" parses as 5. A '%'
                            // inside the text, as in "5%0", leaves text that fails to parse.
                            // TryParse follows the current culture's number format.
                            if (double.TryParse(strPrice.TrimEnd('%'), out dbTmp))
                            {
                                // The security is looked up only after the percentage has parsed.
                                // A null result gives the not-found message and leaves uptPrice at
                                // 0.
                                var security = PresenterHelper.FindSecurity(prmKey);
                                if (security != null)
                                {
                                    var preClose = security.PreClosePrice;
                                    // A previous close of zero or below counts as missing and
                                    // produces a message rather than a price.
                                    if (preClose > 0)
                                    {
                                        // Example: "5%" with a previous close of 10.00 and Digits
                                        // 2 gives (1 + 0.05) * 10.00 = 10.50. "-3%" gives 9.70.
                                        // Math.Round with a digit count rounds midpoints to even
                                        // by default.
                                        uptPrice = Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                    }
                                    else
                                    {
                                        ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                }
                            }
                            else
                            {
                                ret = "区间价格幅度" + strPrice + "无法识别";
                            }
                        }
                        else
                        {
                            double dbTmp;
                            // An absolute price is taken as is, with no rounding, no lookup and no
                            // range check. It works even for a key with no security, and zero or
                            // negative values are accepted.
                            if (double.TryParse(strPrice, out dbTmp))
                                uptPrice = dbTmp;
                            else
                            {
                                ret = "区间价格" + strPrice + "无法识别";
                            }
                        }
                        break;
                    // Mirrors 'b' but writes dwnPrice. The percentage is still applied as 1 +
                    // p/100, so a price below the close needs a minus sign: "-5%" on 10.00 gives
                    // 9.50, while "5%" gives 10.50.
                    case 'c': //纯下区间价格
                        if (strPrice.Contains("%") == true)
                        {
                            double dbTmp;
                            if (double.TryParse(strPrice.TrimEnd('%'), out dbTmp))
                            {
                                var security = PresenterHelper.FindSecurity(prmKey);
                                if (security != null)
                                {
                                    var preClose = security.PreClosePrice;
                                    if (preClose > 0)
                                    {
                                        dwnPrice = Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                    }
                                    else
                                    {
                                        ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                }
                            }
                            else
                            {
                                ret = "区间价格幅度" + strPrice + "无法识别";
                            }
                        }
                        else
                        {
                            double dbTmp;
                            // A plain number becomes the lower price unchanged.
                            if (double.TryParse(strPrice, out dbTmp))
                                dwnPrice = dbTmp;
                            else
                            {
                                ret = "区间价格" + strPrice + "无法识别";
                            }
                        }
                        break;
                    // Two-sided text has three accepted shapes. In the two percentage shapes the
                    // upper side comes first. In the plain absolute shape ("lower-upper") the
                    // lower side comes first.
                    case 'd': //上下区间价格
                        if (strPrice.Contains("%") == true)
                        {
                            // The number of '%' signs, as returned by CountCharacter, picks the
                            // shape: one, two, or anything else, which is rejected below.
                            var perCount = CountCharacter(strPrice, '%');
                            if (perCount == 1)
                            {
                                // A single '%' at the very end means "absolute upper - percentage
                                // lower".
                                if (strPrice.Substring(strPrice.Length - 1).Equals("%"))
                                {
                                    // Trace for "10.5-3%": str is the same text, ichk is 4, and
                                    // str1 becomes "10.5". If no '-' follows the leading ones,
                                    // ichk is -1, Substring throws, and the catch returns the
                                    // general error message.
                                    var str = strPrice.TrimStart('-');
                                    int ichk = str.IndexOf('-');
                                    var str1 = strPrice.Substring(0, ichk);
                                    if (strPrice.StartsWith("-"))
                                    {
                                        str1 = "-" + str1;
                                    }
                                    var str2 = str.TrimStart('-');
                                    var ichk1 = str2.IndexOf('-');
                                    // str3 is everything after the first '-' in str2. So "10.5-3%"
                                    // gives "3%", and "10.5--3%" gives "-3%", a 3% drop.
                                    var str3 = str2.Substring(ichk1 + 1);
                                    double dbTmp;
                                    // The percentage side is computed first. With a previous close
                                    // of 10.00 and Digits 2, "10.5-3%" gives dwnPrice 10.30 and
                                    // "10.5--3%" gives 9.70. Nothing checks that the lower price
                                    // is below the upper one.
                                    if (double.TryParse(str3.TrimEnd('%'), out dbTmp))
                                    {
                                        var security = PresenterHelper.FindSecurity(prmKey);
                                        if (security != null)
                                        {
                                            var preClose = security.PreClosePrice;
                                            if (preClose > 0)
                                            {
                                                dwnPrice = Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                            }
                                            else
                                            {
                                                ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                            }
                                        }
                                        else
                                        {
                                            ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                        }
                                    }
                                    else
                                    {
                                        ret = "区间价格幅度" + strPrice + "无法识别";
                                    }
                                    // The absolute upper side is read only when the percentage
                                    // side succeeded. Any earlier failure leaves uptPrice at 0 and
                                    // keeps the first message.
                                    if (string.IsNullOrEmpty(ret))
                                    {
                                        double dbTmp1;
                                        if (double.TryParse(str1, out dbTmp1))
                                        {
                                            uptPrice = dbTmp1;
                                        }
                                        else
                                        {
                                            ret = "区间价格" + strPrice + "无法识别";
                                        }
                                    }
                                }
                                else
                                {
                                    // A single '%' that is not last means "percentage upper -
                                    // absolute lower". str1 is the text before '%'. str2 skips the
                                    // '%' and exactly one separator character, so "5%-9.8" splits
                                    // into "5" and "9.8".
                                    var str1 = strPrice.Remove(strPrice.IndexOf('%'));
                                    var str2 = strPrice.Substring(strPrice.IndexOf('%') + 2);
                                    double dbTmp;
                                    // With a previous close of 10.00, "5%-9.8" gives uptPrice
                                    // 10.50, and then dwnPrice 9.8 unrounded. Text like "5%x"
                                    // leaves str2 empty, which fails to parse and returns a
                                    // message instead of throwing.
                                    if (double.TryParse(str1, out dbTmp))
                                    {
                                        var security = PresenterHelper.FindSecurity(prmKey);
                                        if (security != null)
                                        {
                                            var preClose = security.PreClosePrice;
                                            if (preClose > 0)
                                            {
                                                uptPrice = Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                            }
                                            else
                                            {
                                                ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                            }
                                        }
                                        else
                                        {
                                            ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                        }
                                    }
                                    else
                                    {
                                        ret = "区间价格幅度" + strPrice + "无法识别";
                                    }
                                    // As in the other one-'%' shape, the absolute side is parsed
                                    // only after the percentage side has succeeded.
                                    if (string.IsNullOrEmpty(ret))
                                    {
                                        double dbTmp1;
                                        if (double.TryParse(str2, out dbTmp1))
                                            dwnPrice = dbTmp1;
                                        else
                                        {
                                            ret = "区间价格" + strPrice + "无法识别";
                                        }
                                    }
                                }
                            }
                            else if (perCount == 2)
                            {
                                // Both sides are percentages. The text is split at the first '-'
                                // after any leading minus signs, and one leading '-' is put back
                                // on the first side. "5%--3%" gives "5%" and "-3%"; "-2%--5%"
                                // gives "-2%" and "-5%". Text with no inner '-' makes ichk -1, and
                                // Substring throws into the catch.
                                var str = strPrice.TrimStart('-');
                                int ichk = str.IndexOf('-');
                                var str1 = str.Substring(0, ichk);
                                if (strPrice.StartsWith("-"))
                                {
                                    str1 = "-" + str1;
                                }
                                var str2 = str.Substring(ichk + 1);

                                double dbTmp;

                                // Each side is parsed on its own here. A side that does not parse
                                // is reported as unrecognised, as are a missing security or a
                                // missing previous close.
                                if (double.TryParse(str1.TrimEnd('%'), out dbTmp))
                                {
                                    // Each side repeats the lookup, so both use the same previous
                                    // close and digits. With a close of 10.00, "5%--3%" gives
                                    // uptPrice 10.50 and dwnPrice 9.70.
                                    var security = PresenterHelper.FindSecurity(prmKey);
                                    if (security != null)
                                    {
                                        var preClose = security.PreClosePrice;
                                        if (preClose > 0)
                                        {
                                            uptPrice = Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                        }
                                        else
                                        {
                                            ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                        }
                                    }
                                    else
                                    {
                                        ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格幅度" + strPrice + "无法识别";
                                }
                                // dbTmp is reused for the second side. Because both sides always
                                // run, a failure on the lower side overwrites any message from the
                                // upper side.
                                if (double.TryParse(str2.TrimEnd('%'), out dbTmp))
                                {
                                    var security = PresenterHelper.FindSecurity(prmKey);
                                    if (security != null)
                                    {
                                        var preClose = security.PreClosePrice;
                                        if (preClose > 0)
                                        {
                                            dwnPrice = Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                        }
                                        else
                                        {
                                            ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                        }
                                    }
                                    else
                                    {
                                        ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格幅度" + strPrice + "无法识别";
                                }
                            }
                            else
                            {
                                // Reached when the text has three or more '%' signs.
                                ret = "区间价格涨幅" + strPrice + "无法识别";
                            }
                        }
                        else
                        {
                            // Plain two-sided text must hold at most one '-', which is the
                            // separator between the lower and upper prices.
                            var charCount = CountCharacter(strPrice, '-');
                            // Two or more '-' signs are rejected, so a negative absolute price
                            // cannot be written in this shape. "-1-2" returns a message.
                            if (charCount >= 2)
                            {
                                ret = "区间价格" + strPrice + "无法识别";
                            }
                            else
                            {
                                // If there is no '-' at all, Split gives one element and the
                                // text is reported as unrecognised.
                                var strUptDwnPriceTmp = strPrice.Split('-');
                                if (strUptDwnPriceTmp != null && strUptDwnPriceTmp.Length == 2)
                                {
                                    double dbTmp;
                                    // Element 1 becomes the upper price and element 0 the lower:
                                    // "9.5-10.5" gives dwnPrice 9.5 and uptPrice 10.5. "-10.5"
                                    // splits into "" and "10.5"; the empty lower side fails and
                                    // returns a message, but uptPrice keeps 10.5.
                                    if (double.TryParse(strUptDwnPriceTmp[1], out dbTmp))
                                        uptPrice = dbTmp;
                                    else
                                    {
                                        ret = "区间价格" + strPrice + "无法识别";
                                    }
                                    // The lower side is parsed even when the upper side failed, so
                                    // each failed side writes the same message.
                                    if (double.TryParse(strUptDwnPriceTmp[0], out dbTmp))
                                        dwnPrice = dbTmp;
                                    else
                                    {
                                        ret = "区间价格" + strPrice + "无法识别";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格" + strPrice + "无法识别";
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception itself is dropped. Only the key and the text reach the caller. Out
                // values keep whatever was assigned before the throw.
                ret = prmKey + "取区间价格发生错误" + strPrice;
            }
            // Empty means every requested side was set. Any other text is the last message written
            // on the way.
            return ret;
        }

        /// <summary>
        /// 获取信用账户的套利区间
        /// </summary>
        /// <param name="prmKey"></param>
        /// <param name="uptPrice"></param>
        /// <param name="dwnPrice"></param>
        /// <returns></returns>
        private string CalcCreditLimitUpandDownPrice(char cPriceLimitType, string prmKey, int index, string lmtStr, out double uptPrice, out double dwnPrice)
        {
            // Same contract and text shapes as CalcLimitUpandDownPrice. The only difference is
            // that percentages are resolved through PresenterHelper.FindCreditSecurity, whose
            // AppCreditSecurityData supplies PreClosePrice and Digits.
            uptPrice = 0;
            dwnPrice = 0;
            string ret = "";
            string strPrice = lmtStr;
            // Exceptions, including a null lmtStr failing at Contains, end in the catch at the
            // bottom and become a message.
            try
            {
                // Unknown type characters fall through, returning an empty string with both prices
                // at 0.
                switch (cPriceLimitType)
                {
                    case 'b': //纯上区间价格
                        if (strPrice.Contains("%") == true)
                        {
                            double dbTmp;
                            // Only trailing '%' signs are trimmed before parsing. "2%" becomes 2,
                            // then 1.02 times the credit security's previous close.
                            if (double.TryParse(strPrice.TrimEnd('%'), out dbTmp))
                            {
                                // A key that the credit lookup cannot resolve gets the not-found
                                // message, even if the other lookup might know it.
                                AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(prmKey);
                                if (security != null)
                                {
                                    var preClose = security.PreClosePrice;
                                    if (preClose > 0)
                                    {
                                        // Example: "2%" with a close of 25.00 and Digits 2 gives
                                        // 25.50.
                                        uptPrice = System.Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                    }
                                    else
                                    {
                                        ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                }
                            }
                            else
                            {
                                ret = "区间价格幅度" + strPrice + "无法识别";
                            }
                        }
                        else
                        {
                            double dbTmp;
                            // An absolute upper price skips the credit lookup entirely, so it
                            // succeeds for any key.
                            if (double.TryParse(strPrice, out dbTmp))
                                uptPrice = dbTmp;
                            else
                            {
                                ret = "区间价格" + strPrice + "无法识别";
                            }
                        }
                        break;
                    // Like 'b' but writes dwnPrice. "-2%" on a close of 25.00 gives 24.50.
                    case 'c': //纯下区间价格
                        if (strPrice.Contains("%") == true)
                        {
                            double dbTmp;
                            if (double.TryParse(strPrice.TrimEnd('%'), out dbTmp))
                            {
                                AppCreditSecurityData security =
                                    PresenterHelper.FindCreditSecurity(prmKey);

                                if (security != null)
                                {
                                    var preClose = security.PreClosePrice;
                                    if (preClose > 0)
                                    {
                                        dwnPrice = System.Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                    }
                                    else
                                    {
                                        ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                }
                            }
                            else
                            {
                                ret = "区间价格幅度" + strPrice + "无法识别";
                            }
                        }
                        else
                        {
                            double dbTmp;
                            // A plain number is the lower price, used unrounded.
                            if (double.TryParse(strPrice, out dbTmp))
                                dwnPrice = dbTmp;
                            else
                            {
                                ret = "区间价格" + strPrice + "无法识别";
                            }
                        }
                        break;
                    // Same three two-sided shapes as in CalcLimitUpandDownPrice: "upper-lower%",
                    // "upper%-lower" and "lower%-upper%"-free "lower-upper" for plain numbers.
                    case 'd': //上下区间价格
                        if (strPrice.Contains("%") == true)
                        {
                            var perCount = CountCharacter(strPrice, '%');
                            if (perCount == 1)
                            {
                                // A trailing '%' means an absolute upper followed by a percentage
                                // lower. "26-2%" on a close of 25.00 gives dwnPrice 25.50 and
                                // uptPrice 26.
                                if (strPrice.Substring(strPrice.Length - 1).Equals("%"))
                                {
                                    var str = strPrice.TrimStart('-');
                                    int ichk = str.IndexOf('-');
                                    var str1 = strPrice.Substring(0, ichk);
                                    if (strPrice.StartsWith("-"))
                                    {
                                        str1 = "-" + str1;
                                    }
                                    var str2 = str.TrimStart('-');
                                    var ichk1 = str2.IndexOf('-');
                                    var str3 = str2.Substring(ichk1 + 1);
                                    double dbTmp;
                                    // The percentage side is evaluated first. Its failure message
                                    // blocks the absolute side below.
                                    if (double.TryParse(str3.TrimEnd('%'), out dbTmp))
                                    {
                                        AppCreditSecurityData security =
                                            PresenterHelper.FindCreditSecurity(prmKey);
                                        if (security != null)
                                        {
                                            var preClose = security.PreClosePrice;
                                            if (preClose > 0)
                                            {
                                                dwnPrice = System.Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                            }
                                            else
                                            {
                                                ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                            }
                                        }
                                        else
                                        {
                                            ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                        }
                                    }
                                    else
                                    {
                                        ret = "区间价格幅度" + strPrice + "无法识别";
                                    }
                                    // The absolute upper side is read only if the percentage side
                                    // left no message.
                                    if (string.IsNullOrEmpty(ret))
                                    {
                                        double dbTmp1;
                                        if (double.TryParse(str1, out dbTmp1))
                                        {
                                            uptPrice = dbTmp1;
                                        }
                                        else
                                        {
                                            ret = "区间价格" + strPrice + "无法识别";
                                        }
                                    }
                                }
                                else
                                {
                                    // '%' before the end means a percentage upper and then an
                                    // absolute lower, after skipping one separator character.
                                    // "4%-24" on 25.00 gives uptPrice 26.00 and dwnPrice 24.
                                    var str1 = strPrice.Remove(strPrice.IndexOf('%'));
                                    var str2 = strPrice.Substring(strPrice.IndexOf('%') + 2);
                                    double dbTmp;
                                    if (double.TryParse(str1, out dbTmp))
                                    {
                                        AppCreditSecurityData security =
                                            PresenterHelper.FindCreditSecurity(prmKey);
                                        if (security != null)
                                        {
                                            var preClose = security.PreClosePrice;
                                            if (preClose > 0)
                                            {
                                                uptPrice = System.Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                            }
                                            else
                                            {
                                                ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                            }
                                        }
                                        else
                                        {
                                            ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                        }
                                    }
                                    else
                                    {
                                        ret = "区间价格幅度" + strPrice + "无法识别";
                                    }
                                    // The lower absolute side runs only after the upper percentage
                                    // side succeeded.
                                    if (string.IsNullOrEmpty(ret))
                                    {
                                        double dbTmp1;
                                        if (double.TryParse(str2, out dbTmp1))
                                            dwnPrice = dbTmp1;
                                        else
                                        {
                                            ret = "区间价格" + strPrice + "无法识别";
                                        }
                                    }
                                }

                            }
                            else if (perCount == 2)
                            {
                                // Two percentages are split at the first '-' after the leading
                                // minus signs. "4%--2%" gives "4%" and "-2%", so on 25.00 uptPrice
                                // is 26.00 and dwnPrice is 24.50.
                                var str = strPrice.TrimStart('-');
                                int ichk = str.IndexOf('-');
                                var str1 = str.Substring(0, ichk);
                                if (strPrice.StartsWith("-"))
                                {
                                    str1 = "-" + str1;
                                }
                                var str2 = str.Substring(ichk + 1);

                                double dbTmp;

                                // A side that fails to parse here is reported as unrecognised,
                                // as are lookup and previous-close failures.
                                if (double.TryParse(str1.TrimEnd('%'), out dbTmp))
                                {
                                    AppCreditSecurityData security =
                                        PresenterHelper.FindCreditSecurity(prmKey);
                                    if (security != null)
                                    {
                                        var preClose = security.PreClosePrice;
                                        if (preClose > 0)
                                        {
                                            uptPrice = System.Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                        }
                                        else
                                        {
                                            ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                        }
                                    }
                                    else
                                    {
                                        ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格幅度" + strPrice + "无法识别";
                                }
                                // The lower side runs regardless of the upper result, so its
                                // message replaces any earlier one.
                                if (double.TryParse(str2.TrimEnd('%'), out dbTmp))
                                {
                                    AppCreditSecurityData security =
                                        PresenterHelper.FindCreditSecurity(prmKey);
                                    if (security != null)
                                    {
                                        var preClose = security.PreClosePrice;

                                        if (preClose > 0)
                                        {
                                            dwnPrice = System.Math.Round((1 + dbTmp / 100) * preClose, security.Digits);
                                        }
                                        else
                                        {
                                            ret = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                        }
                                    }
                                    else
                                    {
                                        ret = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格幅度" + strPrice + "无法识别";
                                }
                            }
                            else
                            {
                                // Three or more '%' signs are rejected here.
                                ret = "区间价格涨幅" + strPrice + "无法识别";
                            }
                        }
                        else
                        {
                            // Plain two-sided text allows at most one '-', so neither absolute
                            // price can be negative in this shape.
                            var charCount = CountCharacter(strPrice, '-');
                            if (charCount >= 2)
                            {
                                ret = "区间价格" + strPrice + "无法识别";
                            }
                            else
                            {
                                // With one '-', Split yields the lower price before it and the
                                // upper after it. With none, it yields one element, which is
                                // rejected.
                                var strUptDwnPriceTmp = strPrice.Split('-');
                                if (strUptDwnPriceTmp != null && strUptDwnPriceTmp.Length == 2)
                                {
                                    double dbTmp;
                                    // "24-26" gives uptPrice 26 and dwnPrice 24. Each side fails
                                    // on its own and writes the same message.
                                    if (double.TryParse(strUptDwnPriceTmp[1], out dbTmp))
                                        uptPrice = dbTmp;
                                    else
                                    {
                                        ret = "区间价格" + strPrice + "无法识别";
                                    }
                                    if (double.TryParse(strUptDwnPriceTmp[0], out dbTmp))
                                        dwnPrice = dbTmp;
                                    else
                                    {
                                        ret = "区间价格" + strPrice + "无法识别";
                                    }
                                }
                                else
                                {
                                    ret = "区间价格" + strPrice + "无法识别";
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a message carrying the key and the original text. Prices
                // assigned before the throw are kept.
                ret = prmKey + "取区间价格发生错误" + strPrice;
            }
            // An empty string tells the caller that the requested prices were all set.
            return ret;
        }

    }
}
