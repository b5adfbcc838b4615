/*
 * Holds one option bank transfer history record copied from
 * PELBELIX.CQCVDOptionHistoryDepositApplyField, with each stored member set once in the
 * constructor. The using directive brings in EnumTranslateHelper, whose shared Instance turns
 * BankID into a bank name. BankName stores nothing and looks the name up under the "StockBankId"
 * category on every read, so it follows any change made to the translation data after
 * construction.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权银期转账历史数据
    /// </summary>
    public class AppCQCOptionHistoryDepositeAplyData
    {
        /// <summary>
        /// 投资者Id
        /// </summary>
        public string InvestorID { get; private set; }
        /// <summary>
        /// 申请流水号
        /// </summary>
        public long ApplyNo { get; private set; }

        /// <summary>
        /// 发起机构
        /// </summary>
        public string Organizer { get; private set; }

        /// <summary>
        /// 转入方行号
        /// </summary>
        public string BankID { get; private set; }
        /// <summary>
        /// 转入方行名称
        /// </summary>
        public string BankName { get { return EnumTranslateHelper.Instance.GetValueByEnum("StockBankId", BankID); } }
        /// <summary>
        /// 外部客户账户
        /// </summary>
        public string DepositAcct { get; private set; }
        /// <summary>
        /// 本外人银行账户
        /// </summary>
        public string BankAcct { get; private set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; private set; }
        /// <summary>
        /// 金额
        /// </summary>
        public double TransferAmount { get; private set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public string applyDate { get; private set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        public string applyTime { get; private set; }

        /// <summary>
        /// 处理日期
        /// </summary>
        public string OperateDate { get; private set; }

        /// <summary>
        /// 创建平台时间
        /// </summary>
        public string CreateTime { get; private set; }

        /// <summary>
        /// 处理标志
        /// </summary>
        public int DealResult;
        /// <summary>
        /// 处理说明
        /// </summary>
        public string ResultExplain { get; private set; }
        /// <summary>
        /// 外部流水状态
        /// </summary>
        public string ExternalDealResult { get; private set; }

        /// <summary>
        /// 可用余额
        /// </summary>
        public double FundBalances { get; private set; }

        /// <summary>
        /// These four members are public fields, unlike the read-only properties above, so callers
        /// can overwrite them after construction.
        /// </summary>
        public string TransferDepartment;
        public string DepartmentID;
        public int PageLocate;
        public int PageTotal;

        /// <summary>
        /// Values are copied without conversion or checks. DealResult is kept as the raw integer
        /// flag and is not translated into text here.
        /// </summary>
        public AppCQCOptionHistoryDepositeAplyData(PELBELIX.CQCVDOptionHistoryDepositApplyField fld)
        {
            InvestorID = fld.InvestorID;
            ApplyNo = fld.ApplyNo;
            Organizer = fld.Organizer;
            // Only the code is stored, and BankName resolves it to a display name at read time. An
            // empty or unknown code yields whatever the lookup returns for it.
            BankID = fld.BankID;
            DepositAcct = fld.DepositAcct;
            BankAcct = fld.BankAcct;
            Currency = fld.Currency;
            // TransferAmount keeps the raw amount; no sign or currency conversion is applied.
            TransferAmount = fld.TransferAmount;
            TransferDepartment = fld.TransferDepartment;
            applyDate = fld.applyDate;
            applyTime = fld.applyTime;
            OperateDate = fld.OperateDate;
            CreateTime = fld.CreateTime;
            DealResult = fld.DealResult;
            ResultExplain = fld.ResultExplain;
            ExternalDealResult = fld.ExternalDealResult;
            // FundBalances is copied as reported and is not derived from TransferAmount.
            FundBalances = fld.FundBalances;
            DepartmentID = fld.DepartmentID;
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
        }
    }
}
