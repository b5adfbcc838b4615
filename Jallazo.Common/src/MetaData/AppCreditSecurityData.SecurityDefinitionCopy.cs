/*
 * Describes one tradable security: its exchange, product and security-type codes, trading units,
 * order volume bounds, price tick and price limits, plus a status bitmask. It is built either from
 * the trading API's security struct or from one ":#:"-separated text line. The many Is* members
 * classify the security by comparing ExchangeID, ProductID or SecurityType with fixed characters,
 * or by testing bits of Status. PreClosePrice, the Ex limit prices and Digits combine into derived
 * prices: Digits comes from PriceTick, and both the pre-close fallback and the ±10% limits are
 * rounded to it.
 */
namespace Jallazo.Common.MetaData
{
    using Microsoft.SqlServer.Server;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.Utility;
    using Jallazo.Common4;
    using System;
    using TSTP_CreditTraderApi;

    public class AppCreditSecurityData
    {
        /// <summary>
        /// Backing field for PreClosePrice. Both constructors write it, and the getter may
        /// overwrite it.
        /// </summary>
        private double preClosePrice;
        /// <summary>
        /// Bitmask: bits 8, 16 and 32 are tested by AllowMarketOrder, and bits 8 and 16 by IsST.
        /// </summary>
        public long Status;

        /// <summary>
        /// Same "SecurityID.exchange" format as the PrmKey of the other credit metadata classes, so
        /// the strings match across them.
        /// </summary>
        public string PrmKey =>SecurityID + "."+ ExchangeIDStr;
        public string LkDisplayMember => SecurityID + "-" + SecurityName;
        /// <summary>
        /// The leading newline pushes the text onto a second line when the grid auto-sizes row
        /// height.
        /// </summary>
        public string LkDisplayMemberN => "\n" + SecurityID + "-" + SecurityName;//使用 列高度自动换行 动态化

        /// <summary>
        /// Maps ExchangeID '1' to .SH, '2' to .SZ, '3' to .HK and '4' to .BJ. Any other code
        /// returns the bare SecurityID.
        /// </summary>
        public string SysCode
        {
            get
            {
                if(ExchangeID == '1') return SecurityID + ".SH";
                else if(ExchangeID == '2') return SecurityID + ".SZ";
                else if(ExchangeID == '3') return SecurityID + ".HK";
                else if(ExchangeID == '4') return SecurityID + ".BJ";
                else return SecurityID;
            }
        }

        public string LkDisplayMemberWithAbbr { get; set; }

        public string TradingDay { get; set; }

        /// <summary>
        /// Setting this directly does not refresh ExchangeIDStr or ExchangeIDChn; only the
        /// constructors and line field 2 compute them.
        /// </summary>
        public char ExchangeID { get; set; }

        public string ExchangeIDStr=> _engExchange;

        public string ExchangeIDChn=> _chnExchange;

        public string SecurityID { get; set; }

        public string SecurityName { get; set; }

        public string ShortSecurityName { get; set; }

        public char MarketID { get; set; }

        public char ProductID { get; set; }

        public char SecurityType { get; set; }

        public char CurrencyID { get; set; }

        public char OrderUnit { get; set; }

        public int BuyTradingUnit { get; set; }

        public int SellTradingUnit { get; set; }

        public int MarketBuyTradingUnit { get; set; }

        public int MarketSellTradingUnit { get; set; }

        public int FixBuyTradingUnit { get; set; }

        public int FixSellTradingUnit { get; set; }

        public int MaxMarketOrderBuyVolume { get; set; }

        public int MinMarketOrderBuyVolume { get; set; }

        public int MaxLimitOrderBuyVolume { get; set; }

        public int MinLimitOrderBuyVolume { get; set; }

        public int MaxFixOrderBuyVolume { get; set; }

        public int MinFixOrderBuyVolume { get; set; }

        public int MaxMarketOrderSellVolume { get; set; }

        public int MinMarketOrderSellVolume { get; set; }

        public int MaxLimitOrderSellVolume { get; set; }

        public int MinLimitOrderSellVolume { get; set; }

        public int MaxFixOrderSellVolume { get; set; }

