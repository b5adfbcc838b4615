/*
 * Wraps an option investor record as app metadata keyed by InvestorID alone. The constructor
 * copies the string and numeric values from CTORATstpSPInvestorField and casts five char codes to
 * public enum fields. Both TradeStatus and ActiveStatus use the same active-status enum.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using TSTP_SPTraderApi;

namespace Jallazo.Common.MetaData
{
    public class AppOptionInvestorData : AbsMetaData
    {
        public string InvestorID { get; private set; }
        public string DepartmentID { get; private set; }
        public string InvestorName { get; private set; }
        public string IdCardNo { get; private set; }
        public string ContractNo { get; private set; }
        public string OpenDate { get; private set; }
        public string CloseDate { get; private set; }
        public string Reserve1 { get; private set; }
        public string Mobile { get; private set; }
        public string Telephone { get; private set; }
        public string Email { get; private set; }
        public string Fax { get; private set; }
        public string Address { get; private set; }
        public string ZipCode { get; private set; }
        public string Reserve2 { get; private set; }
        public string Operways { get; private set; }
        public int LoginLimit { get; private set; }
        public double MarginFetchRatio { get; private set; }

        /// <summary>
        /// These public fields are set only once, by casting the raw chars in assignValue. Callers
        /// can also overwrite them, unlike the private-set properties above.
        /// </summary>
        public TTORATstpSPInvestorTypeType InvestorType;
        public TTORATstpSPIdCardTypeType IdCardType;
        public TTORATstpSPActiveStatusType TradeStatus;
        public TTORATstpSPInvestorLevelType InvestorLevel;
        public TTORATstpSPActiveStatusType ActiveStatus;

        /// <summary>
        /// Two records with the same InvestorID share a key, whatever their department or server.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return InvestorID;
        }

        public AppOptionInvestorData(CTORATstpSPInvestorField fld)
        {
            assignValue(fld);
        }

        /// <summary>
        /// Called only from the constructor. Every property is taken from the one field record,
        /// with no null or range checks.
        /// </summary>
        private void assignValue(CTORATstpSPInvestorField fld)
        {
            InvestorID = fld.InvestorID;
            DepartmentID = fld.DepartmentID;
            InvestorName = fld.InvestorName;
            IdCardNo = fld.IdCardNo;
            ContractNo = fld.ContractNo;
            OpenDate = fld.OpenDate;
            CloseDate = fld.CloseDate;
            Reserve1 = fld.Reserve1;
            Mobile = fld.Mobile;
            Telephone = fld.Telephone;
            Email = fld.Email;
            Fax = fld.Fax;
            Address = fld.Address;
            ZipCode = fld.ZipCode;
            Reserve2 = fld.Reserve2;
            Operways = fld.Operways;
            LoginLimit = fld.LoginLimit;
            MarginFetchRatio = fld.MarginFetchRatio;

            InvestorType = (TTORATstpSPInvestorTypeType)fld.InvestorType;
            IdCardType = (TTORATstpSPIdCardTypeType)fld.IdCardType;
            TradeStatus = (TTORATstpSPActiveStatusType)fld.TradeStatus;
            InvestorLevel = (TTORATstpSPInvestorLevelType)fld.InvestorLevel;
            ActiveStatus = (TTORATstpSPActiveStatusType)fld.ActiveStatus;
        }
    }
}
