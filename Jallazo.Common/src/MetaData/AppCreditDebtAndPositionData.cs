/*
 * Pairs a debt contract with the account's holding of that security and the planned sell-off that
 * closes it. The constructor that takes a parent debt copies its raw fields and SecurityName.
 * AssignPosition and AssignPriceType fill in the holding and the price type afterwards, and Copy
 * creates a new instance from those values.
 */
using Jallazo.Common.Utility;

using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 负债合约及关联持仓信息
    /// </summary>
    public class AppCreditDebtAndPositionData : AppCreditCreditDebtData
    {
        /// <summary>
        /// 持仓数量
        /// </summary>
        public int RelativePosition { get; set; }
        /// <summary>
        /// 预计卖出数量
        /// </summary>
        public int ExecuteVolume{ get; set; }
        public string ExecutePriceStr{ get; set; }
        public string ExecuteStatus { get; set; }

        /// <summary>
        /// Starts as LastPrice; only AssignPriceType or Copy changes it.
        /// </summary>
        private MonitorPriceType priceType = MonitorPriceType.LastPrice;
        public string PriceTypeStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription(priceType); }
        }

        /// <summary>
        /// Starts at 1 from the initializer, and both constructors set 1 again.
        /// </summary>
        public int CheckFlag
        {
            get; set;
        } = 1;

        public AppCreditDebtAndPositionData()
        {
            CheckFlag = 1;
        }
        /// <summary>
        /// The base parameterless constructor runs first and sets IsSelected to true; the parent's
        /// own IsSelected is not read.
        /// </summary>
        public AppCreditDebtAndPositionData(AppCreditCreditDebtData parent)
        {
            CheckFlag = 1;
            this.CreditDebtID = parent.CreditDebtID;

            this.CreditDebtType = parent.CreditDebtType;
            this.CreditDebtStatus = parent.CreditDebtStatus;
            this.CreditQuotaType = parent.CreditQuotaType;

            this.DepartmentID = parent.DepartmentID;
            this.InvestorID = parent.InvestorID;
            this.BusinessUnitID = parent.BusinessUnitID;
            this.MarketID = parent.MarketID;
            this.ShareholderID = parent.ShareholderID;
            this.ExchangeID = parent.ExchangeID;
            this.SecurityID = parent.SecurityID;

            this.OpenDate = parent.OpenDate;
            this.OpenTime = parent.OpenTime;
            this.ExpireDate = parent.ExpireDate;

            this.Volume = parent.Volume;
            this.Amount = parent.Amount;

            this.UnpaidVolume = parent.UnpaidVolume;
            this.UnpaidAmount = parent.UnpaidAmount;
            this.UnpaidTradingFee = parent.UnpaidTradingFee;
            this.UnpaidInterestFee = parent.UnpaidInterestFee;
            this.RepayUntradeVolume = parent.RepayUntradeVolume;

            this.ExtendNum = parent.ExtendNum;

            this.SecurityName = parent.SecurityName;
        }

        public void AssignPosition(AppCreditPositionData data)
        {
            // Takes only CurrentPosition from the position record.
            this.RelativePosition = data.CurrentPosition;
        }


        public void AssignPriceType(MonitorPriceType monitorPriceType)
        {
            // Affects only the text that PriceTypeStr returns.
            this.priceType = monitorPriceType;
        }

        /// <summary>
        /// 仅需视窗格捕捉的数据进行复制，而非全部数据复制。
        /// </summary>
        /// <returns></returns>
        public AppCreditDebtAndPositionData Copy()
        {
           // ExecuteVolume and ExecuteStatus are not assigned, so the copy has 0 and null for
           // them.
           var res= new AppCreditDebtAndPositionData();
            res.CheckFlag = this.CheckFlag;

            res.CreditDebtID = this.CreditDebtID;

            res.CreditDebtType = this.CreditDebtType;
            res.CreditDebtStatus = this.CreditDebtStatus;
            res.CreditQuotaType = this.CreditQuotaType;

            res.DepartmentID = this.DepartmentID;
            res.InvestorID = this.InvestorID;
            res.BusinessUnitID = this.BusinessUnitID;
            res.MarketID = this.MarketID;
            res.ShareholderID = this.ShareholderID;
            res.ExchangeID = this.ExchangeID;
            res.SecurityID = this.SecurityID;

            res.OpenDate = this.OpenDate;
            res.OpenTime = this.OpenTime;
            res.ExpireDate = this.ExpireDate;

            res.Volume = this.Volume;
            res.Amount = this.Amount;

            res.UnpaidVolume = this.UnpaidVolume;
            res.UnpaidAmount = this.UnpaidAmount;
            res.UnpaidTradingFee = this.UnpaidTradingFee;
            res.UnpaidInterestFee = this.UnpaidInterestFee;
            res.RepayUntradeVolume = this.RepayUntradeVolume;

            res.ExtendNum = this.ExtendNum;

            res.RelativePosition = this.RelativePosition;
            res.priceType = this.priceType;
            res.SecurityName = SecurityName;
            res.ExecutePriceStr = this.ExecutePriceStr;
            res.IsSelected = this.IsSelected;
            return res;
        }
    }
}
