/*
 * Holds one option trading account's funds, built from either an SP trader API account record or a
 * PELBELIX account record. Each constructor defers to an assignValue overload. The overload copies
 * balances, margins, frozen amounts and bank details into private-set properties, and casts the
 * risk level, bank and currency codes into public fields. It then appends one BankAccount to
 * BankAccountList. TotAsset is derived on each read from several of these amounts together with
 * TotMarketValue, Commission and ExcerciseFrozen, which neither overload sets. Only the PELBELIX
 * overload fills ServerId, which comes first in the primary key.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
 

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权交易账户
    /// 
    /// </summary>
    public class AppOptionTradingAccountData : AbsMetaData
    {
        /// <summary>
        /// RiskLivePercent is a plain public field that neither overload assigns. RiskLiveLevel is
        /// cast from the API's risk level code.
        /// </summary>
        public double RiskLivePercent;
        public TTORATstpSPRiskLevelType RiskLiveLevel;
        public TTORATstpSPBankIDType BankIDType;
        public TTORATstpSPCurrencyIDType CurrencyIDType;

        #region    数据定义(贵金属传输规范)

        public string AccountID//[21]: 1;   // 投资者帐号
        {
            get;
            private set;
        }

        public string DepartmentID//[9]: 1;   // 营业部ID
        {
            get;
            private set;
        }

        /// <summary>
        /// Produces text from CurrencyIDType on each read. For this reason, assignValue sets
        /// CurrencyIDType before it builds the BankAccount from this property.
        /// </summary>
        public string CurrencyID//: 1;   // 币种
        {
            get
            {
               
                return CurrencyIDType.GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// Adds market value, the opening balance, deposits less withdrawals, royalty in less
        /// royalty out, and ExcerciseFrozen. It then subtracts Commission and rounds to two places
        /// with Math.Round's default to-even midpoint rule. For example, 1000 + 5000 + 200 - 100 +
        /// 50 - 30 + 0 - 5.123 = 6114.877, which rounds to 6114.88.
        /// </summary>
        public double TotAsset//: 1;   // 总资产
        {
            get
            {
                return Math.Round(TotMarketValue + PreDeposit + Deposit - Withdraw + RoyaltyIn - RoyaltyOut +ExcerciseFrozen -Commission, 2);
            }
        }

        public double PreDeposit//: 1;   // 期初资金余额
        {
            get;
            private set;
        }

        public double UsefulMoney// 可用资金
        {
            get;
            private set;
        }

        public double FetchLimit // 可取资金
        {
            get;
            private set;
        }

        public double Deposit // 入金金额
        {
            get;
            private set;
        }

        public double Withdraw// 出金金额
        {
            get;
            private set;
        }

        public double FrozenMargin// 冻结保证金
        {
            get;
            private set;
        }

        /// <summary>
        /// Both overloads fill this from the API's FrozenCommission field.
        /// </summary>
        public double FrozenCommion// 冻结的交易费用
        {
            get;
            private set;
        }

        public double FrozenCash// 冻结的权利金
        {
            get;
            private set;
        }

        public double CurrMargin//: 1;   // 当前保证金总额
        {
            get;
            private set;
        }

        public double LiveUsefulMoney//: 1;   // 权利方交易的最大可用资金
        {
            get;
            private set;
        }

        public string BankAccountID// 银行账户
        {
            get;
            private set;
        }

        public string BankID// 银行代码
        {
            get
            {
                return BankIDType.GetEnumFieldDescription();
            }
        }

        public string RiskLiveLevelTx
        {
            get
            {
                return RiskLiveLevel.GetEnumFieldDescription();
            }
        }
        #endregion

        public string ServerId
        { get; set; }

        /// <summary>
        /// //期权特有，总权益
        /// </summary>
        public double TotPostProfit
        { get; set; }

        /// <summary>
        /// //期权特有
        /// </summary>
        public double TotRoyalty
        { get; set; }

        /// <summary>
        /// //期权特有
        /// </summary>
        public double TotMarketValue
        { get; set; }

        /// <summary>
        /// 佣金
        /// </summary>
        public double Commission
        { get; set; }

        /// <summary>
        /// 权利金收入
        /// </summary>
        public double RoyaltyIn
        { get; set; }

        /// <summary>
        /// 权利金支出
        /// </summary>
        public double RoyaltyOut
        { get; set; }

        /// <summary>
        /// 0普通户 1机构户 2 代付户
        /// </summary>
        public string AccountOwner

        { get; set; }

        /// <summary>
        /// 行权冻结(保证金)
        /// </summary>
        public double ExcerciseFrozen
        { get; set; }

        /// <summary>
        /// 对手方可用资金  -1为0
        /// </summary>
        public double CounterUsefulMoney
        { get; set; }

        /// <summary>
        /// 对手方可取资金  -1为0
        /// </summary>
        public double CounterFetchLimit
        { get; set; }

        /// <summary>
        /// ServerId, the literal "_期权_", then AccountID, e.g. "S1_期权_123". Unless a caller sets
        /// ServerId, a record from the SP trader path gets the key "_期权_123".
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return ServerId + "_期权_" + AccountID;
        }

        /// <summary>
        /// Starts empty and gains exactly one entry per constructor call. Nothing in this class
        /// removes entries or checks for duplicates.
        /// </summary>
        public List<BankAccount> BankAccountList = new List<BankAccount>();

        #region 构造函数
        public AppOptionTradingAccountData(TSTP_SPTraderApi.CTORATstpSPTradingAccountField field)
        {
            assignValue(field);
        }

        public AppOptionTradingAccountData(PELBELIX.CQCVDOptionTradingAccountField field)
        {
            assignValue(field);
        }


        #endregion


        #region  数据赋值
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPTradingAccountField field)
        {
            this.AccountID = field.AccountID;
            this.DepartmentID = field.DepartmentID;
            this.PreDeposit = field.PreDeposit;
            this.UsefulMoney = field.UsefulMoney;
            this.FetchLimit = field.FetchLimit;
            this.Deposit = field.Deposit;
            this.Withdraw = field.Withdraw;
            this.FrozenMargin = field.FrozenMargin;
            this.FrozenCash = field.FrozenCash;
            this.CurrMargin = field.CurrMargin;
            this.LiveUsefulMoney = field.LiveUsefulMoney;
            this.BankAccountID = field.BankAccountID;

            //期权特有
            this.FrozenCommion = field.FrozenCommission;
            this.RoyaltyIn = field.RoyaltyIn;
            this.RoyaltyOut = field.RoyaltyOut;
            // Codes are cast to enums without range checks. CurrencyIDType must be assigned before
            // the BankAccount below reads CurrencyID; otherwise that text would describe the
            // enum's default value.
            this.RiskLiveLevel =(TTORATstpSPRiskLevelType) field.RiskLiveLevel;
            this.BankIDType = (TTORATstpSPBankIDType)field.BankID;
            this.CurrencyIDType = (TTORATstpSPCurrencyIDType)field.CurrencyID;

            // BankID is passed as the raw code's ToString and the currency argument as the
            // described text. cCurrencyID then gets the raw currency code, so the account carries
            // both forms of the currency.
            var bankAccount = new BankAccount(field.BankID.ToString(), field.BankAccountID, this.CurrencyID);
            bankAccount.cCurrencyID = field.CurrencyID;
            this.BankAccountList.Add(bankAccount);
        }

        private void assignValue(PELBELIX.CQCVDOptionTradingAccountField field)
        {
            this.AccountID = field.AccountID;
            this.DepartmentID = field.DepartmentID;
            this.PreDeposit = field.PreDeposit;
            this.UsefulMoney = field.UsefulMoney;
            this.FetchLimit = field.FetchLimit;
            this.Deposit = field.Deposit;
            this.Withdraw = field.Withdraw;
            this.FrozenMargin = field.FrozenMargin;
            this.FrozenCommion = field.FrozenCommission;
            this.FrozenCash = field.FrozenCash;
            this.CurrMargin = field.CurrMargin;
            this.LiveUsefulMoney = field.LiveUsefulMoney;
            this.BankAccountID = field.BankAccountID;

            //期权特有，  	
            this.RoyaltyIn = field.RoyaltyIn;
            this.RoyaltyOut = field.RoyaltyOut;
            this.RiskLiveLevel = (TTORATstpSPRiskLevelType)field.RiskLiveLevel;
            this.BankIDType = (TTORATstpSPBankIDType)field.BankID;
            this.CurrencyIDType = (TTORATstpSPCurrencyIDType)field.CurrencyID;
            var bankAccount = new BankAccount(field.BankID.ToString(), field.BankAccountID, this.CurrencyID);
            bankAccount.cCurrencyID = field.CurrencyID;
            this.BankAccountList.Add(bankAccount);

            // Only this overload sets ServerId, taking it from the incoming field.
            this.ServerId = field.ServerID;
        }

        #endregion

    }
}