        public int MinFixOrderSellVolume { get; set; }

        public int VolumeMultiple { get; set; }

        public double PriceTick { get; set; }

        public char PositionType { get; set; }

        public double ParValue { get; set; }

        public double BondInterest { get; set; }

        public double ConversionRate { get; set; }

        public double TotalEquity { get; set; }

        public double CirculationEquity { get; set; }

        public int SecurityProperty { get; set; }

        public bool bPriceLimit { get; set; }

        /// <summary>
        /// Falls back to the midpoint of the limit prices when the stored value is zero or
        /// negative, and writes the result back into the field. For example, limits 11.00 and 9.00
        /// with Digits 2 give 10.00. If both limits are also 0 the result stays 0, and the fallback
        /// runs again on every read.
        /// </summary>
        public double PreClosePrice
        {
            get
            {
                if (this.preClosePrice <= 0.0)
                {
                    this.preClosePrice = Math.Round((this.UpperLimitPrice + this.LowerLimitPrice) / 2.0, Digits);
                }

                return this.preClosePrice;
            }
        }

        public double UpperLimitPrice { get; set; }

        /// <summary>
        /// With bPriceLimit set this returns the stored upper limit. Otherwise it returns 110% of
        /// PreClosePrice, rounded to Digits: 10.00 becomes 11.00. It therefore also triggers the
        /// midpoint fallback when no pre-close price was loaded.
        /// </summary>
        public double UpperLimitPriceEx
        {
            get
            {
                if (this.bPriceLimit)
                {
                    return this.UpperLimitPrice;
                }
                else
                {
                    return Math.Round(this.PreClosePrice * 1.1, Digits);
                }
            }
        }

        public double LowerLimitPrice { get; set; }

        /// <summary>
        /// Mirror of UpperLimitPriceEx using 90%: a pre-close of 10.00 gives 9.00 when bPriceLimit
        /// is false.
        /// </summary>
        public double LowerLimitPriceEx
        {
            get
            {
                if (this.bPriceLimit)
                {
                    return this.LowerLimitPrice;
                }
                else
                {
                    return Math.Round(this.PreClosePrice * 0.9, Digits);
                }
            }
        }

        public bool IsSSE()
        {
            return this.ExchangeID == '1';
        }

        public bool IsBSE()
        {
            return this.ExchangeID == '4';
        }    

        /// <summary>
        /// True for ProductID '4', 'a', '6' or 'c'. This is a wider set than IsBond, which covers
        /// only '4' and 'a'.
        /// </summary>
        public bool IsSpecialUnit()  {
            return this.ProductID == '4' || this.ProductID == 'a' || this.ProductID == '6' || this.ProductID == 'c';
        }

        public bool IsProductStock()
        {
            if(this.ProductID == '1' || this.ProductID == '7') return true;
            return false;
        }

        public bool IsSHBond()
        {
            if(this.ProductID == '4') return true;
            return false;
        }

        public bool IsSZBond()
        {
            if(this.ProductID == 'a') return true;
            return false;
        }

        public bool IsEtf()
        {
            if(this.ProductID == '3' || this.ProductID == '9') return true;
            return false;
        }

        /// <summary>
        /// Market orders are refused when any of bits 8, 16 or 32 is set in Status, or when the
        /// security is a bond. For example, Status 24 returns false, and Status 4 returns true for
        /// a non-bond.
        /// </summary>
        public bool AllowMarketOrder()
        {
            if((Status & 8L) > 0L) return false;
            if((Status & 16L) > 0L) return false;
            if ((Status & 32L) > 0L) return false;

            if (IsBond()) return false;

            return true;
         }

        /// <summary>
        /// The result always equals bPriceLimit: when it is false, both the ProductID '4' branch
        /// and the final return give false.
        /// </summary>
        public bool IsLimitPrice()
       {
            if(!bPriceLimit)
            {
                 if (this.ProductID == '4')
                {
                     return false;
                 }            
             }
            return bPriceLimit;
       }

