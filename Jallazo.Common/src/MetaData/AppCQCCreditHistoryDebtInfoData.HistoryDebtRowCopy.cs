/*
 * Turns one PELBELIX.CQCVDCreditHistoryDebtInfoField into an application-side object by copying
 * its members into public read-write properties of the same name. The constructor is the only
 * entry point: it reads the source once and keeps no reference to it. Every property is a string,
 * int, char or double, so the result is a snapshot. Later changes to the source object do not show
 * up here, while callers may still overwrite any property after construction.
 */
namespace Jallazo.Common.MetaData
{
    public class AppCQCCreditHistoryDebtInfoData
    {
        public string TradingDay { get; set; }

        public string InvestorID { get; set; }

        public string InvestorName { get; set; }

        public string TradeDate { get; set; }

        public string EntrustNo { get; set; }

        public int TradeType { get; set; }

        public char ExchangeID { get; set; }

        public string ShareholderID { get; set; }

        public string SecurityID { get; set; }

        public string SecurityName { get; set; }

        public int FinancingVolume { get; set; }

        public double FinancingAmount { get; set; }

        public int SecurityLoanVolume { get; set; }

        public double SecurityLoanAmount { get; set; }

        public double DebtAmount { get; set; }

        public double RepaymentAmount { get; set; }

        public int DebtVolume { get; set; }

        public int RepaySecurityVolume { get; set; }

        public double FinancingFee { get; set; }

        public double SecurityLoanFee { get; set; }

        public string ChangeDate { get; set; }

        public double InterestBase { get; set; }

        public double PredictInterest { get; set; }

        public double BackInterest { get; set; }

        public string Currency { get; set; }

        public double InterestRate { get; set; }

        public string ExpireDate { get; set; }

        public int RightType { get; set; }

        public double NewMarketValue { get; set; }

        public string CalcInterestDate { get; set; }

        public double PenaltyInterestBase { get; set; }

        public double PenaltyPredictInterest { get; set; }

        public double PenaltyBackInterest { get; set; }

        public double SecurityLoanRemainAmount { get; set; }

        public int DebtStatus { get; set; }

        public double MarginRate { get; set; }

        public double MarginOccupied { get; set; }

        public int PresentVolume { get; set; }

        public double BonusAmount { get; set; }

        public int OtherVolume { get; set; }

        public double OtherAmount { get; set; }

        public double TotalProfit { get; set; }

        public string EntrustValidDate { get; set; }

        public int OutstandingVolume { get; set; }

        public double NewInterestFee { get; set; }

        public double NewInterestPenalty { get; set; }

        public double RepaymentInterest { get; set; }

        public string CalcInterestEndDate { get; set; }

        public string DiscountCouponNo { get; set; }

        public double DiscountCouponfactor { get; set; }

        public double PenaltyInterestRate { get; set; }

        public double PenaltySegmentInterest { get; set; }

        public double OpeningContractInterest { get; set; }

        public double OpeningPenaltyInterestAmount { get; set; }

        public int OpeningContractNum { get; set; }

        public double TradePrice { get; set; }

        public string ContractNo { get; set; }

        public int PageLocate { get; set; }

        public int PageTotal { get; set; }

        /// <summary>
        /// Declaring this constructor removes the implicit parameterless one, so every instance
        /// needs a source field. No assignment depends on another, so their order does not matter;
        /// it follows the property declarations. A property added above without a matching line
        /// here stays at its default, which is null, 0 or the '\0' char.
        /// </summary>
        public AppCQCCreditHistoryDebtInfoData(PELBELIX.CQCVDCreditHistoryDebtInfoField fld)
        {
            // A null fld, where its type allows null, throws NullReferenceException on this first
            // read before any property is set, so no half-filled object is returned.
            TradingDay = fld.TradingDay;
            // Strings are copied by reference, and null or empty values pass through unchanged;
            // because .NET strings are immutable, sharing them with the source cannot let either
            // side change the other's text.
            InvestorID = fld.InvestorID;
            InvestorName = fld.InvestorName;
            TradeDate = fld.TradeDate;
            EntrustNo = fld.EntrustNo;
            TradeType = fld.TradeType;
            // ExchangeID is copied as a raw char with no mapping or check, so any value the source
            // holds, including '\0', lands here unchanged.
            ExchangeID = fld.ExchangeID;
            ShareholderID = fld.ShareholderID;
            SecurityID = fld.SecurityID;
            SecurityName = fld.SecurityName;
            FinancingVolume = fld.FinancingVolume;
            FinancingAmount = fld.FinancingAmount;
            SecurityLoanVolume = fld.SecurityLoanVolume;
            SecurityLoanAmount = fld.SecurityLoanAmount;
            DebtAmount = fld.DebtAmount;
            RepaymentAmount = fld.RepaymentAmount;
            DebtVolume = fld.DebtVolume;
            RepaySecurityVolume = fld.RepaySecurityVolume;
            FinancingFee = fld.FinancingFee;
            SecurityLoanFee = fld.SecurityLoanFee;
            ChangeDate = fld.ChangeDate;
            InterestBase = fld.InterestBase;
            PredictInterest = fld.PredictInterest;
            BackInterest = fld.BackInterest;
            Currency = fld.Currency;
            InterestRate = fld.InterestRate;
            ExpireDate = fld.ExpireDate;
            RightType = fld.RightType;
            NewMarketValue = fld.NewMarketValue;
            CalcInterestDate = fld.CalcInterestDate;
            PenaltyInterestBase = fld.PenaltyInterestBase;
            PenaltyPredictInterest = fld.PenaltyPredictInterest;
            PenaltyBackInterest = fld.PenaltyBackInterest;
            SecurityLoanRemainAmount = fld.SecurityLoanRemainAmount;
            DebtStatus = fld.DebtStatus;
            // MarginRate and the other double values are copied as they are, with no rounding or
            // range check; NaN or negative amounts from the source pass straight through.
            MarginRate = fld.MarginRate;
            MarginOccupied = fld.MarginOccupied;
            PresentVolume = fld.PresentVolume;
            BonusAmount = fld.BonusAmount;
            OtherVolume = fld.OtherVolume;
            OtherAmount = fld.OtherAmount;
            TotalProfit = fld.TotalProfit;
            EntrustValidDate = fld.EntrustValidDate;
            OutstandingVolume = fld.OutstandingVolume;
            NewInterestFee = fld.NewInterestFee;
            NewInterestPenalty = fld.NewInterestPenalty;
            RepaymentInterest = fld.RepaymentInterest;
            CalcInterestEndDate = fld.CalcInterestEndDate;
            DiscountCouponNo = fld.DiscountCouponNo;
            // DiscountCouponfactor keeps the lowercase f of the source member it is read from, so
            // renaming only one side stops this line from compiling.
            DiscountCouponfactor = fld.DiscountCouponfactor;
            PenaltyInterestRate = fld.PenaltyInterestRate;
            PenaltySegmentInterest = fld.PenaltySegmentInterest;
            OpeningContractInterest = fld.OpeningContractInterest;
            OpeningPenaltyInterestAmount = fld.OpeningPenaltyInterestAmount;
            OpeningContractNum = fld.OpeningContractNum;
            TradePrice = fld.TradePrice;
            ContractNo = fld.ContractNo;
            // PageLocate and PageTotal are copied onto each instance like the record data, with no
            // check that PageLocate lies within PageTotal.
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
        }

    }
}
