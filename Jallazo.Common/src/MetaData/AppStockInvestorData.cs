/*
 * Holds an investor's account and contact details, filled once from an investor field of either
 * the regular or the credit trading API. Both constructors copy the same eleven fields one for
 * one, so either source yields the same shape. IsCompanyUser is not stored; it is worked out from
 * InvestorType on each read.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class AppStockInvestorData
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID;
        /// <summary>
        /// 投资者姓名
        /// </summary>
        public string InvestorName;
        /// <summary>
        /// 证件类型
        /// </summary>
        public char IdCardType;
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdCardNo;
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone;
        /// <summary>
        /// 联系地址
        /// </summary>
        public string Address;
        /// <summary>
        /// 开户时间
        /// </summary>
        public string OpenDate;
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile;
        /// <summary>
        /// 可用交易方式
        /// 可以使用换行判断
        /// </summary>
        public string Operways;
        /// <summary>
        /// 风险等级
        /// </summary>
        public char CRiskLevel;
        /// <summary>
        /// 投资者类型
        /// </summary>
        public char InvestorType;
        /// <summary>
        /// 专业投资者类型
        /// </summary>
        public char ProfInvestorType;
        /// <summary>
        /// 部门代码
        /// </summary>
        public string DepartmentID;
        /// <summary>
        /// 内部分支代码
        /// </summary>
        public string InnerBranchID;
        /// <summary>
        /// 所属部门代码
        /// </summary>
        public string ManageDepartmentID;
        /// <summary>
        /// 是否激活
        /// </summary>
        public int IsActive;
        /// <summary>
        /// 登录限制
        /// </summary>
        public int LoginLimit;
        /// <summary>
        /// 是否是公司账号
        /// </summary>
        public bool IsCompanyUser
        {
            get
            {
                // True only when InvestorType is exactly the character '1'; any other value,
                // including the default '\0' of an unfilled field, gives false.
                return InvestorType == '1';
            }
        }

        /// <summary>
        /// Copies the regular-API field. CRiskLevel, DepartmentID, InnerBranchID,
        /// ManageDepartmentID, IsActive and LoginLimit are not copied, so they keep their defaults
        /// (null strings, '\0' chars, 0 ints) unless set afterwards.
        /// </summary>
        public AppStockInvestorData(TSTP_TraderAPI.CTORATstpInvestorField pInvestorField)
        {
            InvestorID = pInvestorField.InvestorID;
            InvestorName = pInvestorField.InvestorName;
            IdCardType = pInvestorField.IdCardType;
            IdCardNo = pInvestorField.IdCardNo;
            Telephone = pInvestorField.Telephone;
            Address = pInvestorField.Address;
            OpenDate = pInvestorField.OpenDate;
            Mobile = pInvestorField.Mobile;
            Operways = pInvestorField.Operways;
            ProfInvestorType = pInvestorField.ProfInvestorType;
            // InvestorType is copied here, so IsCompanyUser gives the right answer as soon as
            // construction ends.
            InvestorType = pInvestorField.InvestorType;
        }
        /// <summary>
        /// Does the same eleven-field copy as the regular-API constructor, but from the credit
        /// API's field type. Keep the two constructors in step when a field is added.
        /// </summary>
        public AppStockInvestorData(TSTP_CreditTraderApi.CTORATstpInvestorField pInvestorField)
        {
            InvestorID = pInvestorField.InvestorID;
            InvestorName = pInvestorField.InvestorName;
            IdCardType = pInvestorField.IdCardType;
            IdCardNo = pInvestorField.IdCardNo;
            Telephone = pInvestorField.Telephone;
            Address = pInvestorField.Address;
            OpenDate = pInvestorField.OpenDate;
            Mobile = pInvestorField.Mobile;
            Operways = pInvestorField.Operways;
            ProfInvestorType = pInvestorField.ProfInvestorType;
            InvestorType = pInvestorField.InvestorType;
        }
    }
}
