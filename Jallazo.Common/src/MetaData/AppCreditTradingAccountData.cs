/*
 * Holds one credit trading account's funds snapshot, built empty or from one of two API account
 * fields that copy the same money fields in the same order. While copying, each field constructor
 * builds one BankAccount from the bank id, the bank account id and the currency text from
 * CurrencyIDStr, so CurrencyID must already be set at that point. PrimaryKey and PrimaryCQCKey
 * build the same server, asset class and account id string. The AssetJD amounts, the four credit
 * totals, CreditMarketValue and LastMarketValue are set by no constructor and keep their defaults
 * until assigned.
 */
using Jallazo.Common4;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppCreditTradingAccountData
    {
        #region-1//派生

        public string DepartmentID { get; set; }
        public string AccountID { get; set; }
        public char CurrencyID { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyIDStr
        {
            get
            {
                // Maps '1', '2' and '3' to "CNY", "HKD" and "USD". Any other code, including an
                // unset char, yields an empty string, not null.
                string retStr = string.Empty;
                switch (this.CurrencyID)
                {
                    case '1':

                        retStr = "CNY";
                        break;
                    case '2':
                        retStr = "HKD";
                        break;
                    case '3':
                        retStr = "USD";
                        break;
                    default:
                        break;
                }

                return retStr;
            }
        }

        /// <summary>
        /// 账户类型
        /// </summary>
        public char AccountType { get; set; }

        /// <summary>
        /// 上日结存
        /// </summary>
        public double PreDeposit { get; set; }
        /// <summary>
        /// 可用资金
        /// </summary>
        public double UsefulMoney { get; set; } = 0;
        /// <summary>
        /// 今日可用资金(标志性需求)
        /// </summary>
        public double AssetJDAvailable { get; set; } = 0;
        /// <summary>
        /// 可取资金
        /// </summary>
        public double FetchLimit { get; set; }
        /// <summary>
        /// 标志性需求的可取金额
        /// </summary>
        public double AssetJDFetchLimit { get; set; } = 0;
        /// <summary>
        /// 入金金额
        /// </summary>
        public double Deposit { get; set; }
        /// <summary>
        /// 出金金额
        /// </summary>
        public double Withdraw { get; set; }
        /// <summary>
        /// 冻结的资金
        /// </summary>
        public double FrozenCash { get; set; }
        /// <summary>
        /// 冻结的手续费
        /// </summary>
        public double FrozenCommission { get; set; }
        /// <summary>
        /// 手续费
        /// </summary>
        public double Commission { get; set; }
        /// <summary>
        /// 当日余券买回入金
        /// </summary>
        public double RoyaltyIn { get; set; }
        /// <summary>
        /// 当日余券卖出出金
        /// </summary>
        public double RoyaltyOut { get; set; }
        /// <summary>
        /// 当日融券卖出总金额
        /// </summary>
        public double CreditSellAmount { get; set; }
        /// <summary>
        /// 融券卖出已使用金额
        /// </summary>
        public double CreditSellUseAmount { get; set; }

        public string InvestorID { get; set; }
        public string BankID { get; set; }
        public string BankAccountID { get; set; }

        /// <summary>
        /// 虚拟资产
        /// </summary>
        public double VirtualAssets { get; set; }
        /// <summary>
        /// 信用总资产
        /// </summary>
        public double CreditTotalAsset { get; set; }
        /// <summary>
        /// 信用总负债
        /// </summary>
        public double CreditTotalValue { get; set; }
        /// <summary>
        /// 信用总盈亏
        /// </summary>
        public double CreditTotalProfit { get; set; }
        /// <summary>
        /// 信用持仓盈亏
        /// </summary>
        public double CreditPositionProfit { get; set; }
        public string ServerId { get; set; }
        /// <summary>
        /// Public field created per instance, so each record owns its own list. The parameterless
        /// constructor leaves it empty, and each field constructor adds exactly one entry.
        /// </summary>
        public List<BankAccount> BankAccountList = new List<BankAccount>();
        #endregion

        /// <summary>
        /// 主键（服务器 两融 账户编号）
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                // Formats ServerId, the fixed text "两融" and AccountID with underscores, so "N1"
                // and "A001" give "N1_两融_A001". A null ServerId formats as empty text, giving
                // "_两融_A001".
                return string.Format("{0}_{1}_{2}", ServerId, "两融", AccountID);
            }
        }
        
        
        public string PrimaryCQCKey
        {
            get
            {
                // Builds exactly the same string as PrimaryKey, so the two keys are equal for any
                // record.
                return string.Format("{0}_{1}_{2}", ServerId, "两融", AccountID);
            }
        }

        /// <summary>
        /// Starts as a new AppToraMarketValue for each record. None of the constructors fills it.
        /// </summary>
        public AppToraMarketValue CreditMarketValue = new AppToraMarketValue();

        /// <summary>
        /// Starts at zero and is set by no constructor.
        /// </summary>
        public double LastMarketValue { get; set; } = 0;


        /// <summary>
        /// Leaves strings null, numbers zero, CurrencyIDStr empty and BankAccountList empty.
        /// </summary>
        public AppCreditTradingAccountData()
        {
        }


        /// <summary>
        /// 账户查询
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditTradingAccountData(TSTP_CreditTraderApi.CTORATstpTradingAccountField pField)
        {
            // ServerId is not assigned by this constructor, so it stays null and shows up as an
            // empty first part of PrimaryKey.
            this.DepartmentID = pField.DepartmentID;
            this.AccountID = pField.AccountID;
            this.CurrencyID = pField.CurrencyID;
            this.AccountType = pField.AccountType;
            this.PreDeposit = pField.PreDeposit;
            this.UsefulMoney = pField.UsefulMoney;
            this.FetchLimit = pField.FetchLimit;
            this.Deposit = pField.Deposit;
            this.Withdraw = pField.Withdraw;
            this.FrozenCash = pField.FrozenCash;
            this.FrozenCommission = pField.FrozenCommission;
            this.Commission = pField.Commission;
            this.RoyaltyIn = pField.RoyaltyIn;
            this.RoyaltyOut = pField.RoyaltyOut;
            this.CreditSellAmount = pField.CreditSellAmount;
            this.CreditSellUseAmount = pField.CreditSellUseAmount;

            this.InvestorID = pField.InvestorID;
            // BankID is stored as the text form of the field's value, and that text is what
            // BankAccount receives.
            this.BankID = pField.BankID.ToString();
            this.BankAccountID = pField.BankAccountID;
            this.VirtualAssets = pField.VirtualAssets;
            // Must come after CurrencyID, BankID and BankAccountID are assigned, because
            // CurrencyIDStr reads CurrencyID at this moment. With CurrencyID '2' the bank account
            // gets "HKD"; if this ran before CurrencyID was set, it would get an empty string.
            BankAccount retBankAccount = new BankAccount(BankID, BankAccountID, CurrencyIDStr);
            // Stores the raw char code next to the text, so the bank account keeps the code even
            // when CurrencyIDStr returned an empty string for an unknown currency.
            retBankAccount.cCurrencyID = CurrencyID;
            BankAccountList.Add(retBankAccount);
        }

        /// <summary>
        /// 价值增强的
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditTradingAccountData(PELBELIX.CQCVDCreditTradingAccountField pField)
        {
            // Same mapping and bank account step as the other field constructor. ServerId is then
            // taken from the field and assigned last, so it plays no part in the BankAccount built
            // before it.
            this.DepartmentID = pField.DepartmentID;
            this.AccountID = pField.AccountID;
            this.CurrencyID = pField.CurrencyID;
            this.AccountType = pField.AccountType;
            this.PreDeposit = pField.PreDeposit;
            this.UsefulMoney = pField.UsefulMoney;
            this.FetchLimit = pField.FetchLimit;
            this.Deposit = pField.Deposit;
            this.Withdraw = pField.Withdraw;
            this.FrozenCash = pField.FrozenCash;
            this.FrozenCommission = pField.FrozenCommission;
            this.Commission = pField.Commission;
            this.RoyaltyIn = pField.RoyaltyIn;
            this.RoyaltyOut = pField.RoyaltyOut;
            this.CreditSellAmount = pField.CreditSellAmount;
            this.CreditSellUseAmount = pField.CreditSellUseAmount;

            this.InvestorID = pField.InvestorID;
            this.BankID = pField.BankID.ToString();
            this.BankAccountID = pField.BankAccountID;
            this.VirtualAssets = pField.VirtualAssets;
            BankAccount retBankAccount = new BankAccount(BankID, BankAccountID, CurrencyIDStr);
            retBankAccount.cCurrencyID = CurrencyID;
            BankAccountList.Add(retBankAccount);
            this.ServerId = pField.ServerID;
        }


    }
}
