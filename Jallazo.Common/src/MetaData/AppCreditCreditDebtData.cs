/*
 * Holds one credit debt contract (融资 or 融券) for display, filled from either a TSTP credit API
 * field or a PELBELIX query field. Both field constructors first chain to the parameterless one,
 * which sets IsSelected to true, and then copy the raw fields across. Labels, keys, totals and
 * formatted strings are computed from the raw fields on each read and are never stored. The TSTP
 * path stamps ServerId from the logged-in credit node and then calls SetDebtExtendable, which may
 * clear IsSelected based on the expiry date. The PELBELIX path takes ServerId from the field and
 * keeps IsSelected true.
 */
using System;
using Jallazo.Common4;
using TSTP_CreditTraderApi;
using System.Globalization;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;


namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 负债合约
    /// </summary>
    public class AppCreditCreditDebtData : AbsMetaData
    {
        /// <summary>
        /// 负债合约ID
        /// </summary>
        public string CreditDebtID { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public char CreditDebtType;

        /// <summary>
        /// Maps '0' to 融资 and '1' to 融券; any other code, such as an unset '\0', yields an empty
        /// string.
        /// </summary>
        public string CreditDebtTypeStr
        {
            get {
                switch (CreditDebtType)
                {
                    case '0':
                        return "融资";
                    case '1':
                        return "融券";
                    default:
                        break;
                }
                return "";  }
        }

        /// <summary>
        /// 负债合约状态
        /// </summary>
        public char CreditDebtStatus;
        /// <summary>
        /// '0' is 未了结 and '1' is 已了结. SetDebtExtendable selects only '0'.
        /// </summary>
        public string CreditDebtStatusStr {
            get
            {
                switch (CreditDebtStatus)
                {
                    case '0':
                        return "未了结";
                    case '1':
                        return "已了结";
                    default:
                        break;
                }
                return "";
            }
        }

        public char CreditQuotaType;
        /// <summary>
        /// Maps the quota code '0' to 普通 and '1' to 专项, and anything else to an empty string.
        /// </summary>
        public string CreditQuotaTypeStr {
            get
            {
                switch (CreditQuotaType)
                {
                    case '0':
                        return "普通";
                    case '1':
                        return "专项";
                    default:
                        break;
                }
                return "";
            }
        }

        /// <summary>
        /// 营业部代码 
        /// </summary>
        public string DepartmentID { get; set; }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 交易单元代码
        /// </summary>
        public string BusinessUnitID { get; set; }

        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { get; set; }

        /// <summary>
        /// Copied from the source field; no property here reads it.
        /// </summary>
        public char MarketID;

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }
        public string ExchangeIDStr
        {
            get
            {
                // Casting a char to the enum uses its character code as the numeric value, so the
                // description found depends on the enum values matching those codes.
                return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)this.ExchangeID);
            }
        }
        public string ExchangeIDChn
        {
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription((Jallazo.Common4.TTORATstpExchangeIDType)this.ExchangeID);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        public string SecurityIDTx
        {
            get
            {
                // Uses the HTML description, so the result can differ from StockKey, which uses
                // the plain one.
                return this.SecurityID + "." + DescriptionHelper.GetEnumFieldHTMLDescription((Jallazo.Common4.TTORATstpExchangeIDType)this.ExchangeID);
            }
           
        }

        /// <summary>
        /// 负债开仓日期
        /// </summary>
        public string OpenDate { get; set; }

        /// <summary>
        /// 负债开仓时间
        /// </summary>
        public string OpenTime { get; set; }

        /// <summary>
        /// 合约到期日
        /// </summary>
        public string ExpireDate { get; set; }

        /// <summary>
        /// 负债数量
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        /// 负债金额
        /// </summary>
        public double Amount { get; set; }
        public string AmountStr
        {
            get
            {
                // The "N2" format follows the current culture: 12345.678 becomes "12,345.68" under
                // comma grouping.
                return Amount.ToString("N2");
            }
        }

        /// <summary>
        /// 未归还数量
        /// </summary>
        public int UnpaidVolume { get; set; }

        /// <summary>
        /// 未归还金额
        /// </summary>
        public double UnpaidAmount { get; set; }
        public string UnpaidAmountStr
        {
            get
            {
                return UnpaidAmount.ToString("N2");
            }
        }

        /// <summary>
        /// 未支付的交易费
        /// </summary>
        public double UnpaidTradingFee { get; set; }
        public string UnpaidTradingFeeStr
        {
            get
            {
                return UnpaidTradingFee.ToString("N2");
            }
        }

        /// <summary>
        /// 未支付的利息
        /// </summary>
        public double UnpaidInterestFee { get; set; }
        public string UnpaidInterestFeeStr
        {
            get
            {
                return UnpaidInterestFee.ToString("N2");
            }
        }

        /// <summary>
        /// 待还（卖券）冻结 
        /// </summary>
        public int RepayUntradeVolume { get; set; }

        /// <summary>
        /// 展期次数
        /// </summary>
        public int ExtendNum { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public string PrmKey
        {
            get
            {
                // A null ServerId concatenates as empty, so it gives "_" followed by the ID. With
                // a node set, node "3" and ID "D001" give "3_D001".
                return this.ServerId + "_" + this.CreditDebtID;
            }
        }

        public string StockKey
        {
            get
            {
                // Joins the code with the plain exchange description, unlike SecurityIDTx.
                return this.SecurityID + "." + this.ExchangeIDStr;
            }
        }

        /// <summary>
        /// 信用端口标识
        /// </summary>
        public string ServerId { get; set; }


        /// <summary>
        /// 未归还金额总计
        /// </summary>
        public double UnpaidAmountTotal
        {
            get
            {
                // For financing, all three unpaid parts add up: 1000 + 5 interest + 2 fee = 1007.
                // For lending, only interest and fee count (7). An unknown type yields 0.
                if (this.CreditDebtType == '0')//融资
                    return this.UnpaidAmount + this.UnpaidInterestFee + this.UnpaidTradingFee;
                else if (this.CreditDebtType == '1')//融券
                    return this.UnpaidInterestFee + this.UnpaidTradingFee;
                else
                    return 0;
            }
        }
        public string UnpaidAmountTotalStr
        {
            get
            {
                return this.UnpaidAmountTotal.ToString("N2");
            }
        }

        public string RepayMoneyDiaplayStr
        {
            get
            {
                // Reuses UnpaidAmountTotal, so the amount shown follows the same rule for each
                // debt type.
                return this.CreditDebtID + " " + this.SecurityName + " " + this.UnpaidAmountTotal.ToString("N2") + "元";
            }
        }

        public string RepayVolumeDisplayStr
        {
            get
            {
                // Volume shown is UnpaidVolume minus RepayUntradeVolume, for example 1000 − 300 =
                // 700股.
                return string.Format("{0} {1}  {2}股",this.CreditDebtID,this.SecurityName,this.UnpaidVolume-this.RepayUntradeVolume);
            }
        }

        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsSelected { get; set; }

        public string StockDisplayTx
        {
            get { return this.SecurityID + "-" + this.SecurityName; }
        }

        /// <summary>
        /// Returns only the debt ID; PrmKey adds ServerId in front of it.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return this.CreditDebtID;
        }

        public double avgPrice
        {
            // Returns 0 for zero volume instead of dividing. Otherwise, for example, 10000 / 1000
            // = 10, which avgPriceStr formats as "10.000".
            get { if (this.Volume == 0) { { return 0; } }else return this.Amount / this.Volume; }
        }
        public string avgPriceStr
        {
            get { return this.avgPrice.ToString("f3"); }

        }

        public bool IsABuyOrder()
        {
            // True only for type '0'. IsASellOrder is true only for '1', so any other code is
            // neither a buy nor a sell.
            switch (this.CreditDebtType)
            {
                case '0':
                    return true;
                default:
                    break;
            }
            return false;
        }
        public bool IsASellOrder()
        {
            switch (this.CreditDebtType)
            {
                case '1':
                    return true;
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// Both field constructors chain here first, so IsSelected starts as true before any field
        /// is copied.
        /// </summary>
        public AppCreditCreditDebtData()
        {
            this.IsSelected = true;
        }

        public AppCreditCreditDebtData(CTORATstpCreditDebtField pField)
            : this()
        {
            // SecurityName is not among the copied fields; it stays null until assigned.
            this.CreditDebtID = pField.CreditDebtID;

            this.CreditDebtType = pField.CreditDebtType;
            this.CreditDebtStatus = pField.CreditDebtStatus;
            this.CreditQuotaType = pField.CreditQuotaType;

            this.DepartmentID = pField.DepartmentID;
            this.InvestorID = pField.InvestorID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.MarketID = pField.MarketID;
            this.ShareholderID = pField.ShareholderID;
            this.ExchangeID = pField.ExchangeID;
            this.SecurityID = pField.SecurityID;

            this.OpenDate = pField.OpenDate;
            this.OpenTime = pField.OpenTime;
            this.ExpireDate = pField.ExpireDate;

            this.Volume = pField.Volume;
            this.Amount = pField.Amount;

            this.UnpaidVolume = pField.UnpaidVolume;
            this.UnpaidAmount = pField.UnpaidAmount;
            this.UnpaidTradingFee = pField.UnpaidTradingFee;
            this.UnpaidInterestFee = pField.UnpaidInterestFee;
            this.RepayUntradeVolume = pField.RepayUntradeVolume;

            this.ExtendNum = pField.ExtendNum;

            //默认端口
            this.ServerId = Global.CreditLoginedNodeID;

            //是否可以展期
            this.SetDebtExtendable();
        }


        /// <summary>
        /// The same field-by-field copy as the TSTP constructor, but it does not run
        /// SetDebtExtendable, so IsSelected stays true.
        /// </summary>
        public AppCreditCreditDebtData(PELBELIX.CQCVDCreditCreditDebtField pField)
            : this()
        {
            this.CreditDebtID = pField.CreditDebtID;

            this.CreditDebtType = pField.CreditDebtType;
            this.CreditDebtStatus = pField.CreditDebtStatus;
            this.CreditQuotaType = pField.CreditQuotaType;

            this.DepartmentID = pField.DepartmentID;
            this.InvestorID = pField.InvestorID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.MarketID = pField.MarketID;
            this.ShareholderID = pField.ShareholderID;
            this.ExchangeID = pField.ExchangeID;
            this.SecurityID = pField.SecurityID;

            this.OpenDate = pField.OpenDate;
            this.OpenTime = pField.OpenTime;
            this.ExpireDate = pField.ExpireDate;

            this.Volume = pField.Volume;
            this.Amount = pField.Amount;

            this.UnpaidVolume = pField.UnpaidVolume;
            this.UnpaidAmount = pField.UnpaidAmount;
            this.UnpaidTradingFee = pField.UnpaidTradingFee;
            this.UnpaidInterestFee = pField.UnpaidInterestFee;
            this.RepayUntradeVolume = pField.RepayUntradeVolume;

            this.ExtendNum = pField.ExtendNum;

            //默认端口
            this.ServerId = pField.ServerID;
        }


        /// <summary>
        /// Marks an open contract as selected only inside its last 15 days before expiry; every
        /// other case, including an unreadable date, clears IsSelected.
        /// </summary>
        public void SetDebtExtendable()
        {
            DateTime expireDate;
            // Only an exact yyyyMMdd string in the invariant culture parses; null or other formats
            // skip to clearing IsSelected.
            if (DateTime.TryParseExact(ExpireDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expireDate))
            {
                DateTime checkDate = expireDate.AddDays(-15);
                // The comparison is strict and against the local date. With 10 days to expiry the
                // check date has passed, so the row is selected. With exactly 15 days the dates
                // are equal, so it is not.
                if (DateTime.Today > checkDate && CreditDebtStatus == '0')
                {
                    IsSelected = true;
                    return;
                }
            }
            IsSelected = false;
        }

        public bool DebtExtendable()
        {
            // Returns true regardless of any field.
            return true;
        }
    }
}
