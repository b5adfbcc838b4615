/*
 * Holds a snapshot of one credit trading account. It is filled from a CTORATstpTradingAccountField
 * or a CQCVDCreditTradingAccountField, or left empty by the parameterless constructor. Both
 * filling constructors copy the balances and then add exactly one BankAccount built from the
 * copied bank fields. AssetJDAvailable, AssetJDFetchLimit, the CreditTotal values,
 * CreditPositionProfit, LastMarketValue and CreditMarketValue are not set by any constructor and
 * keep their defaults until assigned elsewhere. Both key properties join ServerId, a fixed credit
 * label and AccountID.
 */
using System.Collections.Generic;
using TSTP_CreditTraderApi;
using Jallazo.Common;
using PELBELIX;

namespace Jallazo.Common.MetaData
{
    public class AppCreditTradingAccountData
    {
        public string DepartmentID { get; set; }
        public string AccountID { get; set; }
        public char CurrencyID { get; set; }
        /// <summary>
        /// Recomputed on each read: '1' gives CNY, '2' gives HKD and '3' gives USD. Any other code
        /// gives an empty string, which is then passed on to the BankAccount the constructors
        /// create.
        /// </summary>
        public string CurrencyIDStr
        {
            get
            {
                string currencyIDStr = string.Empty;
                switch (this.CurrencyID)
                {
                    case '1':
                        currencyIDStr = "CNY";
                        break;
                    case '2':
                        currencyIDStr = "HKD";
                        break;
                    case '3':
                        currencyIDStr = "USD";
                        break;
                }
                return currencyIDStr;
            }
        }
        public char AccountType { get; set; }
        public double PreDeposit { get; set; }
        public double UsefulMoney { get; set; }
        public double AssetJDAvailable { get; set; }
        public double FetchLimit { get; set; }
        public double AssetJDFetchLimit { get; set; }
        public double Deposit { get; set; }
        public double Withdraw { get; set; }
        public double FrozenCash { get; set; }
        public double FrozenCommission { get; set; }
        public double Commission { get; set; }
        public double RoyaltyIn { get; set; }
        public double RoyaltyOut { get; set; }
        public double CreditSellAmount { get; set; }
        public double CreditSellUseAmount { get; set; }

        public string InvestorID { get; set; }
        public string BankID { get; set; }
        public string BankAccountID { get; set; }
        public double VirtualAssets { get; set; }

        public double CreditTotalAsset { get; set; }
        public double CreditTotalValue { get; set; }
        public double CreditTotalProfit { get; set; }
        public double CreditPositionProfit { get; set; }
        public string ServerId { get; set; }

        /// <summary>
        /// Created when the field is declared, so the list exists even after the parameterless
        /// constructor, just empty.
        /// </summary>
        public List<BankAccount> BankAccountList = new List<BankAccount>();
        public AppToraMarketValue CreditMarketValue = new AppToraMarketValue();

        public double LastMarketValue { get; set; }

        /// <summary>
        /// ServerId "S1" and AccountID "A001" give "S1_两融_A001". A null ServerId leaves the first
        /// segment empty.
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}", ServerId, "两融", AccountID);
            }
        }
        /// <summary>
        /// Uses the same format and inputs as PrimaryKey, so both keys are always the same string.
        /// </summary>
        public string PrimaryCQCKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}", ServerId, "两融", AccountID);
            }
        }

        /// <summary>
        /// Leaves every value at its default, with ServerId null and BankAccountList empty.
        /// </summary>
        public AppCreditTradingAccountData()
        {
        }

        /// <summary>
        /// ServerId is not set here and stays null, so the keys start with an empty segment.
        /// </summary>
        public AppCreditTradingAccountData(CTORATstpTradingAccountField pField)
        {
            this.DepartmentID = pField.DepartmentID; //营业部代码
            this.AccountID = pField.AccountID; //资金账户代码
            this.CurrencyID = pField.CurrencyID; //币种代码
            this.AccountType = pField.AccountType; //资金账户类别
            this.PreDeposit = pField.PreDeposit; //昨日余额
            this.UsefulMoney = pField.UsefulMoney; //资金余额
            this.FetchLimit = pField.FetchLimit; //可取资金
            this.Deposit = pField.Deposit; //入金金额
            this.Withdraw = pField.Withdraw; //出金金额
            this.FrozenCash = pField.FrozenCash; //冻结资金
            this.FrozenCommission = pField.FrozenCommission; //冻结手续费
            this.Commission = pField.Commission; //手工手续费
            this.RoyaltyIn = pField.RoyaltyIn; //权利金收入
            this.RoyaltyOut = pField.RoyaltyOut; //权利金支出
            this.CreditSellAmount = pField.CreditSellAmount; //卖出融资负债额
            this.CreditSellUseAmount = pField.CreditSellUseAmount; //卖出融资负可用额
            this.InvestorID = pField.InvestorID; //投资者代码
            // BankID is stored as text because the BankAccount added below is built from the
            // stored string.
            this.BankID = pField.BankID.ToString(); //银行代码
            this.BankAccountID = pField.BankAccountID; //银行账号
            this.VirtualAssets = pField.VirtualAssets; //虚拟市值 
            // Must run after CurrencyID, BankID and BankAccountID are assigned, since it reads
            // them. CurrencyIDStr supplies the text code and cCurrencyID gets the raw char.
            BankAccountList.Add(new BankAccount(this.BankID, this.BankAccountID, this.CurrencyIDStr) { cCurrencyID = this.CurrencyID });
        }

        /// <summary>
        /// Copies the same values as the CTORATstpTradingAccountField constructor and also sets
        /// ServerId, so its keys carry the server segment.
        /// </summary>
        public AppCreditTradingAccountData(CQCVDCreditTradingAccountField pField)
        {
            this.DepartmentID = pField.DepartmentID; //营业部代码
            this.AccountID = pField.AccountID; //资金账户代码
            this.CurrencyID = pField.CurrencyID; //币种代码
            this.AccountType = pField.AccountType; //资金账户类别
            this.PreDeposit = pField.PreDeposit; //昨日余额
            this.UsefulMoney = pField.UsefulMoney; //资金余额
            this.FetchLimit = pField.FetchLimit; //可取资金
            this.Deposit = pField.Deposit; //入金金额
            this.Withdraw = pField.Withdraw; //出金金额
            this.FrozenCash = pField.FrozenCash; //冻结资金
            this.FrozenCommission = pField.FrozenCommission; //冻结手续费
            this.Commission = pField.Commission; //手工手续费
            this.RoyaltyIn = pField.RoyaltyIn; //权利金收入
            this.RoyaltyOut = pField.RoyaltyOut; //权利金支出
            this.CreditSellAmount = pField.CreditSellAmount; //卖出融资负债额
            this.CreditSellUseAmount = pField.CreditSellUseAmount; //卖出融资负可用额
            this.InvestorID = pField.InvestorID; //投资者代码
            this.BankID = pField.BankID.ToString(); //银行代码
            this.BankAccountID = pField.BankAccountID; //银行账号
            this.VirtualAssets = pField.VirtualAssets; //虚拟市值

            // Same ordering rule as the other constructor: the bank entry reads fields that were
            // assigned just above.
            BankAccountList.Add(new BankAccount(this.BankID, this.BankAccountID, this.CurrencyIDStr) { cCurrencyID = this.CurrencyID });

            ServerId = pField.ServerID;
        }
    }
}
