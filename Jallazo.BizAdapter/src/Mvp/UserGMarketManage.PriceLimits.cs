/*
 * Turns a price-limit string into an upper and a lower price for one security. There are two
 * parallel methods: one looks the security up through PresenterHelper.FindSecurity, the other
 * through PresenterHelper.FindCreditSecurity, and otherwise they run the same steps. A type
 * character picks the form: 'b' fills only the upper price, 'c' only the lower, and 'd' reads two
 * values separated by '-'. Each value is either an absolute price or a percentage, which is turned
 * into a price from the security's previous close and rounded to its Digits. Failure comes back as
 * the returned string, which stays empty on success, and any price that could not be computed
 * stays at 0, so callers must check the string before using the out values.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        #region 企业行情限制相关方法
        /// <summary>
        /// Returns an empty string on success, or a Chinese error text built from prmKey or the
        /// input string. A type character other than 'b', 'c' or 'd' matches no case, so the result
        /// is an empty message with both prices at 0. Any exception inside the switch, such as a
        /// null lmtStr or a range string with no '-' separator, is caught and replaced by one
        /// generic message.
        /// </summary>
        private string CalcLimitUpandDownPrice(char cPriceLimitType, string prmKey, int index, string lmtStr, out double uptPrice, out double dwnPrice)
        {
            // Both outputs are set to 0 first so that every return path, including the catch path,
            // has them assigned. A branch that fails leaves its price at this 0.
            uptPrice = 0;
            dwnPrice = 0;
            // An empty errorMessage is the success signal. Each failing check overwrites it, so
            // when several checks fail in one call, the last message written is the one returned.
            string errorMessage = "";

            string value = lmtStr;
            try
            {
                // 'b' and 'c' each handle a single value and touch only their own output. 'd'
                // parses a pair and may write both outputs.
                switch (cPriceLimitType)
                {
                    case 'b'://上限
                        {
                            // A '%' anywhere picks the percentage path, but TrimEnd strips only
                            // trailing signs. Input such as "%5" therefore fails TryParse and gets
                            // the "幅度…无法识别" message.
                            if (value.Contains("%"))
                            {
                                double val;
                                // double.TryParse uses the current culture's number format, so the
                                // decimal separator it accepts depends on the running machine.
                                if (double.TryParse(value.TrimEnd('%'), out val))
                                {
                                    // The previous close and the decimal count both come from the
                                    // looked-up security. A null lookup stops the percentage path
                                    // with the not-found message.
                                    AppInstrumentData sec = PresenterHelper.FindSecurity(prmKey);
                                    if (sec != null)
                                    {
                                        double preClosePrice = sec.PreClosePrice;
                                        // The guard turns a missing (zero) or negative previous
                                        // close into an error instead of a zero or negative limit
                                        // price.
                                        if (preClosePrice > 0)
                                        {
                                            // Example: "5%" with a previous close of 10.00 and
                                            // Digits 2 gives (1 + 5/100) × 10.00 = 10.50, and
                                            // "-5%" would give 9.50. Math.Round with a digit count
                                            // rounds exact midpoints to even by default.
                                            uptPrice = Math.Round((1 + (double)val / 100) * preClosePrice, sec.Digits);
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                    }
                                }
                                else
                                {
                                    errorMessage = "区间价格幅度" + value + "无法识别";
                                }
                            }
                            else
                            {
                                // Without '%' the text is taken as an absolute price. It is not
                                // compared with the previous close or checked for sign.
                                double val;
                                if (double.TryParse(value, out val))
                                    uptPrice = val;
                                else
                                {
                                    errorMessage = "区间价格" + value + "无法识别";
                                }
                            }
                            break;
                        }
                    case 'c'://下限
                        {
                            // The lower limit uses the same formula and checks as the upper.
                            // Example: "-10%" with a previous close of 8.00 and Digits 2 gives (1
                            // - 0.10) × 8.00 = 7.20 in dwnPrice.
                            if (value.Contains("%"))
                            {
                                double val;
                                if (double.TryParse(value.TrimEnd('%'), out val))
                                {
                                    AppInstrumentData sec = PresenterHelper.FindSecurity(prmKey);
                                    if (sec != null)
                                    {
                                        double preClosePrice = sec.PreClosePrice;
                                        if (preClosePrice > 0)
                                        {
                                            // The percentage keeps its sign, so a positive figure
                                            // puts this lower price above the previous close.
                                            dwnPrice = Math.Round((1 + (double)val / 100) * preClosePrice, sec.Digits);
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                    }
                                }
                                else
                                {
                                    errorMessage = "区间价格幅度" + value + "无法识别";
                                }
                            }
                            else
                            {
                                // Absolute lower price, parsed the same way as the upper one; on
                                // failure dwnPrice stays 0.
                                double val;
                                if (double.TryParse(value, out val))
                                {
                                    dwnPrice = val;
                                }
                                else
                                {
                                    errorMessage = "区间价格" + value + "无法识别";
                                }

                            }
                            break;
                        }
                    case 'd'://区间上下限 -6.6%-6.6%/1-2/
                        {
                            //两个数据 一个是百分比一个是数字
                            if (value.Contains("%"))
                            {
                                // The number of '%' signs picks the layout. One sign means one
                                // percentage and one absolute price, two means both are
                                // percentages, and three or more fall to the final else.
                                int n =CountCharacter(value, '%');
                                if (n == 1)
                                {
                                    // A trailing '%' means the second value is the percentage and
                                    // the first is an absolute price.
                                    if (value.Substring(value.Length - 1).ToString().Equals("%"))//最后一位是符号%
                                    {
                                        // Leading minus signs are trimmed so that IndexOf finds
                                        // the separator rather than the sign of the first value.
                                        // If no separator remains, IndexOf returns -1, Substring
                                        // throws, and the catch turns that into the generic
                                        // message.
                                        string firststep = value.TrimStart('-');

                                        int charindex = firststep.IndexOf('-');
                                        string firstvalue = firststep.Substring(0, charindex);//开始值带符号

                                        // The sign removed above is restored. Example: "-1.5-3%"
                                        // trims to "1.5-3%", the separator is at index 3,
                                        // firstvalue is "1.5", and it becomes "-1.5" here.
                                        if (value.StartsWith("-"))//开始值是负数
                                        {
                                            firstvalue = "-" + firstvalue;
                                        }
                                        // The second value is everything after the first '-' that
                                        // follows the sign, so a negative percentage survives. For
                                        // example, "2--3%" gives secondvalue "-3%".
                                        string secondstep =value.TrimStart('-');
                                        int charsecondindex = secondstep.IndexOf('-');
                                        string secondvalue = secondstep.Substring(charsecondindex + 1);//结束值带符号
                                                                                                       //第二阶段数据就是百分比
                                        double secondroseval = 0;
                                        // Here the percentage is priced into dwnPrice. Example:
                                        // "9.5-6.6%" with a previous close of 10.00 and Digits 2
                                        // gives dwnPrice = round(1.066 × 10.00, 2) = 10.66, and
                                        // the "9.5" later goes to uptPrice.
                                        if (double.TryParse(secondvalue.TrimEnd('%'), out secondroseval))
                                        {
                                            AppInstrumentData sec = PresenterHelper.FindSecurity(prmKey);
                                            if (sec != null)
                                            {
                                                double preClosePrice = sec.PreClosePrice;
                                                if (preClosePrice > 0)
                                                {
                                                    dwnPrice = Math.Round((1 + (double)secondroseval / 100) * preClosePrice, sec.Digits);
                                                }
                                                else
                                                {
                                                    errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                                }
                                            }
                                            else
                                            {
                                                errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格幅度" + value + "无法识别";
                                        }

                                        // The absolute first value is parsed only when the
                                        // percentage step succeeded. A failure there therefore
                                        // leaves uptPrice at 0 as well.
                                        if (string.IsNullOrEmpty(errorMessage))
                                        {
                                            double firstval;
                                            if (double.TryParse(firstvalue, out firstval))
                                                uptPrice = firstval;
                                            else
                                            {
                                                errorMessage = "区间价格" + value + "无法识别";
                                            }
                                        }
                                    }
                                    else//第二阶段为数字
                                    {
                                        // The '%' is not last, so the first value is the
                                        // percentage and the second is absolute. firststep keeps
                                        // everything before the '%', including its sign.
                                        // secondstep skips the '%' and exactly one character after
                                        // it. Example: "-6.6%-12.3" gives firststep "-6.6" and
                                        // secondstep "12.3".
                                        string firststep = value.Remove(value.IndexOf('%'));
                                        string secondstep = value.Substring(value.IndexOf('%') + 2);

                                        double firstroseval = 0;
                                        if (double.TryParse(firststep, out firstroseval))
                                        {
                                            AppInstrumentData sec = PresenterHelper.FindSecurity(prmKey);
                                            if (sec != null)
                                            {
                                                double preClosePrice = sec.PreClosePrice;
                                                if (preClosePrice > 0)
                                                {
                                                    // Continuing the example with a previous close of
                                                    // 10.00 and Digits 2: uptPrice = round((1 - 0.066) ×
                                                    // 10.00, 2) = 9.34.
                                                    uptPrice = Math.Round((1 + (double)firstroseval / 100) * preClosePrice, sec.Digits);
                                                }
                                                else
                                                {
                                                    errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                                }
                                            }
                                            else
                                            {
                                                errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格幅度" + value + "无法识别";
                                        }

                                        // The absolute second value is read only if the percentage
                                        // step succeeded. For input like "5%-", secondstep is
                                        // empty, TryParse fails, and the range is rejected.
                                        if (string.IsNullOrEmpty(errorMessage))
                                        {

                                            double secondval;
                                            if (double.TryParse(secondstep, out secondval))
                                                dwnPrice = secondval;
                                            else
                                            {
                                                errorMessage = "区间价格" + value + "无法识别";
                                            }

                                        }
                                    }

                                }
                                else if (n == 2)
                                {

                                    // Both values are percentages. The first is priced into
                                    // uptPrice and the second into dwnPrice, using the same
                                    // sign-trim-and-restore split as above. Example: "-6.6%-6.6%"
                                    // trims to "6.6%-6.6%" with the separator at index 4.
                                    // firstvalue becomes "-6.6%" and secondstep "6.6%", so with a
                                    // close of 10.00 and Digits 2 the results are 9.34 and 10.66.
                                    string firststepspilt = value.TrimStart('-');

                                    int firstcharindex = firststepspilt.IndexOf('-');
                                    string firstvalue = firststepspilt.Substring(0, firstcharindex);//开始值带符号

                                    if (value.StartsWith("-"))//开始值是负数
                                    {
                                        firstvalue = "-" + firstvalue;
                                    }

                                    string secondstep = firststepspilt.Substring(firstcharindex + 1);//结束值带符号
                                                                                                     //两个阶段都是百分比
                                    double firstroseval = 0;
                                    if (double.TryParse(firstvalue.TrimEnd('%'), out firstroseval))
                                    {
                                        // Each half does its own lookup and previous-close check,
                                        // so a missing security yields the same message from both
                                        // halves.
                                        AppInstrumentData sec = PresenterHelper.FindSecurity(prmKey);
                                        if (sec != null)
                                        {
                                            double preClosePrice = sec.PreClosePrice;
                                            if (preClosePrice > 0)
                                            {
                                                uptPrice = Math.Round((1 + (double)firstroseval / 100) * preClosePrice, sec.Digits);
                                            }
                                            else
                                            {
                                                errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = "区间价格幅度" + value + "无法识别";
                                    }

                                    // The second half runs even when the first one failed. If both
                                    // fail, the returned message is the second one; if only the
                                    // second fails, uptPrice may be filled while dwnPrice stays 0.
                                    double secondroseval = 0;
                                    if (double.TryParse(secondstep.TrimEnd('%'), out secondroseval))
                                    {
                                        AppInstrumentData sec = PresenterHelper.FindSecurity(prmKey);
                                        if (sec != null)
                                        {
                                            double preClosePrice = sec.PreClosePrice;
                                            if (preClosePrice > 0)
                                            {
                                                dwnPrice = Math.Round((1 + (double)secondroseval / 100) * preClosePrice, sec.Digits);
                                            }
                                            else
                                            {
                                                errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = "区间价格幅度" + value + "无法识别";
                                    }
                                }
                                else
                                {
                                    // Three or more '%' signs cannot be split into two values and
                                    // are rejected here.
                                    errorMessage = "区间价格涨幅" + value + "无法识别";
                                }
                            }
                            else
                            {
                                // Without '%' both values are absolute prices. Two or more '-' are
                                // rejected before splitting, so a negative absolute price cannot
                                // be written in this form. The break leaves the switch and goes
                                // straight to the return.
                                int n = CountCharacter(value, '-');
                                if (n >= 2)
                                {
                                    errorMessage = "区间价格" + value + "无法识别";//不符合规范的区间上下限；
                                    break;
                                }
                                // Exactly one '-' gives two parts. No '-' gives one part and falls
                                // to the else message.
                                string[] arrstr = value.Split('-');
                                if (arrstr != null && arrstr.Length == 2)
                                {
                                    double secondval;
                                    // Here the second part is the upper price and the first part
                                    // is the lower price, the reverse of the percentage layouts
                                    // above. Example: "1-2" gives uptPrice 2 and dwnPrice 1.
                                    if (double.TryParse(arrstr[1], out secondval))
                                        uptPrice = secondval;
                                    else
                                    {
                                        errorMessage = "区间价格" + value + "无法识别";
                                    }

                                    double firstval;
                                    // Both parts are parsed independently. "-2" splits into "" and
                                    // "2", so uptPrice becomes 2 while the empty first part sets
                                    // the error message.
                                    if (double.TryParse(arrstr[0], out firstval))
                                        dwnPrice = firstval;
                                    else
                                    {
                                        errorMessage = "区间价格" + value + "无法识别";
                                    }
                                }
                                else
                                {
                                    errorMessage = "区间价格" + value + "无法识别";
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // The catch replaces any earlier message with one naming the key and the raw
                // input. Out values keep whatever was written before the throw.
                errorMessage = prmKey + "取区间价格发生错误" + lmtStr;
            }
            // Callers treat an empty string as success; any other text describes why the prices
            // are unusable.
            return errorMessage;
        }
        #endregion

        #region 融资融券企业自定义波动限制
        //融资融券企业自定义波动限制  此处代码必须和前面的一样 以后改只能两边一起改
        private string CalcCreditLimitUpandDownPrice(char cPriceLimitType, string prmKey, int index, string lmtStr, out double uptPrice, out double dwnPrice)
        {
            // Same contract as the method above: both prices start at 0 and are written only by a
            // branch that succeeds. The only difference is that the security comes from the credit
            // lookup.
            uptPrice = 0;
            dwnPrice = 0;
            // The message stays empty unless a check fails. A later failure overwrites an earlier
            // one.
            string errorMessage = "";

            string value = lmtStr;
            try
            {
                // Unknown type characters fall out of the switch with an empty message and both
                // prices at 0, exactly as in the non-credit version.
                switch (cPriceLimitType)
                {
                    case 'b'://上限
                        {
                            if (value.Contains("%"))
                            {
                                double val;
                                if (double.TryParse(value.TrimEnd('%'), out val))
                                {
                                    // The credit lookup supplies AppCreditSecurityData, whose
                                    // PreClosePrice and Digits feed the same formula. A null
                                    // result gives the not-found message.
                                    AppCreditSecurityData sec = PresenterHelper.FindCreditSecurity(prmKey);
                                    if (sec != null)
                                    {
                                        double preClosePrice = sec.PreClosePrice;
                                        if (preClosePrice > 0)
                                        {
                                            // Example: "3%" with a previous close of 20.00 and
                                            // Digits 2 gives (1 + 0.03) × 20.00 = 20.60.
                                            uptPrice = Math.Round((1 + (double)val / 100) * preClosePrice, sec.Digits);
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                    }
                                }
                                else
                                {
                                    errorMessage = "区间价格幅度" + value + "无法识别";
                                }
                            }
                            else
                            {
                                // An absolute upper price is taken as typed, with no reference to
                                // the credit security.
                                double val;
                                if (double.TryParse(value, out val))
                                    uptPrice = val;
                                else
                                {
                                    errorMessage = "区间价格" + value + "无法识别";
                                }
                            }
                            break;
                        }
                    case 'c'://下限
                        {
                            if (value.Contains("%"))
                            {
                                double val;
                                if (double.TryParse(value.TrimEnd('%'), out val))
                                {
                                    AppCreditSecurityData sec = PresenterHelper.FindCreditSecurity(prmKey);
                                    if (sec != null)
                                    {
                                        double preClosePrice = sec.PreClosePrice;
                                        if (preClosePrice > 0)
                                        {
                                            // Example: "-3%" with a previous close of 20.00 and
                                            // Digits 2 gives (1 - 0.03) × 20.00 = 19.40 in
                                            // dwnPrice.
                                            dwnPrice = Math.Round((1 + (double)val / 100) * preClosePrice, sec.Digits);
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                    }
                                }
                                else
                                {
                                    errorMessage = "区间价格幅度" + value + "无法识别";
                                }
                            }
                            else
                            {
                                double val;
                                if (double.TryParse(value, out val))
                                {
                                    dwnPrice = val;
                                }
                                else
                                {
                                    errorMessage = "区间价格" + value + "无法识别";
                                }

                            }
                            break;
                        }
                    case 'd'://区间上下限 -6.6%-6.6%/1-2/
                        {
                            //两个数据 一个是百分比一个是数字
                            if (value.Contains("%"))
                            {
                                // The '%' count selects the same three range layouts as the
                                // non-credit method: one percentage, two percentages, or
                                // rejection.
                                int n = CountCharacter(value, '%');
                                if (n == 1)
                                {
                                    // With a trailing '%', the first value is absolute and goes to
                                    // uptPrice, and the percentage goes to dwnPrice.
                                    if (value.Substring(value.Length - 1).ToString().Equals("%"))//最后一位是符号%
                                    {
                                        // The leading sign is trimmed only to locate the
                                        // separator. A string without a separator makes Substring
                                        // throw, and the catch handles it.
                                        string firststep = value.TrimStart('-');

                                        int charindex = firststep.IndexOf('-');
                                        string firstvalue = firststep.Substring(0, charindex);//开始值带符号

                                        if (value.StartsWith("-"))//开始值是负数
                                        {
                                            firstvalue = "-" + firstvalue;
                                        }
                                        // For "-2-4%" the trimmed text is "2-4%", so firstvalue
                                        // becomes "-2" after the sign is restored and secondvalue
                                        // is "4%".
                                        string secondstep = value.TrimStart('-');
                                        int charsecondindex = secondstep.IndexOf('-');
                                        string secondvalue = secondstep.Substring(charsecondindex + 1);//结束值带符号
                                                                                                       //第二阶段数据就是百分比
                                        double secondroseval = 0;
                                        if (double.TryParse(secondvalue.TrimEnd('%'), out secondroseval))
                                        {
                                            AppCreditSecurityData sec = PresenterHelper.FindCreditSecurity(prmKey);
                                            if (sec != null)
                                            {
                                                double preClosePrice = sec.PreClosePrice;
                                                if (preClosePrice > 0)
                                                {
                                                    // Continuing that example with a previous close of
                                                    // 20.00 and Digits 2: dwnPrice = round(1.04 × 20.00,
                                                    // 2) = 20.80, and uptPrice becomes -2 below.
                                                    dwnPrice = Math.Round((1 + (double)secondroseval / 100) * preClosePrice, sec.Digits);
                                                }
                                                else
                                                {
                                                    errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                                }
                                            }
                                            else
                                            {
                                                errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格幅度" + value + "无法识别";
                                        }

                                        // The absolute first value is parsed only after the
                                        // percentage half succeeded.
                                        if (string.IsNullOrEmpty(errorMessage))
                                        {
                                            double firstval;
                                            if (double.TryParse(firstvalue, out firstval))
                                                uptPrice = firstval;
                                            else
                                            {
                                                errorMessage = "区间价格" + value + "无法识别";
                                            }
                                        }
                                    }
                                    else//第二阶段为数字
                                    {
                                        // The leading percentage keeps its own sign in firststep.
                                        // The absolute value starts two characters after the '%',
                                        // past the separator.
                                        string firststep = value.Remove(value.IndexOf('%'));
                                        string secondstep = value.Substring(value.IndexOf('%') + 2);

                                        double firstroseval = 0;
                                        if (double.TryParse(firststep, out firstroseval))
                                        {
                                            AppCreditSecurityData sec = PresenterHelper.FindCreditSecurity(prmKey);
                                            if (sec != null)
                                            {
                                                double preClosePrice = sec.PreClosePrice;
                                                if (preClosePrice > 0)
                                                {
                                                    // Example: "2%-19" with a previous close of 20.00
                                                    // and Digits 2 gives uptPrice = round(1.02 × 20.00,
                                                    // 2) = 20.40, and 19 goes to dwnPrice.
                                                    uptPrice = Math.Round((1 + (double)firstroseval / 100) * preClosePrice, sec.Digits);
                                                }
                                                else
                                                {
                                                    errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                                }
                                            }
                                            else
                                            {
                                                errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格幅度" + value + "无法识别";
                                        }

                                        if (string.IsNullOrEmpty(errorMessage))
                                        {

                                            double secondval;
                                            if (double.TryParse(secondstep, out secondval))
                                                dwnPrice = secondval;
                                            else
                                            {
                                                errorMessage = "区间价格" + value + "无法识别";
                                            }

                                        }
                                    }

                                }
                                else if (n == 2)
                                {

                                    // Two percentages: the first is priced into uptPrice and the
                                    // second into dwnPrice. Each half does its own lookup, so both
                                    // halves use the same previous close.
                                    string firststepspilt = value.TrimStart('-');

                                    int firstcharindex = firststepspilt.IndexOf('-');
                                    string firstvalue = firststepspilt.Substring(0, firstcharindex);//开始值带符号

                                    // The sign of the first percentage is restored after the
                                    // separator search, as in the other layouts.
                                    if (value.StartsWith("-"))//开始值是负数
                                    {
                                        firstvalue = "-" + firstvalue;
                                    }

                                    string secondstep = firststepspilt.Substring(firstcharindex + 1);//结束值带符号
                                                                                                     //两个阶段都是百分比
                                    double firstroseval = 0;
                                    if (double.TryParse(firstvalue.TrimEnd('%'), out firstroseval))
                                    {
                                        AppCreditSecurityData sec = PresenterHelper.FindCreditSecurity(prmKey);
                                        if (sec != null)
                                        {
                                            double preClosePrice = sec.PreClosePrice;
                                            if (preClosePrice > 0)
                                            {
                                                uptPrice = Math.Round((1 + (double)firstroseval / 100) * preClosePrice, sec.Digits);
                                            }
                                            else
                                            {
                                                errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = "区间价格幅度" + value + "无法识别";
                                    }

                                    // The second percentage is still attempted after a first-half
                                    // failure. If both fail, the returned message comes from this
                                    // half.
                                    double secondroseval = 0;
                                    if (double.TryParse(secondstep.TrimEnd('%'), out secondroseval))
                                    {
                                        AppCreditSecurityData sec = PresenterHelper.FindCreditSecurity(prmKey);
                                        if (sec != null)
                                        {
                                            double preClosePrice = sec.PreClosePrice;
                                            if (preClosePrice > 0)
                                            {
                                                dwnPrice = Math.Round((1 + (double)secondroseval / 100) * preClosePrice, sec.Digits);
                                            }
                                            else
                                            {
                                                errorMessage = "区间价格涨幅获取异常,未获取到到" + prmKey + "股票的昨收盘价";
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = "区间价格涨幅获取异常,未找到" + prmKey + "股票";
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = "区间价格幅度" + value + "无法识别";
                                    }
                                }
                                else
                                {
                                    errorMessage = "区间价格涨幅" + value + "无法识别";
                                }
                            }
                            else
                            {
                                // Absolute range: one '-' is required. Two or more are rejected
                                // and break out of the switch, so signed absolute prices are not
                                // accepted in this form.
                                int n = CountCharacter(value, '-');
                                if (n >= 2)
                                {
                                    errorMessage = "区间价格" + value + "无法识别";//不符合规范的区间上下限；
                                    break;
                                }
                                // Split yields two parts only for a single '-'. Any other count
                                // was already rejected above or falls to the else message.
                                string[] arrstr = value.Split('-');
                                if (arrstr != null && arrstr.Length == 2)
                                {
                                    double secondval;
                                    if (double.TryParse(arrstr[1], out secondval))
                                        uptPrice = secondval;
                                    else
                                    {
                                        errorMessage = "区间价格" + value + "无法识别";
                                    }

                                    double firstval;
                                    // The first part is the lower price and the second is the
                                    // upper, so "10-12" gives dwnPrice 10 and uptPrice 12.
                                    if (double.TryParse(arrstr[0], out firstval))
                                        dwnPrice = firstval;
                                    else
                                    {
                                        errorMessage = "区间价格" + value + "无法识别";
                                    }
                                }
                                else
                                {
                                    errorMessage = "区间价格" + value + "无法识别";
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Any exception, for example from a null lmtStr or a missing separator, is
                // reported with the key and the raw input.
                errorMessage = prmKey + "取区间价格发生错误" + lmtStr;
            }
            // An empty result means both requested prices were computed; anything else is the text
            // of the last failed check or of the catch.
            return errorMessage;
        }
        #endregion
    }
}
