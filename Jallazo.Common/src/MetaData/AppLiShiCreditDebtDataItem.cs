/*
 * Holds one margin-credit debt record for display, built from either a live credit-debt record or
 * a historical debt query record. Each numeric amount is stored as a raw double and paired with a
 * string property that formats it, mostly to two fixed decimals, so a grid can bind to the text
 * while code keeps the number. The exchange is kept as a char and turned into text through the
 * TTORATstpExchangeIDType enum descriptions. Fields a source does not supply keep their defaults
 * of 0, null or '\0'.
 */
using Google.Protobuf;
using Newtonsoft.Json;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppLiShiCreditDebtDataItem
    {
        /// <summary>
        /// Casts the stored char to TTORATstpExchangeIDType and returns that enum field's
        /// description, so the text follows ExchangeId whenever it changes.
        /// </summary>
        public string  ExchangeStr { get { return ((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldDescription();}  }

        /// <summary>
        /// Exchange code as a char, which both data constructors set; the string exchangeId further
        /// down is set by neither constructor.
        /// </summary>
        public char ExchangeId { get; set; }

        /// <summary>
        /// String sequence number, filled from CreditDebtID or ContractNo by the constructors; it
        /// is a separate property from the long seqNo, which neither constructor sets.
        /// </summary>
        public string SeqNo { get; set; }
        public double discountCouponFactor { get; set; }

        public long seqNo { get; set; }


        public string calcInterestEndDate { get; set; }


        public string investorName { get; set; }


        public string securityId { get; set; }
        /// <summary>
        /// Security code, a dot, then the HTML description of the cast exchange enum, so securityId
        /// "600000" gives "600000." followed by whatever GetEnumFieldHTMLDescription returns for
        /// ExchangeId.
        /// </summary>
        public string securityIdTx { get { return $"{securityId}.{((TTORATstpExchangeIDType)ExchangeId).GetEnumFieldHTMLDescription()}"; } }


        public string shareholderId { get; set; }


        public string statisticDate { get; set; }

        public int debtStatus { get; set; }


        public int rightType { get; set; }


        public string exchangeId { get; set; }

        public int rateType { get; set; }


        public long securityLoanVolume { get; set; }


        public double bonusAmount { get; set; }
        /// <summary>
        /// The text twins of the amounts, like this one, use the "f2" format: fixed point, two
        /// decimals, rounded, with no group separators. So 1234.567 shows as "1234.57", with the
        /// decimal mark taken from the current culture.
        /// </summary>
        public string BonusAmount { get { return bonusAmount.ToString("f2"); } }

        public string changeDate { get; set; }


        public double debtAmount { get; set; }
        public string DebtAmount {get {return debtAmount.ToString("f2"); } }

        public long financingVolume { get; set; }


        public string entrustValidDate { get; set; }


        public double newInterestFee { get; set; }
        public string NewInterestFee { get { return newInterestFee.ToString("f2"); } }

        public double todayBackInterest { get; set; }

        public string TodayBackInterest { get {return todayBackInterest.ToString("f2") ; }}

        public double financingFee { get; set; }
        public string FinancingFee { get { return financingFee.ToString("f2"); } }

        public double penaltyInterestBase { get; set; }


        public double newMarketValue { get; set; }
        public string NewMarketValue { get { return newMarketValue.ToString("f2"); } }

        public string custGroup { get; set; }


        public double otherAmount { get; set; }


        public string entrustNo { get; set; }


        public double securityLoanFee { get; set; }
        public string SecurityLoanFee { get { return securityLoanFee.ToString("f2"); } }

        public double backInterest { get; set; }
        public string BackInterest { get { return backInterest.ToString("f2"); } }


        public string calcInterestDate { get; set; }


        public string securityType { get; set; }


        public double marginOccupied { get; set; }
        public string MarginOccupied { get { return marginOccupied.ToString("f2"); } }
        public int pageLocate { get; set; }

        public int specialFlag { get; set; }

        public double penaltyPredictInterest { get; set; }
        public string PenaltyPredictInterest { get { return penaltyPredictInterest.ToString("f2"); } }

        public double repaymentAmount { get; set; }

        public string RepaymentAmount { get {return repaymentAmount.ToString("f2"); }}


        public string securityName { get; set; }


        public string discountCouponNo { get; set; }


        public double totalProfit { get; set; }
        public string TotalProfit { get {return totalProfit.ToString("f2"); } }


        public long debtVolume { get; set; }


        public string investorId { get; set; }


        public double newInterestPenalty { get; set; }
        public string NewInterestPenalty { get { return newInterestPenalty.ToString("f2"); } }


        public double predictInterest { get; set; }
        public string PredictInterest { get { return predictInterest.ToString("f2"); } }
        public double subsectionInterest { get; set; }


        public double repaymentInterest { get; set; }


        public double marginRate { get; set; }


        public long outstandingVolume { get; set; }


        public long repaySecurityVolume { get; set; }


        public string tradingDay { get; set; }


        public double interestBase { get; set; }


        public string currency { get; set; }


        public string expireDate { get; set; }


        public string department { get; set; }


        public int tradeType { get; set; }


        public double interestRate { get; set; }
        /// <summary>
        /// "P2" multiplies by 100 and appends a percent sign, so a stored 0.0865 shows as 8.65
        /// percent, with the sign placed by the current culture. A value already stored as 8.65
        /// would show as 865.00 percent.
        /// </summary>
        public string InterestRate { get {return interestRate.ToString("P2"); }}


        public long otherVolume { get; set; }


        public int pageTotal { get; set; }


        public double securityLoanAmount { get; set; }
        public string SecurityLoanAmount { get { return securityLoanAmount.ToString("f2"); } }
        public double backInterestFee { get; set; }



        public double securityLoanRemainAmount { get; set; }
        public string SecurityLoanRemainAmount { get { return securityLoanRemainAmount.ToString("f2"); } }

        public string tradeDate { get; set; }


        public double financingAmount { get; set; }
        public string FinancingAmount { get { return financingAmount.ToString("f2"); } }


        public double penaltyBackInterest { get; set; }


        public string settleAccount { get; set; }


        public long presentVolume { get; set; }
        /// <summary>
        /// Leaves every property at its default, for callers that fill the setters themselves.
        /// </summary>
        public AppLiShiCreditDebtDataItem()
        {

        }



        /// <summary>
        /// Maps a live credit-debt record. Only the exchange, ids, amount, volumes, dates and
        /// security name are copied, and everything else keeps its default.
        /// </summary>
        public AppLiShiCreditDebtDataItem(AppCreditCreditDebtData debtData) { 
             ExchangeId= debtData.ExchangeID;
             SeqNo = debtData.CreditDebtID;
             securityId = debtData.SecurityID;
            shareholderId = debtData.ShareholderID;
             debtAmount =debtData.Amount;
             debtVolume = debtData.Volume;
            investorId=debtData.InvestorID;
            // Repaid volume is derived as total minus unpaid, so Volume 1000 with UnpaidVolume 300
            // gives 700. If UnpaidVolume exceeds Volume, the result is negative.
            repaySecurityVolume = debtData.Volume-debtData.UnpaidVolume;
            // The debt's open date goes into tradingDay, so tradingDay holds a different kind of
            // date depending on which constructor built the item.
            tradingDay = debtData.OpenDate;
            expireDate = debtData.ExpireDate;
            securityName=debtData.SecurityName;
        }
        /// <summary>
        /// Maps a historical debt query record field by field. todayBackInterest, custGroup,
        /// securityType, specialFlag, subsectionInterest, department, settleAccount, statisticDate,
        /// exchangeId and seqNo are not copied and keep their defaults.
        /// </summary>
        public AppLiShiCreditDebtDataItem(AppCQCCreditHistoryDebtInfoData debtData)
        {
            SeqNo = debtData.ContractNo;
            discountCouponFactor = debtData.DiscountCouponfactor;
            calcInterestEndDate = debtData.CalcInterestEndDate;
            investorName = debtData.InvestorName;


            securityId = debtData.SecurityID;
            shareholderId = debtData.ShareholderID;

            debtStatus = debtData.DebtStatus;
            rightType = debtData.RightType;
            ExchangeId = debtData.ExchangeID;
            securityLoanVolume = debtData.SecurityLoanVolume;
            bonusAmount = debtData.BonusAmount;
            changeDate = debtData.ChangeDate;
            debtAmount = debtData.DebtAmount;
            financingVolume = debtData.FinancingVolume;
            entrustValidDate = debtData.EntrustValidDate;
            newInterestFee = debtData.NewInterestFee;
            financingFee = debtData.FinancingFee;
            penaltyInterestBase = debtData.PenaltyInterestBase;
            newMarketValue = debtData.NewMarketValue;
            otherAmount = debtData.OtherAmount;
            entrustNo = debtData.EntrustNo;
            securityLoanFee = debtData.SecurityLoanFee;
            backInterest = debtData.BackInterest;
            calcInterestDate = debtData.CalcInterestDate;

            marginOccupied = debtData.MarginOccupied;
            pageLocate = debtData.PageLocate;

            penaltyPredictInterest = debtData.PenaltyPredictInterest;

            repaymentAmount = debtData.RepaymentAmount;

            securityName = debtData.SecurityName;


            discountCouponNo = debtData.DiscountCouponNo;


            totalProfit = debtData.TotalProfit;


            debtVolume = debtData.DebtVolume;


            investorId = debtData.InvestorID;


            newInterestPenalty = debtData.NewInterestPenalty;

            predictInterest = debtData.PredictInterest;

            repaymentInterest = debtData.RepaymentInterest;


            marginRate = debtData.MarginRate;


            outstandingVolume = debtData.OutstandingVolume;


            repaySecurityVolume = debtData.RepaySecurityVolume;


            tradingDay = debtData.TradingDay;


            interestBase = debtData.InterestBase;


            currency = debtData.Currency;


            expireDate = debtData.ExpireDate;



            tradeType = debtData.TradeType;


            interestRate = debtData.InterestRate;

            otherVolume = debtData.OtherVolume;


            pageTotal = debtData.PageTotal;


            securityLoanAmount = debtData.SecurityLoanAmount;
            // backInterestFee reads the same BackInterest source as backInterest, so the two hold
            // the same number after this constructor.
            backInterestFee = debtData.BackInterest;


            securityLoanRemainAmount = debtData.SecurityLoanRemainAmount;


            tradeDate = debtData.TradeDate;


            financingAmount = debtData.FinancingAmount;


            penaltyBackInterest = debtData.PenaltyBackInterest;


            presentVolume = debtData.PresentVolume;
        }
    }
}
