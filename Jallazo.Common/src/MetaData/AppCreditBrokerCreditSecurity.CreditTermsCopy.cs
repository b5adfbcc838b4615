/*
 * Holds one row of broker credit terms for a security: whether it can serve as collateral and be
 * bought or sold on credit, its conversion and fee rates, its status and its white-list flag. A
 * row is built either from the trading API's broker credit-security struct or from one
 * ":#:"-separated text line. Both constructors resolve the exchange code into English and Chinese
 * descriptions once and cache them. The display properties and PrmKey read those cached values.
 * The string properties turn the integer flags into 否/是 and the rates into two-decimal percentages
 * for display.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using TSTP_CreditTraderApi;


namespace Jallazo.Common.MetaData
{
    public class AppCreditBrokerCreditSecurity : AbsMetaData
    {
       public char ExchangeID;
       public int bCollateral;
       public int bCreditSell;
       public int bCreditBuy;

        /// <summary>
        /// Supplies the base class's key from PrmKey, so two rows for the same security code on the
        /// same exchange produce the same key.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return PrmKey;
        }

        /// <summary>
        /// Returns text cached by a constructor and never recomputed. If the line constructor never
        /// sees field 1, it stays at its initial empty value.
        /// </summary>
        public string ExchangeIDStr =>_engExchange;
        public string ExchangeChn=>_chnExchange;


        public string SecurityID { get; set; }

       /// <summary>
       /// Unlike ExchangeIDStr, this looks up the HTML description on every read instead of using a
       /// cached value.
       /// </summary>
       public string SecurityIDTx =>SecurityID +"." + DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)ExchangeID);
       

        public string SecurityName { get; set; }

        

        /// <summary>
        /// Any nonzero flag reads as 是, not just 1. For example, bCollateral = 2 gives 是, and only
        /// 0 gives 否. The same rule applies to the two lines below and to IsWhiteListStr.
        /// </summary>
        public string CollateralBoolStr =>bCollateral == 0 ? "否" : "是";
       public string CreditSellBoolStr =>bCreditSell == 0 ? "否" : "是";
       public string CreditBuyBoolStr =>bCreditBuy == 0 ? "否" : "是";

        ///质押折算率
        public double conversionRate { get; set; }
        /// <summary>
        /// "P2" multiplies by 100 and keeps two decimals. A rate of 0.5 displays as 50.00 with a
        /// percent sign, placed according to the current culture.
        /// </summary>
        public string ConversionRate => conversionRate.ToString("P2");

        ///信用买入交易费用折算率
        public double creditBuyRate { get; set; }
        public string CreditBuyRate => creditBuyRate.ToString("P2");

        ///信用卖出交易费用折算率
        public double creditSellRate { get; set; }
        public string CreditSellRate =>creditSellRate.ToString("P2");

        ///证券融资融券业务状态
        public int SecurityCreditStatus { get; set; }
       public int IsWhiteList { get; set; }
       public string IsWhiteListStr=>IsWhiteList == 0 ? "否" : "是";
       public int MaxExtendNum { get; set; }

        /// <summary>
        /// New rows start selected.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// Built from the cached English exchange text. A security "600000" whose exchange
        /// description is X gets the key "600000.X".
        /// </summary>
        public string PrmKey => SecurityID + "." + ExchangeIDStr;

        public double InterestRate { get; set; }

        private string _engExchange ="";
        private string _chnExchange = "";

        /// <summary>
        /// Copies the API struct field by field. The exchange descriptions are looked up right
        /// after ExchangeID is set, because PrmKey and the display properties read only the cached
        /// strings.
        /// </summary>
        public AppCreditBrokerCreditSecurity(CTORATstpBrokerCreditSecurityField pField)
        {
            ///交易所代码
            this.ExchangeID = pField.ExchangeID;
            _engExchange= DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.ExchangeID);
            _chnExchange = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)this.ExchangeID);
            ///证券代码
            this.SecurityID = pField.SecurityID;

            ///是否可作为担保物
            bCollateral = pField.bCollateral;
            ///是否可信用卖出
            bCreditSell = pField.bCreditSell;

            ///是否可信用买入
            bCreditBuy = pField.bCreditBuy;

            ///质押折算率
            conversionRate = pField.ConversionRate;

            ///信用买入交易费用折算率
            creditBuyRate = pField.CreditBuyRate;

            ///信用卖出交易费用折算率
            creditSellRate = pField.CreditSellRate;

            //status
            SecurityCreditStatus = pField.SecurityCreditStatus;

            IsWhiteList = pField.IsWhiteList;

            MaxExtendNum = pField.MaxExtendNum;

        }

        /// <summary>
        /// Element 0 of the split is skipped, and elements 1 to 11 are handed to HandleLineField by
        /// position. A null or empty line, or one with no ":#:" separator, leaves every field at
        /// its default.
        /// </summary>
        public AppCreditBrokerCreditSecurity(string line)
        {
            if (string.IsNullOrEmpty(line)) return;
            var strArray = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            if (strArray.Length > 1)
            {
                for (int i = 1; i < strArray.Length; i++)
                {
                    HandleLineField(i, strArray[i].Trim());
                }
            }
        }



        /// <summary>
        /// Maps a 1-based position in the line to a field. Positions above 11 match no case and are
        /// ignored. A value that fails TryParse is stored as 0, because TryParse zeroes its out
        /// argument. Any exception thrown inside the switch is swallowed, keeping whatever fields
        /// were already set.
        /// </summary>
        private void HandleLineField(int id, string pValue)
        {
            try
            {
                switch (id)
                {
                    case 1:
                        int status;
                        int.TryParse(pValue, out status);
                       // The number is cast straight to a char, so the line carries the character
                       // code. For example, "49" becomes '1', and text that fails to parse becomes
                       // '\0'.
                       this.ExchangeID = (char)status;
                      
                        // The line path must refresh the cached descriptions here, as the struct
                        // constructor does, or ExchangeIDStr and PrmKey would stay empty.
                        _engExchange = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.ExchangeID);

                        _chnExchange = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)this.ExchangeID);

                       

                        break;

                    case 2:
                        SecurityID = pValue;
                        break;

                    case 3:
                        int i;
                        int.TryParse(pValue, out i);
                        bCollateral = i;
                        break;

                    case 4:
                        int s;
                        int.TryParse(pValue, out s);
                        bCreditSell = s;
                        break;

                    case 5:
                        int b;
                        int.TryParse(pValue, out b);
                        bCreditBuy = b;
                        break;

                    case 6:
                        double ucr;
                        double.TryParse(pValue, out ucr);
                        conversionRate = ucr;
                        break;

                    case 7:
                        double upls;
                        double.TryParse(pValue, out upls);
                        creditBuyRate = upls;
                        break;
                    case 8:
                        double uval;
                        double.TryParse(pValue, out uval);
                        creditSellRate = uval;
                        break;
                    case 9:
                        int nval;
                        int.TryParse(pValue, out nval);
                        SecurityCreditStatus = nval;
                       break;
                    case 10:
                        int mval;
                        int.TryParse(pValue, out mval);
                        IsWhiteList = mval;
                        break;
                    case 11:
                        int sval;
                        int.TryParse(pValue, out sval);
                        MaxExtendNum = sval;
                       break;
                }                
            }
            catch
            {
            }
        }

        
    }
}
