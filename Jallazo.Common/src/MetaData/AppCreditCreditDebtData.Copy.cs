/*
 * Wraps one credit debt contract (融资 or 融券) for display, built either from a TSTP credit API field
 * or from a PELBELIX query field. Each constructor copies the raw fields one to one. The read-only
 * properties then work out labels, totals, keys and formatted strings from those fields on every
 * read, so nothing is cached and changing a field changes what they return at once. The TSTP
 * constructor takes ServerId from the logged-in credit node and then runs SetDebtExtendable, which
 * sets IsSelected from the expiry date. The PELBELIX constructor takes ServerId from the field and
 * leaves IsSelected at its initial true.
 */
using System;
using System.Globalization;
using TSTP_CreditTraderApi;
using PELBELIX;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppCreditCreditDebtData : AbsMetaData
    {
        /// <summary>
        /// 负债编号
        /// </summary>
        public string CreditDebtID { get; set; }
        /// <summary>
        /// 负债类型
        /// </summary>
        public char CreditDebtType;
        /// <summary>
        /// '0' gives 融资, '1' gives 融券, and any other character, including the default '\0' of an
        /// unset field, gives an empty string.
        /// </summary>
        public string CreditDebtTypeStr
        {
            get
            {
                switch (CreditDebtType)
                {
                    case '0':
                        return "融资";
                    case '1':
                        return "融券";
                }
                return "";
            }
        }
        /// <summary>
        /// 负债状态
        /// </summary>
        public char CreditDebtStatus;
        /// <summary>
        /// Only status '0' (未了结) lets SetDebtExtendable mark the row selected; '1' and unknown
        /// codes never do.
        /// </summary>
        public string CreditDebtStatusStr
        {
            get
            {
                switch (CreditDebtStatus)
                {
                    case '0':
                        return "未了结";
                    case '1':
                        return "已了结";
                }
                return "";
            }
        }

        /// <summary>
        /// 权益类型
        /// </summary>
        public char CreditQuotaType;
        /// <summary>
        /// The same pattern as the type label: '0' and '1' map to 普通 and 专项, and everything else
        /// maps to an empty string.
        /// </summary>
        public string CreditQuotaTypeStr
        {
            get
            {
                switch (CreditQuotaType)
                {
                    case '0':
                        return "普通";
                    case '1':
                        return "专项";
                }
                return "";
            }
        }

        /// <summary>
        /// 机构编码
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
        /// 市场代码，默认0
        /// </summary>
        public char MarketID;
        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { get; set; }
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }
        /// <summary>
        /// A char cast to an enum takes the character's numeric code as the enum value, so the text
        /// depends on the enum's values matching those codes. StockKey builds on this string.
        /// </summary>
        public string ExchangeIDStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// It uses the same cast as ExchangeIDStr but asks DescriptionHelper for the Chinese
        /// description.
        /// </summary>
        public string ExchangeIDChn
        {
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// Joins the code with the HTML description of the exchange, which is not the plain
        /// description that StockKey uses.
        /// </summary>
        public string SecurityIDTx
        {
            get
            {
                return SecurityID + "." + DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// 开仓日期
        /// </summary>
        public string OpenDate { get; set; }
        /// <summary>
        /// 开仓(申请)时间
        /// </summary>
        public string OpenTime { get; set; }
        /// <summary>
        /// 到期日期
        /// </summary>
        public string ExpireDate { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        public int Volume { get; set; }
        /// <summary>
        /// 成交金额
        /// </summary>
        public double Amount { get; set; }

        public string AmountStr
        {
            get
            {
                // "N2" uses the current culture with group separators and two decimals; for
                // example, 12345.678 shows as "12,345.68" where commas group thousands.
                return Amount.ToString("N2");
            }
        }
        /// <summary>
        /// 未偿还数量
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
        } /// <summary>
          /// 未偿付品种费用
          /// </summary>
        public double UnpaidTradingFee { get; set; }

        public string UnpaidTradingFeeStr
        {
            get
            {
                return UnpaidTradingFee.ToString("N2");
            }
        }/// <summary>
         /// 未归还利息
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
        /// 负债有效归还数量 = UnpaidVolume - RepayUntradeVolume
        /// 普通平仓，已报单剩余数量
        /// 如果负债Volume因拆分有消息更新
        /// </summary>
        public int RepayUntradeVolume { get; set; }
        /// <summary>
        /// 第2,3,4个字段是否显示在前端处理。对与券源窗口已经转负债的合约相关合约不显示展期按钮
        /// </summary>
        public int ExtendNum { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 前端业务处理合约唯一标识
        /// </summary>
        public string PrmKey
        {
            // Joins node and debt ID with an underscore, so node "3" and debt "D001" give
            // "3_D001". GetPrimaryKey returns the ID alone, so only this key tells apart equal
            // debt IDs coming from different nodes.
            get
            {
                return ServerId + "_" + CreditDebtID;
            }
        }

        /// <summary>
        /// SecurityID.EXCHAGNGECODE
        /// </summary>
        public string StockKey
        {
            get
            {
                // Uses the plain exchange description, unlike SecurityIDTx.
                return SecurityID + "." + ExchangeIDStr;
            }
        }

        /// <summary>
        /// 服务进程号
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 剩余未归还金额与利息和 = UnpaidAmount + UnpaidTradingFee + UnpaidInterestFee;
        /// </summary>
        public double UnpaidAmountTotal
        {
            get
            {
                // For financing ('0') the principal counts as well: unpaid 1000 plus interest 5
                // plus fee 2 gives 1007. For lending ('1') UnpaidAmount is left out, giving 5 + 2
                // = 7. Any other type gives 0.
                if (CreditDebtType == '0')
                    return UnpaidAmount + UnpaidInterestFee + UnpaidTradingFee;
                else if (CreditDebtType == '1')
                    return UnpaidInterestFee + UnpaidTradingFee;
                else
                    return 0;
            }
        }

        public string UnpaidAmountTotalStr
        {
            get
            {
                return UnpaidAmountTotal.ToString("N2");
            }
        }

        public string RepayMoneyDiaplayStr
        {
            get
            {
                // Shows the same total as UnpaidAmountTotal, so a lending contract shows only
                // interest and fees here.
                return CreditDebtID + " " + SecurityName + " " + UnpaidAmountTotal.ToString("N2") + "元";
            }
        }
        public string RepayVolumeDisplayStr
        {
            get
            {
                // Shows the volume still open for repayment: UnpaidVolume 1000 with
                // RepayUntradeVolume 300 shows 700股.
                return string.Format("{0} {1}  {2}股", CreditDebtID, SecurityName, UnpaidVolume - RepayUntradeVolume);
            }
        }

        public string StockDisplayTx
        {
            get
            {
                return SecurityID + "-" + SecurityName;
            }
        }

        /// <summary>
        /// 表示界面上的数据是否选中，在处理需要用户选中的批量处理时，辅助作用
        /// </summary>
        public bool IsSelected { get; set; } = true;
        /// <summary>
        /// Returns the debt ID without ServerId; PrmKey is the key that includes the node.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return CreditDebtID;
        }

        /// <summary>
        /// Leaves every field at its default, with IsSelected true from its initializer.
        /// </summary>
        public AppCreditCreditDebtData() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditCreditDebtData(CTORATstpCreditDebtField pField)
        {
            // SecurityName is not set by either constructor, so it stays null until something
            // assigns it, and the display strings show it as empty.
            CreditDebtID = pField.CreditDebtID;
            CreditDebtType = pField.CreditDebtType;
            CreditDebtStatus = pField.CreditDebtStatus;
            CreditQuotaType = pField.CreditQuotaType;
            DepartmentID = pField.DepartmentID;
            InvestorID = pField.InvestorID;
            BusinessUnitID = pField.BusinessUnitID;
            MarketID = pField.MarketID;
            ShareholderID = pField.ShareholderID;
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            OpenDate = pField.OpenDate;
            OpenTime = pField.OpenTime;
            ExpireDate = pField.ExpireDate;
            Volume = pField.Volume;
            Amount = pField.Amount;
            UnpaidVolume = pField.UnpaidVolume;
            UnpaidAmount = pField.UnpaidAmount;
            UnpaidTradingFee = pField.UnpaidTradingFee;
            UnpaidInterestFee = pField.UnpaidInterestFee;
            RepayUntradeVolume = pField.RepayUntradeVolume;
            ExtendNum = pField.ExtendNum;
            // ServerId is read from the global logged-in credit node at the moment of
            // construction, not from pField.
            ServerId = Global.CreditLoginedNodeID;
            // This call must come after ExpireDate and CreditDebtStatus are assigned, because it
            // reads both to overwrite IsSelected.
            SetDebtExtendable();
        }

        public AppCreditCreditDebtData(CQCVDCreditCreditDebtField pField)
        {
            CreditDebtID = pField.CreditDebtID;
            CreditDebtType = pField.CreditDebtType;
            CreditDebtStatus = pField.CreditDebtStatus;
            CreditQuotaType = pField.CreditQuotaType;
            DepartmentID = pField.DepartmentID;
            InvestorID = pField.InvestorID;
            BusinessUnitID = pField.BusinessUnitID;
            MarketID = pField.MarketID;
            ShareholderID = pField.ShareholderID;
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            OpenDate = pField.OpenDate;
            OpenTime = pField.OpenTime;
            ExpireDate = pField.ExpireDate;
            Volume = pField.Volume;
            Amount = pField.Amount;
            UnpaidVolume = pField.UnpaidVolume;
            UnpaidAmount = pField.UnpaidAmount;
            UnpaidTradingFee = pField.UnpaidTradingFee;
            UnpaidInterestFee = pField.UnpaidInterestFee;
            RepayUntradeVolume = pField.RepayUntradeVolume;
            ExtendNum = pField.ExtendNum;
            // ServerId comes from the field. SetDebtExtendable is not called, so IsSelected keeps
            // its initial true whatever the expiry date.
            ServerId = pField.ServerID;
        }

        /// <summary>
        /// Selects an open contract once it is within 15 days of expiry. Any other outcome,
        /// including an expiry date that cannot be read, clears IsSelected.
        /// </summary>
        public void SetDebtExtendable()
        {
            DateTime dtExpireDate;
            // Only an exact eight-digit yyyyMMdd string parses. Null, empty or differently
            // formatted values fail and fall through to IsSelected = false.
            bool parseOK = DateTime.TryParseExact(ExpireDate, "yyyyMMdd",CultureInfo.InvariantCulture, DateTimeStyles.None, out dtExpireDate);
            if (parseOK)
            {
                DateTime dt15daysbefore = dtExpireDate.AddDays(-15);
                // The comparison is strict and uses the local date. With 10 days left, the check
                // date was 5 days ago, so the row is selected. With exactly 15 days left the two
                // dates are equal, so it is not. With 20 days left it is not.
                if (DateTime.Today > dt15daysbefore && CreditDebtStatus == '0')
                {
                    IsSelected = true;
                    return;
                }
            }
            IsSelected = false;
        }
        /// <summary>
        /// 当前合约是否允许展期
        /// </summary>
        /// <returns></returns>
        public bool DebtExtendable()
        {
            // Returns true for every contract and reads no field.
            return true;
        }

        public double avgPrice
        {
            get
            {
                // The guard keeps a zero volume from reaching the double division, which would
                // give Infinity or NaN. For example, Amount 10000 over Volume 1000 gives 10, shown
                // by avgPriceStr as "10.000".
                if (Volume == 0) { return 0; }
                return Amount / Volume;
            }
        }

        public string avgPriceStr
        {
            get
            {
                return avgPrice.ToString("f3");
            }
        }

        public bool IsABuyOrder()
        {
            // Only '0' counts as a buy and only '1' as a sell, so a contract of any other type
            // makes both methods return false.
            switch (CreditDebtType)
            {
                case '0':
                    return true;
                default:
                    return false;
            }
        }

        public bool IsASellOrder()
        {
            switch (CreditDebtType)
            {
                case '1':
                    return true;
                default:
                    return false;
            }
        }
    }
}
