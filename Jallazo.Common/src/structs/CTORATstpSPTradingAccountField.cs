/*
 * Describes one native trading-account record as a sequentially laid out value type for
 * marshaling. Each amount is an 8-byte double, placed between string buffers and enum fields whose
 * order fixes the layout. The struct holds values only and performs no calculation.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPTradingAccountField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        public TTORATstpSPCurrencyIDType CurrencyID;
        public TTORATstpSPAccountTypeType AccountType;
        /// <summary>
        /// Each monetary field from here on is a double, so amounts carry binary floating-point
        /// rounding. Comparing them for exact equality can fail on values that print the same.
        /// </summary>
        public double PreDeposit;
        public double PreFrozenCash;
        public double UsefulMoney;
        public double FetchLimit;
        public double Deposit;
        public double Withdraw;
        public double FrozenMargin;
        public double FrozenCash;
        public double FrozenCommission;
        public double CurrMargin;
        public double Commission;
        public double RoyaltyIn;
        public double RoyaltyOut;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string AccountOwner;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string BankAccountID;
        public TTORATstpSPBankIDType BankID;
        /// <summary>
        /// This field name is spelled ExcerciseFrozen. Marshaling goes by position, not by name,
        /// but any code that refers to the field must use this spelling.
        /// </summary>
        public double ExcerciseFrozen;
        public double RiskLivePercent;
        public TTORATstpSPRiskLevelType RiskLiveLevel;
        public double LiveUsefulMoney;
    }
}
