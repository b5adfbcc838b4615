/*
 * Holds one row of broker credit-security data: exchange, security code, the collateral,
 * short-sell and margin-buy flags, three rates, credit status, whitelist flag and extension limit.
 * It is filled either from a CTORATstpBrokerCreditSecurityField or from a text line whose
 * ':#:'-separated parts are mapped by position through HandleLineField. Both paths look up the
 * exchange's English and Chinese descriptions once and cache them in _engExchange and
 * _chnExchange. Those cached strings back ExchangeIDStr, ExchangeChn and the primary key. The *Str
 * and capitalised rate properties turn the raw integer flags and fractional rates into display
 * text.
 */
using System;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 标的证券.
    /// </summary>
    public class AppCreditBrokerCreditSecurity : Jallazo.Common.Mvp.AbsMetaData
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// 交易所
        /// </summary>
        public char ExchangeID;

        /// <summary>
        /// Returns the English exchange description cached at construction; it stays empty when no
        /// constructor reached the exchange field, e.g. for a line with fewer than two parts.
        /// </summary>
        public string ExchangeIDStr { get { return _engExchange; } }

        /// <summary>
        /// Chinese counterpart of ExchangeIDStr, cached the same way and equally unaffected by
        /// later changes to ExchangeID.
        /// </summary>
        public string ExchangeChn { get { return _chnExchange; } }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 证券代码（带后缀）
        /// 用于显示
        /// </summary>
        public string SecurityIDTx { get { return SecurityID + "." + Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)ExchangeID); } }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 统一授信担保标的
        /// </summary>
        public int bCollateral;

        /// <summary>
        /// 统一授信担保标的
        /// </summary>
        public string CollateralBoolStr
        {
            get
            {
                // Any non-zero value, including a negative one, reads as 是; only 0 reads as 否.
                if (bCollateral == 0)
                    return "否";
                else
                    return "是";
            }
        }

        /// <summary>
        /// 是否融券标的
        /// </summary>
        public int bCreditSell;

        /// <summary>
        /// 是否融券标的
        /// </summary>
        public string CreditSellBoolStr
        {
            get
            {
                // Same rule as CollateralBoolStr: only 0 gives 否, every other value gives 是.
                if (bCreditSell == 0)
                    return "否";
                else
                    return "是";
            }
        }

        /// <summary>
        /// 是否融资标的
        /// </summary>
        public int bCreditBuy;

        /// <summary>
        /// 是否融资标的
        /// </summary>
        public string CreditBuyBoolStr
        {
            get
            {
                // Same zero/non-zero rule as the other flag texts.
                if (bCreditBuy == 0)
                    return "否";
                else
                    return "是";
            }
        }

        /// <summary>
        /// 折算率
        /// </summary>
        public double conversionRate { get; set; }

        /// <summary>
        /// 折算率
        /// </summary>
        public string ConversionRate { get { return conversionRate.ToString("P2"); } }

        /// <summary>
        /// 融资保证金比例
        /// </summary>
        public double creditBuyRate { get; set; }

        /// <summary>
        /// 融资保证金比例
        /// </summary>
        public string CreditBuyRate { get { return creditBuyRate.ToString("P2"); } }

        /// <summary>
        /// 融券保证金比例
        /// </summary>
        public double creditSellRate { get; set; }

        /// <summary>
        /// 融券保证金比例
        /// </summary>
        public string CreditSellRate { get { return creditSellRate.ToString("P2"); } }

        /// <summary>
        /// 证券融资融券状态
        /// </summary>
        public int SecurityCreditStatus { get; set; }

        /// <summary>
        /// 是否是白名单股票
        /// </summary>
        public int IsWhiteList { get; set; }
        /// <summary>
        /// Uses the same zero/non-zero rule as the flag texts above.
        /// </summary>
        public string IsWhiteListStr { get { return IsWhiteList == 0 ? "否" : "是"; } }

        /// <summary>
        /// 最大可展期次数
        /// </summary>
        public int MaxExtendNum { get; set; }




        /// <summary>
        /// Written only by the constructors and never by an ExchangeID setter, so changing
        /// ExchangeID afterwards leaves ExchangeIDStr, ExchangeChn and PrmKey unchanged.
        /// </summary>
        private string _engExchange = "";
        private string _chnExchange = "";

        /// <summary>
        /// Gives the base class the same key as PrmKey, the security code plus the English exchange
        /// text, so the same code on two exchanges yields two keys.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return PrmKey;
        }
        /// <summary>
        /// 主键
        /// </summary>
        public string PrmKey { get { return SecurityID + "." + ExchangeIDStr; } }

        /// <summary>
        /// Set by neither constructor, so it stays 0 unless a caller assigns it.
        /// </summary>
        public double InterestRate { get; set; }

        /// <summary>
        /// Copies the API struct field by field; SecurityName, InterestRate and IsSelected are not
        /// taken from it.
        /// </summary>
        public AppCreditBrokerCreditSecurity(TSTP_CreditTraderApi.CTORATstpBrokerCreditSecurityField pField)
        {
            ExchangeID = pField.ExchangeID;
            // The char is cast to the exchange enum to look up its description, so this must
            // follow the ExchangeID assignment above.
            _engExchange = Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
            _chnExchange = Utility.DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID);
            SecurityID = pField.SecurityID;
            bCollateral = pField.bCollateral;
            bCreditSell = pField.bCreditSell;
            bCreditBuy = pField.bCreditBuy;
            // Rates are stored as fractions as received; the P2 display properties scale by 100,
            // so 0.5 shows as 50.00 with the culture's percent sign.
            conversionRate = pField.ConversionRate;
            creditBuyRate = pField.CreditBuyRate;
            creditSellRate = pField.CreditSellRate;
            SecurityCreditStatus = pField.SecurityCreditStatus;
            IsWhiteList = pField.IsWhiteList;
            MaxExtendNum = pField.MaxExtendNum;

        }

        /// <summary>
        /// Builds from a ':#:'-separated line: part 0 is skipped and part i goes to HandleLineField
        /// as field number i. A null, empty or single-part line leaves every member at its default.
        /// </summary>
        public AppCreditBrokerCreditSecurity(string line)
        {
            if (string.IsNullOrEmpty(line)) return;
            string[] mos = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            if (mos.Length <= 1) return;

            for (int i = 1; i < mos.Length; i++)
            {
                // Each part is trimmed, so spaces around a separator do not reach the parsers.
                HandleLineField(i, mos[i].Trim());
            }
        }

        /// <summary>
        /// Maps field numbers 1 to 11 onto members, and higher numbers are ignored. Any exception
        /// is caught and discarded, so the loop in the constructor still handles the remaining
        /// parts.
        /// </summary>
        private void HandleLineField(int id, string pValue)
        {
            try
            {
                switch (id)
                {
                    case 1:
                        {
                            int val;
                            // The part holds the character code as a number, e.g. '49' becomes the
                            // char '1'; text that does not parse gives 0 and so char 0.
                            int.TryParse(pValue, out val);
                            ExchangeID = (char)val;
                            _engExchange = Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
                            _chnExchange = Utility.DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID);
                            break;
                        }
                    case 2: SecurityID = pValue; break;
                    case 3:
                        {
                            int val;
                            // Flag text that does not parse yields 0, which the display properties
                            // show as 否.
                            int.TryParse(pValue, out val);
                            bCollateral = val;
                            break;
                        }
                    case 4:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            bCreditSell = val;
                            break;
                        }
                    case 5:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            bCreditBuy = val;
                            break;
                        }
                    case 6:
                        {
                            double val;
                            // Rate text that does not parse yields 0.0, shown as 0.00 percent.
                            double.TryParse(pValue, out val);
                            conversionRate = val;
                            break;
                        }
                    case 7:
                        {
                            double val;
                            double.TryParse(pValue, out val);
                            creditBuyRate = val;
                            break;
                        }
                    case 8:
                        {
                            double val;
                            double.TryParse(pValue, out val);
                            creditSellRate = val;
                            break;
                        }
                    case 9:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            SecurityCreditStatus = val;
                            break;
                        }
                    case 10:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            IsWhiteList = val;
                            break;
                        }
                    case 11:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MaxExtendNum = val;
                            break;
                        }
                }
            }
            catch { }
        }
    }
}
