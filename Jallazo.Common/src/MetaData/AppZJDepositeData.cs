/*
 * Turns a fund inquiry reply into one display row holding the account, currency text, available
 * money, fetch limit and department. Each reply constructor takes a struct from a different trader
 * API, copies the same fields and converts the currency code to text through DescriptionHelper;
 * the three namespace-qualified ones also record the raw code and an asset class label. PrimaryKey
 * and Prmkey build keys from these values and ServerId, which no constructor sets.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using FTDC_TraderApi;
using Jallazo.Common;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData {
    public class AppZJDepositeData {
        public string AccountID {
            get; set;
        }

        public char cCurrencyID;
        public string CurrencyID {
            get; set;
        }


        public double UsefulMoney {
            get; set;
        }

        public double FetchLimit {
            get; set;
        }

        public string DepartmentID {
            get; set;
        }

        public string ErrorMsg {
            get; set;
        }

		/// <summary>
		/// 资产类型
		/// </summary>
		public string AssetClassName { get; set; }

		public string ServerId { get; set; }

		/// <summary>
		/// Joins with '_'. For example, 股票, A1 and S1 give "股票_A1_S1". Null parts concatenate as
		/// empty, so a row with only ServerId gives "__S1".
		/// </summary>
		public string PrimaryKey { get { return AssetClassName + "_" + AccountID + "_" + ServerId; } }

		/// <summary>
		/// Leaves out the asset class, so rows for one account and server but different asset types
		/// share this key; A1 and S1 give "A1.S1".
		/// </summary>
		public string Prmkey { get { return AccountID + "." + ServerId; } }

        public AppZJDepositeData() {

        }

        /// <summary>
        /// With null data only ErrorMsg is set. AssetClassName and cCurrencyID stay unset even when
        /// data is present.
        /// </summary>
        public AppZJDepositeData(CTORATstpRspInquiryJZFundField? data, string errMsg) {
            if (data != null) {
                this.AccountID = data?.AccountID;
                this.CurrencyID = DescriptionHelper.GetEnumFieldDescription((TTORATstpCurrencyIDType)data?.CurrencyID);
                this.UsefulMoney = (double)data?.UsefulMoney;
                this.FetchLimit = (double)data?.FetchLimit;
                this.DepartmentID = data?.DepartmentID;
            }

            ErrorMsg = errMsg;
        }

        public AppZJDepositeData(TSTP_TraderAPI.CTORATstpRspInquiryJZFundField pRspInquiryJZFundField, string errMsg) {
            this.AccountID = pRspInquiryJZFundField.AccountID;
            this.cCurrencyID = pRspInquiryJZFundField.CurrencyID;
            this.CurrencyID = DescriptionHelper.GetEnumFieldDescription((TTORATstpCurrencyIDType)pRspInquiryJZFundField.CurrencyID);
            this.UsefulMoney = (double)pRspInquiryJZFundField.UsefulMoney;
            this.FetchLimit = (double)pRspInquiryJZFundField.FetchLimit;
            this.DepartmentID = pRspInquiryJZFundField.DepartmentID;
			this.AssetClassName = "股票";
            ErrorMsg = errMsg;
        }

        public AppZJDepositeData(TSTP_CreditTraderApi.CTORATstpRspInquiryJZFundField pRspInquiryJZFundField, string errMsg) {
            this.AccountID = pRspInquiryJZFundField.AccountID;
            this.cCurrencyID = pRspInquiryJZFundField.CurrencyID;
            this.CurrencyID = DescriptionHelper.GetEnumFieldDescription((TTORATstpCurrencyIDType)pRspInquiryJZFundField.CurrencyID);
            this.UsefulMoney = (double)pRspInquiryJZFundField.UsefulMoney;
            this.FetchLimit = (double)pRspInquiryJZFundField.FetchLimit;
            this.DepartmentID = pRspInquiryJZFundField.DepartmentID;
            this.AssetClassName = "两融";
            ErrorMsg = errMsg;
        }
        public AppZJDepositeData(TSTP_SPTraderApi.CTORATstpSPRspInquiryJZFundField pRspInquiryJZFundField, string errMsg) {
            this.AccountID = pRspInquiryJZFundField.AccountID;
            this.cCurrencyID = pRspInquiryJZFundField.CurrencyID;
            this.CurrencyID = DescriptionHelper.GetEnumFieldDescription((TTORATstpSPCurrencyIDType)pRspInquiryJZFundField.CurrencyID);
            this.UsefulMoney = (double)pRspInquiryJZFundField.UsefulMoney;
            this.FetchLimit = (double)pRspInquiryJZFundField.FetchLimit;
            this.DepartmentID = pRspInquiryJZFundField.DepartmentID;
			this.AssetClassName = "期权";
            ErrorMsg = errMsg;
        }

		/// <summary>
		/// new AppZJDepositeData() binds to the parameterless overload rather than this one, so
		/// ErrorMsg stays null there.
		/// </summary>
		public AppZJDepositeData(string errMsg="") {
			ErrorMsg = errMsg;
		}
    }
}
