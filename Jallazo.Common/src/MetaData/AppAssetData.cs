/*
 * Holds one account's fund figures in a single shape, whichever trading interface they came from.
 * Each overloaded constructor copies one interface's account record into the shared fields and
 * sets AssetClassName to the stock or futures label. Some constructors also add a BankAccount
 * built from the record's bank fields. Writing Tora4CurrencyID also rewrites CurrencyId, so
 * constructors set it before building the bank entry that copies CurrencyId. Read-only members
 * derive keys, two-decimal display strings and today's profit from the stored values, and any
 * field a constructor does not touch keeps its default of 0 or null.
 */
using System;
using System.Collections.Generic;

using TSTP_TraderAPI;
using ITPDKWrapper;
using FTDC_TraderApi;
using PELBELIX;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Diagnostics.CodeAnalysis;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 股权系统交易软件的帐号，资产计数单元。
    /// </summary>
    public class AppAssetData
    {
        /// <summary>
        /// 资产类别名称
        /// </summary>
        public string AssetClassName { get; set; }

        /// <summary>
        /// 条件单帐户
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// A public field rather than a property; filled by the CTORATstp constructor and both
        /// CQCVD constructors, and null otherwise.
        /// </summary>
        public string DepartmentID;

        public string InvestorID { get; set; }

        public string AssetAccountId { get; set; }

        public string UserAccountId { get; set; }

        public string CurrencyId { get; set; }

        public string BrokerId { get; set; }

        /// <summary>
        /// Filled only by the futures constructor, from Balance; for every other source it stays 0
        /// until assigned, and TodayProfit reads it.
        /// </summary>
        public double AssetTotal { get; set; }

        public double AssetAvailable { get; set; }

        public double AssetJDAvailable { get; set; }

        public double AssetWithdrawable { get; set; }

        public double AssetJDFetchLimit { get; set; }

        /// <summary>
        /// 科创板吸筹资金
        /// </summary>
        public double PermationValueSH = 0;

        /// <summary>
        /// 创业板吸筹资金
        /// </summary>
        public double PermationValueSZ = 0;

        /// <summary>
        /// The ITPDK_ZJZH and QueryAccountRoot constructors store the absolute value of their
        /// frozen balance, so it is non-negative from those sources; the others copy the value with
        /// its sign.
        /// </summary>
        public double FrozenCash { get; set; }

        public double FrozenCommion { get; set; }

        public double UnDeliveredFrozenCommission { get; set; }

        public double Commission { get; set; }

        public double Deposit { get; set; }

        public double Withdraw { get; set; }

        public double AssetProfit { get; set; }

        public double PositionProfit { get; set; }

        public double AssetMargin { get; set; }

        public double AssetFrozenMargin { get; set; }

        /// <summary>
        /// Subtracted in TodayProfit; set from LastBalance by the ITPDK_ZJZH and QueryAccountRoot
        /// constructors and from PreDeposit by both CQCVD constructors.
        /// </summary>
        public double PreDeposit { get; set; }

        public double PreUnDeliveredMoney { get; set; }

        /// <summary>
        /// Subtracted in TodayProfit but set by no constructor here, so it counts as 0 until
        /// assigned.
        /// </summary>
        public double LastMarketValue { get; set; }

        public double PerValume { get; set; }

        public double UnDeliveredFrozenCash { get; set; }

        public double UnDeliveredMoney { get; set; }

        public double CloseProfit { get; set; }

        private TTORATstpCurrencyIDType tora4CurrencyID;

        /// <summary>
        /// Reading returns the stored enum as a char; writing casts the char to the enum and then
        /// overwrites CurrencyId with that value's description text, so whatever CurrencyId held
        /// before is replaced.
        /// </summary>
        public char Tora4CurrencyID
        {
            get { return (char)tora4CurrencyID; }
            set
            {
                tora4CurrencyID = (TTORATstpCurrencyIDType)value;
                CurrencyId = (tora4CurrencyID).GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// Set, as text, only by the two CQCVD constructors; elsewhere it is null, which
        /// String.Format in the key properties renders as an empty string.
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// Joins class name, account and server with underscores, e.g. "股票", "12345" and "3" give
        /// "股票_12345_3"; with ServerId null the result is "股票_12345_". PrimaryCQCKey below uses the
        /// same format and inputs, so the two keys are always equal.
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                return String.Format("{0}_{1}_{2}", this.AssetClassName, this.AccountId,this.ServerId);
            }
        }

        public string PrimaryCQCKey
        {
            get
            {
                return String.Format("{0}_{1}_{2}", this.AssetClassName, this.AccountId, this.ServerId);
            }
        }

        /// <summary>
        /// The "F2" strings all use fixed-point with two decimals under the current culture, e.g.
        /// 1234.5 becomes "1234.50".
        /// </summary>
        public string AssetTotalStr
        {
            get { return AssetTotal.ToString("F2"); }
        }

        public string AssetAvailableStr
        {
            get { return AssetAvailable.ToString("F2"); }
        }

        public string AssetWithdrawableStr
        {
            get { return AssetWithdrawable.ToString("F2"); }
        }

        public string AssetMarginStr
        {
            get { return AssetMargin.ToString("F2"); }
        }

        public string PositionProfitStr
        {
            get { return PositionProfit.ToString("F2"); }
        }

        public double Retainage { get; set; }

        /// <summary>
        /// 今日盈亏 = 总资产-上次结算准备金-昨日总市值-前日未交收金额-今日入金+今日出金
        /// </summary>
        public double TodayProfit
        {
            // Deposits are taken out and withdrawals put back so money moved in or out is not
            // counted as profit. Example: AssetTotal 10000, PreDeposit 8000, LastMarketValue 1500,
            // PreUnDeliveredMoney 0, Deposit 200, Withdraw 100 gives 10000 - 8000 - 1500 - 0 - 200
            // + 100 = 400.
            get
            {
                return this.AssetTotal - this.PreDeposit - this.LastMarketValue - this.PreUnDeliveredMoney
                        - this.Deposit + this.Withdraw;
            }
        }

        /// <summary>
        /// Created empty with each object so constructors can add to it at once; AddCtpBankItem
        /// adds further entries without repeating an account number.
        /// </summary>
        public List<BankAccount> BankAccountList = new List<BankAccount>();

        public AppToraMarketValue ToramarketValue = new AppToraMarketValue();

        public AppAssetData()
        {
        }

        /// <summary>
        /// Maps a CTORATstpTradingAccountField: available funds, withdrawable funds and withdrawals
        /// are rounded to two decimals, and the rest is copied as is; AssetTotal, PreDeposit and
        /// ServerId are not set.
        /// </summary>
        public AppAssetData(CTORATstpTradingAccountField pTradingAccountField)
        {
            this.AssetClassName = "股票";
            this.AccountId = pTradingAccountField.AccountID;
            this.AssetAvailable = Math.Round(pTradingAccountField.UsefulMoney, 2);     //可用资金
            this.AssetWithdrawable = Math.Round(pTradingAccountField.FetchLimit, 2);   //可取余额
            this.FrozenCash = pTradingAccountField.FrozenCash;                         //冻结资金
            this.FrozenCommion = pTradingAccountField.FrozenCommission;                //冻结佣金
            this.Commission = pTradingAccountField.Commission;                         //佣金
            this.Deposit = pTradingAccountField.Deposit;                               //入金
            this.Withdraw = Math.Round(pTradingAccountField.Withdraw, 2);              //出金
            this.UserAccountId = pTradingAccountField.InvestorID;
            this.AssetAccountId = pTradingAccountField.AccountID;
            // Must run before the BankAccount below is built, because this setter is what fills
            // CurrencyId, which the bank entry copies.
            this.Tora4CurrencyID = (char)pTradingAccountField.CurrencyID;           //要根据币种进行转换
            this.InvestorID = pTradingAccountField.InvestorID;
            // The bank id becomes text here; BankAccount.BankIdStr translates only ids of exactly
            // one character.
            BankAccount bnkInfo = new BankAccount(pTradingAccountField.BankID.ToString(), pTradingAccountField.BankAccountID, this.CurrencyId);
            bnkInfo.cCurrencyID = (char)pTradingAccountField.CurrencyID;
            this.BankAccountList.Add(bnkInfo);
            this.UnDeliveredFrozenCash = pTradingAccountField.UnDeliveredFrozenCash;         //未交收冻结资金
            this.UnDeliveredFrozenCommission = pTradingAccountField.UnDeliveredFrozenCommission;//未交收佣金冻结
            this.UnDeliveredMoney = pTradingAccountField.UnDeliveredMoney;             //未交收金额
            this.DepartmentID = pTradingAccountField.DepartmentID;
        }

        /// <summary>
        /// Maps an ITPDK_ZJZH record into a few fields only: there is no bank entry, and
        /// InvestorID, UserAccountId and ServerId are left unset.
        /// </summary>
        public AppAssetData(ITPDK_ZJZH pTradingAccountField)
        {
            this.AssetClassName = "股票";
            this.AccountId = pTradingAccountField.AccountId;
            this.AssetAvailable = Math.Round(pTradingAccountField.FundAvl, 2);
            this.AssetWithdrawable = Math.Round(pTradingAccountField.FetchBalance, 2);
            // Math.Abs turns a recorded -500.00 into 500.00.
            this.FrozenCash = Math.Abs(pTradingAccountField.UF_FrozenBalance);       //冻结资金

            this.AssetAccountId = pTradingAccountField.AccountId;
            this.PreDeposit = pTradingAccountField.LastBalance;         //上次结算准备金
        }

        /// <summary>
        /// Same mapping as the ITPDK_ZJZH constructor, plus InvestorID taken from the account id.
        /// </summary>
        public AppAssetData(QueryAccountRoot pTradingAccountField)
        {
            this.AssetClassName = "股票";
            this.AccountId = pTradingAccountField.AccountId;
            this.AssetAvailable = Math.Round(pTradingAccountField.FundAvl, 2);
            this.AssetWithdrawable = Math.Round(pTradingAccountField.FetchBalance, 2);
            this.FrozenCash = Math.Abs(pTradingAccountField.UF_FrozenBalance);       //冻结资金

            this.AssetAccountId = pTradingAccountField.AccountId;
            this.PreDeposit = pTradingAccountField.LastBalance;         //上次结算准备金
            this.InvestorID = pTradingAccountField.AccountId;
        }

        /// <summary>
        /// 从证券交易数据平台获得的股票账户转化本对象
        /// </summary>
        /// <param name="pTradingAccountField"></param>
        public AppAssetData(CQCVDTradingAccountField pTradingAccountField)
        {
            // Unlike the CTORATstp constructor, UserAccountId here comes from AccountID and
            // InvestorID from AccountOwner; this source also supplies ServerId, PreDeposit and
            // PreUnDeliveredMoney.
            this.AssetClassName = "股票";
            this.AccountId = pTradingAccountField.AccountID;

            //可用资金
            this.AssetAvailable = Math.Round(pTradingAccountField.UsefulMoney, 2);
            this.AssetWithdrawable = Math.Round(pTradingAccountField.FetchLimit, 2);   //可取余额
            this.FrozenCash = pTradingAccountField.FrozenCash;                         //冻结资金
            this.FrozenCommion = pTradingAccountField.FrozenCommission;                //冻结佣金
            this.Commission = pTradingAccountField.Commission;                         //佣金
            this.Deposit = pTradingAccountField.Deposit;                               //入金
            this.Withdraw = Math.Round(pTradingAccountField.Withdraw, 2);              //出金
            this.UserAccountId = pTradingAccountField.AccountID;
            this.AssetAccountId = pTradingAccountField.AccountID;
            // Set before the bank entry at the end is created, since that entry copies the
            // CurrencyId this setter produces.
            this.Tora4CurrencyID = (char)pTradingAccountField.CurrencyID;           //要根据币种进行转换
            this.ServerId = pTradingAccountField.ServerID.ToString();

            this.PreDeposit = pTradingAccountField.PreDeposit;

            this.UnDeliveredFrozenCash = pTradingAccountField.UnDeliveredFrozenCash;         //未交收冻结资金
            this.UnDeliveredFrozenCommission = pTradingAccountField.UnDeliveredFrozenCommission;//未交收佣金冻结
            this.UnDeliveredMoney = pTradingAccountField.UnDeliveredMoney;                    //未交收金额
            this.PreUnDeliveredMoney = pTradingAccountField.PreUnDeliveredMoney;                  //前日未交收金额
            this.DepartmentID = pTradingAccountField.DepartmentID;
            this.InvestorID = pTradingAccountField.AccountOwner;
            BankAccount bnkInfo = new BankAccount(pTradingAccountField.BankID.ToString(), pTradingAccountField.BankAccountID, this.CurrencyId);
            bnkInfo.cCurrencyID = (char)pTradingAccountField.CurrencyID;
            this.BankAccountList.Add(bnkInfo);
        }

        /// <summary>
        /// 从证券交易数据平台获得的信用账户转化本对象
        /// </summary>
        public AppAssetData(CQCVDCreditTradingAccountField pTradingAccountField)
        {
            // Credit-account mapping: like the CQCVD stock constructor but without the
            // undelivered-money fields, and with InvestorID taken from the record's InvestorID.
            this.AssetClassName = "股票";
            this.AccountId = pTradingAccountField.AccountID;

            this.AssetAvailable = Math.Round(pTradingAccountField.UsefulMoney, 2);
            this.AssetWithdrawable = Math.Round(pTradingAccountField.FetchLimit, 2);   //可取余额
            this.FrozenCash = pTradingAccountField.FrozenCash;                         //冻结资金
            this.FrozenCommion = pTradingAccountField.FrozenCommission;                //冻结佣金
            this.Commission = pTradingAccountField.Commission;                         //佣金
            this.Deposit = pTradingAccountField.Deposit;                               //入金
            this.Withdraw = Math.Round(pTradingAccountField.Withdraw, 2);              //出金
            this.UserAccountId = pTradingAccountField.AccountID;
            this.AssetAccountId = pTradingAccountField.AccountID;
            this.Tora4CurrencyID = (char)pTradingAccountField.CurrencyID;           //要根据币种进行转换
            BankAccount bnkInfo = new BankAccount(pTradingAccountField.BankID.ToString(), pTradingAccountField.BankAccountID, this.CurrencyId);
            bnkInfo.cCurrencyID = (char)pTradingAccountField.CurrencyID;
            this.BankAccountList.Add(bnkInfo);
            this.ServerId = pTradingAccountField.ServerID.ToString();

            this.PreDeposit = pTradingAccountField.PreDeposit;

            this.DepartmentID = pTradingAccountField.DepartmentID;
            this.InvestorID = pTradingAccountField.InvestorID;
        }

        /// <summary>
        /// Futures mapping: values are copied without rounding, AssetTotal comes from Balance,
        /// CurrencyId is taken directly as text so Tora4CurrencyID is not used, and no bank entry
        /// is added here.
        /// </summary>
        public AppAssetData(CThostFtdcTradingAccountField data)
        {
            this.AssetClassName = "期货";
            this.AccountId = data.AccountID;                            // 账户编号
            this.AssetAvailable = data.Available;                       // 可用资金
            this.AssetWithdrawable = data.WithdrawQuota;                // 可取资金
            this.FrozenCash = data.FrozenCash;                          // 冻结资金
            this.Commission = data.Commission;                          // 手续费
            this.FrozenCommion = data.FrozenCommission;                 // 冻结手续费
            this.Deposit = data.Deposit;                                // 入金
            this.Withdraw = data.Withdraw;                              // 出金
            this.AssetTotal = data.Balance;                             // 总资产
            // PositionProfit holds close plus position profit while AssetProfit holds position
            // profit alone; e.g. CloseProfit 200 and PositionProfit -50 give 150 and -50.
            this.PositionProfit = data.CloseProfit + data.PositionProfit;  //持仓盈亏 + 平仓盈亏
            this.AssetProfit = data.PositionProfit;                     // 持仓盈亏
            this.AssetMargin = data.CurrMargin;                         // 保证金占用
            this.AssetFrozenMargin = data.FrozenMargin;                 // 冻结保证金
            this.UserAccountId = data.AccountID;
            this.AssetAccountId = data.AccountID;
            this.CurrencyId = data.CurrencyID;
            this.BrokerId = data.BrokerID;
            this.CloseProfit = data.CloseProfit;
        }

        /// <summary>
        /// Adds a bank entry unless one with the same account number already exists. The bank id
        /// and currency of existing entries are not compared, so account "A01" under a different
        /// bank id is still skipped. The new entry's cCurrencyID is left at its default.
        /// </summary>
        public void AddCtpBankItem(string bnkId, string bnkAcct, string currencyId)
        {
            foreach (BankAccount ba in this.BankAccountList)
            {
                if (ba.BankAccountId == bnkAcct)
                {
                    return;
                }
            }
            this.BankAccountList.Add(new BankAccount(bnkId, bnkAcct, currencyId));
        }

    }
}
