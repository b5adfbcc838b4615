/*
 * Holds one bank link for moving funds. The constructor sets the two password flags from
 * EnumTranslateHelper tables keyed by bank id. BankIdStr and the Is methods classify the bank by
 * fixed one-character ids.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 用户银行账户信息
    /// </summary>
    public class BankAccount
    {
        /// <summary>
        /// 银行标识
        /// </summary>
        public string BankId;

        /// <summary>
        /// 业务单元id
        /// </summary>
        public string DepartmentId;

        /// <summary>
        /// 银行名称
        /// </summary>
        public string BankName;

        /// <summary>
        /// 币种
        /// </summary>
        public char cCurrencyID;

        /// <summary>
        /// 银行标识的汉字描述信息
        /// </summary>
        public string BankIdStr
        {
            // Only a one-character id is translated, via the "BankIDType" table using that
            // character; longer or empty ids give "".
            get
            {
                if(BankId.Length == 1)
                {
                    return EnumTranslateHelper.Instance.GetValueByEnum("BankIDType", BankId[0]);
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 币种字符串
        /// </summary>
        public string CurrencyId;

        /// <summary>
        /// 账户余额
        /// </summary>
        public double Balance =0;

        /// <summary>
        /// 出入金银行帐号
        /// </summary>
        public string BankAccountId ="0000";

        /// <summary>
        /// 该账户是否需要输入资金密码进行出入金
        /// </summary>
        public bool NeedReqPassword;

        /// <summary>
        /// 该账户是否需要输入资金密码进行入金操作
        /// </summary>
        public bool NeedTransferPassword;

        /// <summary>
        /// 银行分行Id
        /// </summary>
        public string BankBranchId = "0000";

        /// <summary>
        /// Each flag becomes true whenever the lookup for this bank id returns anything other than
        /// the text "0".
        /// </summary>
        public BankAccount(string bnkId,string bankAccountId,string currencyId) 
        {
            BankId = bnkId;
            BankAccountId = bankAccountId;
            CurrencyId = currencyId;

            NeedReqPassword = EnumTranslateHelper.Instance.GetValueByEnum("ReqBankMoneyNoNeedPass", bnkId) != "0";
            NeedTransferPassword =  EnumTranslateHelper.Instance.GetValueByEnum("TransferFromBankNoNeedPass",bnkId) != "0";
        }

        /// <summary>
        /// 获取是否需要检查银行密码
        /// </summary>
        /// <returns></returns>
        public bool IsNeedCheckBankPass()
        {
            // True only for these five ids; the comparison is case-sensitive, so "B" does not
            // match "b".
            return ((BankId == "8") || (BankId == "2") || (BankId == "c") || (BankId == "f") || (BankId == "b"));
        }

        /// <summary>
        /// 获取错误密码请求的密码框审核类型
        /// </summary>
        /// <returns></returns>
        public bool IsCheckPassStyle()
        {
            return ((BankId == "6")||(BankId == "4")||(BankId == "7"));
        }

        /// <summary>
        /// 是否需要重新重新获取银行金额
        /// </summary>
        /// <returns></returns>
        public bool IsNeedQueryBankPass()
        {
            // False only for "b", so that bank skips the re-query even though IsNeedCheckBankPass
            // returns true for it.
            return (BankId == "b" ? false:true);
        }
    }
}
