/*
 * Extends a debt contract row with the account's holding of the same security and the details of
 * selling it off to close the debt. An instance is usually built from an existing debt, copying
 * its raw fields, SecurityName and ServerId. AssignPosition then adds the holding and
 * AssignPriceType sets the sell price type. Copy makes a separate instance from the captured
 * fields so the result can be changed without touching the original.
 */
using PELBELIX;
using Jallazo.Common.Utility;
using Jallazo.Common4.MarketData;
namespace Jallazo.Common.MetaData
{
    public class AppCreditDebtAndPositionData : AppCreditCreditDebtData
    {
        /// <summary>
        /// 负债对应证券的相应账户的股票余额 0表示不存
        /// </summary>
        public int RelativePosition { get; set; }
        /// <summary>
        /// 股票要（已经）卖掉数量
        /// </summary>
        public int ExecuteVolume { get; set; }

        /// <summary>
        /// 标记当前记录的Row处于选中状态
        /// </summary>
        public int CheckFlag { get; set; } = 1;

        /// <summary>
        /// 平仓价格类型
        /// </summary>
        private MonitorPriceType priceType = MonitorPriceType.LastPrice;

        /// <summary>
        /// 平仓(卖出)价格,计算后得出，负数表示计算失败
        /// </summary>
        public string ExecutePriceStr { get; set; }

        /// <summary>
        /// 最遣平仓的价格显示字符串
        /// </summary>
        public string PriceTypeStr
        {
            // Reads the description of the chosen price type, which is LastPrice until
            // AssignPriceType changes it.
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(priceType);
            }
        }

        /// <summary>
        /// 成交状态，前台简化显示，在所有成交完成后才显示平仓成功
        /// </summary>
        public string ExecuteStatus { get; set; }
        /// <summary>
        /// The property initializer already sets CheckFlag to 1, and the constructor sets it again.
        /// IsSelected comes from the base class as true.
        /// </summary>
        public AppCreditDebtAndPositionData()
        {
            CheckFlag = 1;
        }
        /// <summary>
        /// 构造函数，源自AppCreditCreditDebtData
        /// </summary>
        /// <param name="parent"></param>
        public AppCreditDebtAndPositionData(AppCreditCreditDebtData parent)
        {
            // Only the debt's raw fields, SecurityName and ServerId come from the parent.
            // IsSelected is not taken from the parent and stays true from the base class, and
            // RelativePosition and ExecuteVolume start at 0.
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
            this.ServerId = parent.ServerId;
        }

        public void AssignPosition(AppCreditPositionData data)
        {
            // Only the position's CurrentPosition is kept; by this class's own rule, 0 means
            // nothing held.
            RelativePosition = data.CurrentPosition;
        }

        public void AssignPriceType(MonitorPriceType monitorPriceType)
        {
            // Changes only what PriceTypeStr shows; nothing here computes ExecutePriceStr from it.
            priceType = monitorPriceType;
        }

        public AppCreditDebtAndPositionData Copy()
        {
            // The private priceType can be set on ret because it is the same class. ExecuteVolume
            // and ExecuteStatus are not carried over, so the result has 0 and null for them.
            AppCreditDebtAndPositionData ret = new AppCreditDebtAndPositionData();
            ret.CheckFlag = this.CheckFlag;
            ret.CreditDebtID = this.CreditDebtID;
            ret.CreditDebtType = this.CreditDebtType;
            ret.CreditDebtStatus = this.CreditDebtStatus;
            ret.CreditQuotaType = this.CreditQuotaType;
            ret.DepartmentID = this.DepartmentID;
            ret.InvestorID = this.InvestorID;
            ret.BusinessUnitID = this.BusinessUnitID;
            ret.MarketID = this.MarketID;
            ret.ShareholderID = this.ShareholderID;
            ret.ExchangeID = this.ExchangeID;
            ret.SecurityID = this.SecurityID;
            ret.OpenDate = this.OpenDate;
            ret.OpenTime = this.OpenTime;
            ret.ExpireDate = this.ExpireDate;
            ret.Volume = this.Volume;
            ret.Amount = this.Amount;
            ret.UnpaidVolume = this.UnpaidVolume;
            ret.UnpaidAmount = this.UnpaidAmount;
            ret.UnpaidTradingFee = this.UnpaidTradingFee;
            ret.UnpaidInterestFee = this.UnpaidInterestFee;
            ret.RepayUntradeVolume = this.RepayUntradeVolume;
            ret.ExtendNum = this.ExtendNum;
            ret.RelativePosition = this.RelativePosition;
            ret.priceType = this.priceType;
            ret.SecurityName = this.SecurityName;
            ret.ExecutePriceStr = this.ExecutePriceStr;
            ret.IsSelected = this.IsSelected;
            ret.ServerId = this.ServerId;
            return ret;
        }
    }
}