        /// <summary>
        /// Returns 1 for ProductID '1', '7' or 'i', 2 for '3' or '9', 3 for the bond codes '4' or
        /// 'a', and 0 otherwise. 'i' counts here but not in IsProductStock.
        /// </summary>
        public int GetProductId()
        {
            if(ProductID == '1' || ProductID == '7' || ProductID == 'i') return 1;
            if(ProductID == '3' || ProductID == '9') return 2; // ETF

            if(IsBond()) return 3; //债券

            return 0; 
        }

        public bool IsBond()
        {
            if(ProductID == '4' || ProductID == 'a') return true; 
            return false;
        }
        /// <summary>
        /// Decided by ProductID 'd', 'e' or 'f', whereas SysCode picks the .HK suffix from
        /// ExchangeID '3'. The two tests are independent.
        /// </summary>
        public bool IsHK
        {
            get
            {
                if(ProductID == 'd' || ProductID == 'e' || ProductID == 'f') return true;
                return false;
            }
        }

        public bool IsSZSE
        {
            get
            {
                if(this.ExchangeID == '2' ) return true;
                return false;
            }
        }

        public bool IsSHOrSZ
        {
            get
            {
                if(this.IsSSE() || this.IsSZSE) return true;
                return false;
             }
        }

        /// <summary>
        /// Checks SecurityType 'I' on any exchange. IsSZCY additionally requires ExchangeID '2' and
        /// also accepts 'Q'.
        /// </summary>
        public bool IsCYB
        {
            get
            {
                if(SecurityType == 'I') return true;
                return false;
             }
        }

        /// <summary>
        /// Requires ExchangeID '1' and SecurityType '*' or '-'.
        /// </summary>
        public bool IsSHKC
        {
            get
            {
                if (this.ExchangeID == '1' && (this.SecurityType == '*' || this.SecurityType == '-')) return true;
                return false;
             }
        }


        public bool IsSZCY
        {
            get
            {
                if(this.ExchangeID == '2' && (this.SecurityType == 'Q' || this.SecurityType == 'I')) return true;
                return false;
             }
        }

        public bool IsKCOrCY
        {
            get
            {
                if(this.IsSHKC || this.IsSZCY) return true;
                return false;
            }
        }

        /// <summary>
        /// True when bit 8 or 16 of Status is set. Every security for which this is true is also
        /// refused by AllowMarketOrder.
        /// </summary>
        public bool IsST()
        {
            if((Status & 8L) > 0L || (Status & 16L) > 0L) return true;
            return false;
        }

        /// <summary>
        /// Decided only by SecurityType: 'i', 'G', 'J' or '7'.
        /// </summary>
        public bool IsBondConversion()
        {
            if(SecurityType == 'i' || SecurityType == 'G' || SecurityType == 'J' || SecurityType == '7') return true;
            return false;
        }


        private string _engExchange = "";
        private string _chnExchange = "";

        /// <summary>
        /// SecurityName comes from the struct's short name, and ShortSecurityName is left unset.
        /// The buy and sell units come from the limit-order units, so the market and fix unit and
        /// volume properties stay 0. The pre-close price goes into the backing field, so a zero
        /// value there still gets the midpoint fallback on read.
        /// </summary>
        public AppCreditSecurityData(CTORATstpSecurityField pField)
        {
            this.ExchangeID = pField.ExchangeID;
            this._engExchange = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.ExchangeID);
            this._chnExchange = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)this.ExchangeID);
            this.SecurityID = pField.SecurityID;
            this.SecurityName=pField.ShortSecurityName;
            this.MarketID = pField.MarketID;
            this.ProductID = pField.ProductID;
            this.SecurityType = pField.SecurityType;
            this.OrderUnit = pField.OrderUnit;
            this.BuyTradingUnit = pField.LimitBuyTradingUnit;
            this.SellTradingUnit = pField.LimitSellTradingUnit;
            this.MaxMarketOrderBuyVolume = pField.MaxMarketOrderBuyVolume;
            this.MinMarketOrderBuyVolume = pField.MinMarketOrderBuyVolume;
            this.MaxLimitOrderBuyVolume = pField.MaxLimitOrderBuyVolume;
            this.MinLimitOrderBuyVolume = pField.MinLimitOrderBuyVolume;
            this.MaxMarketOrderSellVolume = pField.MaxMarketOrderSellVolume;
            this.MinMarketOrderSellVolume = pField.MinMarketOrderSellVolume;
            this.MaxLimitOrderSellVolume = pField.MaxLimitOrderSellVolume;
            this.MinLimitOrderSellVolume = pField.MinLimitOrderSellVolume;
            this.VolumeMultiple = pField.VolumeMultiple;
            this.PriceTick = pField.PriceTick;
            this.ParValue = pField.ParValue;
            this.BondInterest = pField.BondInterest;
            this.ConversionRate = pField.ConversionRate;
            this.TotalEquity = pField.TotalEquity;
            this.CirculationEquity = pField.CirculationEquity;
            this.bPriceLimit = pField.bPriceLimit == 1;
            this.preClosePrice = pField.PreClosePrice;
            this.UpperLimitPrice = pField.UpperLimitPrice;
            this.LowerLimitPrice = pField.LowerLimitPrice;
            this.Status = pField.SecurityStatus;           
        }

        /// <summary>
        /// Same line format as the broker credit row: ":#:" separators, element 0 skipped, and
        /// fields handled by 1-based position. A null or empty line, or one with no separator,
        /// leaves the defaults.
        /// </summary>
        public AppCreditSecurityData(string line)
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
        /// Positions 4, 6, 31, 32 and 34 to 37 match no case and are skipped, along with anything
        /// above 41. A failed TryParse stores 0. Any exception thrown inside the switch is logged
        /// with its message through TraceHelper and does not stop the remaining fields.
        /// </summary>
        private void HandleLineField(int id, string pValue)
        {
            try
            {              
                switch (id)
                {
                    case 1:
                        this.TradingDay = pValue;
                        break;
                    case 2:
                        int intv;
                        int.TryParse(pValue, out intv);
                        // Character codes are carried as numbers, so "49" becomes '1'. The cached
                        // exchange texts are refreshed right after.
                        ExchangeID = (char)intv;
                        _engExchange = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.ExchangeID);
                        _chnExchange = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)this.ExchangeID);
                        break;
                    case 3:
                        SecurityID = pValue;
                        break;

                    case 5:
                        ShortSecurityName = pValue;
                        // Both name properties take the same value here, while the struct
                        // constructor fills only SecurityName.
                        SecurityName = pValue;
                        break;

                    case 7:
                        int m;
                        int.TryParse(pValue, out m);
                        MarketID = (char)m;
                        break;

                    case 8:
                        int n;
                        int.TryParse(pValue, out n);
                        ProductID = (char)n;
                        break;

                    case 9:
                        int o;
                        int.TryParse(pValue, out o);
                        SecurityType = (char)o;     
                       break;
                   
                    
                    case 10:
                        int p;
                        int.TryParse(pValue, out p);
                        OrderUnit=(char)p;
                        break;

                    case 11:
                        int buytrdun;
                        int.TryParse(pValue, out buytrdun);
                        BuyTradingUnit = buytrdun;
                        break;

                    case 12:
                        int maxbuy;
                        int.TryParse(pValue, out maxbuy);
                        MaxLimitOrderBuyVolume = maxbuy;
                        break;
                    case 13:
                       int minbuy;
                        int.TryParse(pValue, out minbuy);
                        MinLimitOrderBuyVolume = minbuy;
                        break;


                    case 14:
                        int sellTrdUnit;
                        int.TryParse(pValue, out sellTrdUnit);
                        SellTradingUnit = sellTrdUnit;
                       break;

                    case 15:
                        int maxsale;
                        int.TryParse(pValue, out maxsale);
                        MaxLimitOrderSellVolume = maxsale;
                        break;
                    case 16:

                        int minsale;

                        int.TryParse(pValue, out minsale);

                        MinLimitOrderSellVolume = minsale;
                        break;


                    case 17:
                        int marketbuytrdunit;
                        int.TryParse(pValue, out marketbuytrdunit);
                        MarketBuyTradingUnit = marketbuytrdunit;
                        break;

                    case 18:
                        int maxmarketbuy;
                        int.TryParse(pValue, out maxmarketbuy);
                        MaxMarketOrderBuyVolume = maxmarketbuy;
                        break;

                    case 19:
                        int minmarketbuy;
                        int.TryParse(pValue, out minmarketbuy);
                        MinMarketOrderBuyVolume = minmarketbuy;
                        break;

                    case 20:
                        int marketSellTrdUnit;
                        int.TryParse(pValue, out marketSellTrdUnit);
                        MarketSellTradingUnit = marketSellTrdUnit;
                        break;

                    case 21:
                        int maxmarketsale;
                        int.TryParse(pValue, out maxmarketsale);
                        MaxMarketOrderSellVolume = maxmarketsale;
                        break;
                    case 22:
                        int minmarketsale;
                        int.TryParse(pValue, out minmarketsale);
                        MinMarketOrderSellVolume = minmarketsale;
                        break;
                       

                    case 23:
                        int fixbuytrdUnit;
                        int.TryParse(pValue, out fixbuytrdUnit);
                        FixBuyTradingUnit = fixbuytrdUnit;
                        break;

                    case 24:
                        int fixmaxbuy;
                        int.TryParse(pValue, out fixmaxbuy);
                        MaxFixOrderBuyVolume = fixmaxbuy;
                        break;

                    case 25:

                        int fixminbuy;

                        int.TryParse(pValue, out fixminbuy);

                        MinFixOrderBuyVolume = fixminbuy;
                        break;

                    case 26:

                        int fixselltrdunit;
                        int.TryParse(pValue, out fixselltrdunit);
                        FixSellTradingUnit = fixselltrdunit;
                        break;

                    case 27:

                        int fixmaxsale;

                        int.TryParse(pValue, out fixmaxsale);

                        MaxFixOrderSellVolume = fixmaxsale;
                        break;

                    case 28:

                        int fixminsale;

                        int.TryParse(pValue, out fixminsale);

                        MinFixOrderSellVolume = fixminsale;
                        break;

                    case 29:

                        int showdig;

                        int.TryParse(pValue, out showdig);

                        VolumeMultiple = showdig;
                        break;


                    case 30://定价单位
                        double gj;
                        double.TryParse(pValue, out gj);
                        PriceTick = gj;
                        break;

                   

                    case 33:
                        long qisSt;
                        long.TryParse(pValue,  out qisSt);
                        Status = qisSt;
                        break;

                    case 38:
                        int bPrice;
                        int.TryParse(pValue, out bPrice);
                        // Only exactly 1 enables the limit flag. Other numbers, or text that fails
                        // to parse, leave it false.
                        this.bPriceLimit = bPrice == 1;
                        break;

                    case 39:
                        double prePrc;
                        double.TryParse(pValue, out prePrc);
                        // Written to the backing field. A value of 0 or below makes PreClosePrice
                        // compute the midpoint of the limits on its next read.
                        this.preClosePrice = prePrc;
                        break;

                    case 40:
                        double upPrc;
                        double.TryParse(pValue, out upPrc);
                        this.UpperLimitPrice = upPrc;
                        break;

                    case 41:
                        double loPrc;
                        double.TryParse(pValue, out loPrc);
                        LowerLimitPrice = loPrc;
                        break;
                }
            }
            
            catch (Exception e)
            {
                TraceHelper.Default.Error(e.Message);
            }
        }


      
        /// <summary>
        /// Counts the characters after the '.' in PriceTick's text: 0.01 gives 2 and 0.001 gives 3.
        /// A whole tick such as 1 has no '.' and gets the default 2. PreClosePrice and both Ex
        /// limit prices round to this value.
        /// </summary>
        public int Digits
        {
            get
            {
                int result = 2;
               
                // ToString uses the current culture and general formatting. With a comma decimal
                // separator, or scientific text such as "1E-05", no '.' is found and the default 2
                // is returned.
                string[] strArray = PriceTick.ToString().Split(new char[] { '.' });

                if (strArray.Length == 2)
                {
                    result = strArray[1].Length;
                }
                return result;
            }
        } 


       

    }
}
