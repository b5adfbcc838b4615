/*
 * Models one option fund transfer, deposit or withdrawal, in a single shape that five API record
 * types can fill. Each constructor passes its struct to a matching assignValue overload, and each
 * overload copies a different subset. The transfer detail and transfer records bring serial
 * numbers, operator data and status. The input record adds an error message and success flag
 * supplied by the caller. The bank inquiry record supplies only account, bank and balance. The
 * PELBELIX detail also brings ServerId. Fields an overload skips keep their defaults, so
 * FundSerial, and with it GetPrimaryKey, is 0 on the input and inquiry paths.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权出入金
    /// </summary>
    public class AppOptionDepositeData:AbsMetaData
    {
        /// <summary>
        /// Only the overloads whose API record carries front and session numbers copy them. The
        /// input and inquiry paths leave both at 0.
        /// </summary>
        public int FrontID;
        public int SessionID;


        public TTORATstpSPBankIDType BankID;
        public TTORATstpSPCurrencyIDType CurrencyID;
        public TTORATstpSPTransferDirectionType TransferDirection;
        public TTORATstpSPTransferStatusType TransferStatus;
        public TTORATstpSPOperateSourceType OperateSource;

        /// <summary>
        /// Returns the fund serial as text, e.g. 1024 gives "1024". Every record built from the
        /// input or bank inquiry path gets the key "0".
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return FundSerial.ToString();
        }

        /// <summary>
        /// 资金流水号
        /// </summary>
        public int FundSerial
        { get; private set; }

        /// <summary>
        /// 申请方流水号
        /// </summary>
        public int ApplySerial
        { get; set; }

        /// <summary>
        /// 投资者
        /// </summary>
        public string AccountID
        { get; private set; }

        /// <summary>
        /// 出入金金额
        /// </summary>
        public double Amount
        { get; set; }

        /// <summary>
        /// Formats to two fixed decimals using the current culture, e.g. 1234.5 becomes "1234.50"
        /// where the decimal separator is a dot.
        /// </summary>
        public string AmountTx
        {
            get
            {
                return Amount.ToString("f2");
            }
        }

        /// <summary>
        /// 操作员工号(营业部、银行)
        /// </summary>
        public string OperatorID
        { get; private set; }

        /// <summary>
        /// 操作日期
        /// </summary>
        public string OperateDate
        { get; private set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperateTime
        { get; private set; }

        /// <summary>
        /// 营业部代码
        /// </summary>
        public string DepartmentID
        { get; private set; }

        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankAccountID
        { get; private set; }

        /// <summary>
        /// 状态描述
        /// </summary>
        public string StatusMsg
        { get; private set; }

        /// <summary>
        /// 银行代码
        /// </summary>
        public string BankIDTx
        {

            get
            {
                return BankID.GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyIDTx
        {

            get
            {
                return CurrencyID.GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// 出入金方向
        /// </summary>
        public string TransferDirectionTx
        {

            get
            {
                return TransferDirection.GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// 出入金状态
        /// </summary>
        public string TransferStatusTx
        {

            get
            {
                return TransferStatus.GetEnumFieldDescription();
            }
        }

        public string ServerId
        {
            get;
            set;
        }

        /// <summary>
        /// 转账错误信息
        /// </summary>
        public string ErrorMsg
        { get; set; }
        /// <summary>
        /// 转账是否成功
        /// </summary>
        public bool TransferSuccess
        { get; set; } = true;
        #region 构造函数
        public AppOptionDepositeData(TSTP_SPTraderApi.CTORATstpSPFundTransferDetailField field)
        {
            assignValue(field);
        }
        public AppOptionDepositeData(TSTP_SPTraderApi.CTORATstpSPTransferFundField field)
        {
            assignValue(field);
        }
        /// <summary>
        /// Only this constructor sets ErrorMsg and TransferSuccess from its arguments. Every other
        /// path keeps TransferSuccess at its initial true and ErrorMsg at null.
        /// </summary>
        public AppOptionDepositeData(TSTP_SPTraderApi.CTORATstpSPInputTransferFundField field, string errMsg,bool isSuc)
        {
            assignValue(field, errMsg,isSuc);
        }
        public AppOptionDepositeData(TSTP_SPTraderApi.CTORATstpSPRspInquiryBankAccountFundField field)//期权的银行查询没有返回流水号
        {
            assignValue(field);
        }

        /// <summary>
        /// Built from a PELBELIX transfer detail. This is the only path that also records ServerId
        /// from the incoming field.
        /// </summary>
        public AppOptionDepositeData(PELBELIX.CQCVDOptionFundTransferDetailField field)
        {
            assignValue(field);
        }
        #endregion

        #region 赋值
        /// <summary>
        /// The fullest copy: serials, session identity, operator, timing, department, bank account,
        /// status message and all five enum codes.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPFundTransferDetailField field)
        {

            this.FundSerial = field.FundSerial;
            this.ApplySerial = field.ApplySerial;
            this.FrontID = field.FrontID;
            this.SessionID = field.SessionID;
            this.AccountID = field.AccountID;
            this.Amount = field.Amount;
            this.OperatorID = field.OperatorID;
            this.OperateDate = field.OperateDate;
            this.OperateTime = field.OperateTime;
            this.DepartmentID = field.DepartmentID;
            this.BankAccountID = field.BankAccountID;
            this.StatusMsg = field.StatusMsg;
            // Raw API codes become enums through unchecked casts, and the Tx properties describe
            // whatever value results.
            this.BankID = (TTORATstpSPBankIDType)field.BankID;
            this.CurrencyID = (TTORATstpSPCurrencyIDType)field.CurrencyID;
            this.TransferDirection = (TTORATstpSPTransferDirectionType)field.TransferDirection;
            this.TransferStatus = (TTORATstpSPTransferStatusType)field.TransferStatus;
            this.OperateSource = (TTORATstpSPOperateSourceType)field.OperateSource;

        }
        /// <summary>
        /// Matches the detail overload except that it does not take StatusMsg or OperateSource, so
        /// those keep their defaults.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPTransferFundField field)
        {
            this.FundSerial = field.FundSerial;
            this.ApplySerial = field.ApplySerial;
            this.FrontID = field.FrontID;
            this.SessionID = field.SessionID;
            this.AccountID = field.AccountID;
            this.Amount = field.Amount;
            this.OperatorID = field.OperatorID;
            this.OperateDate = field.OperateDate;
            this.OperateTime = field.OperateTime;
            this.DepartmentID = field.DepartmentID;
            this.BankAccountID = field.BankAccountID;
            this.BankID = (TTORATstpSPBankIDType)field.BankID;
            this.CurrencyID = (TTORATstpSPCurrencyIDType)field.CurrencyID;
            this.TransferDirection = (TTORATstpSPTransferDirectionType)field.TransferDirection;
            this.TransferStatus = (TTORATstpSPTransferStatusType)field.TransferStatus;
        }

        /// <summary>
        /// Copies only the request side of a transfer plus the caller's errMsg and isSuc. Serials,
        /// operator, times, bank account and transfer status stay at their defaults.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPInputTransferFundField field, string errMsg, bool isSuc)
        {
            
            this.ApplySerial = field.ApplySerial;
            this.AccountID = field.AccountID;
            this.Amount = field.Amount;
            this.DepartmentID = field.DepartmentID;

            this.ErrorMsg = errMsg;
            this.TransferSuccess = isSuc;
            this.BankID = (TTORATstpSPBankIDType)field.BankID;
            this.CurrencyID = (TTORATstpSPCurrencyIDType)field.CurrencyID;
            this.TransferDirection = (TTORATstpSPTransferDirectionType)field.TransferDirection;

            
        }
        /// <summary>
        /// The account balance goes into Amount, so for these records Amount and AmountTx show a
        /// balance, not a transfer sum. TransferDirection and TransferStatus stay at their enum
        /// defaults.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPRspInquiryBankAccountFundField field)
        {
            this.AccountID = field.AccountID;
            this.Amount = field.Balance;
            this.DepartmentID = field.DepartmentID;

            this.BankAccountID = field.BankAccountID;

            this.BankID = (TTORATstpSPBankIDType)field.BankID;
            this.CurrencyID = (TTORATstpSPCurrencyIDType)field.CurrencyID;
           
        }


        /// <summary>
        /// Mirrors the detail overload but takes no BankID or BankAccountID, so BankIDTx describes
        /// the enum's default value. ServerId is filled from field.ServerID.
        /// </summary>
        private void assignValue(PELBELIX.CQCVDOptionFundTransferDetailField field)
        {

            this.FundSerial = field.FundSerial;
            this.ApplySerial = field.ApplySerial;
            this.FrontID = field.FrontID;
            this.SessionID = field.SessionID;
            this.AccountID = field.AccountID;
            this.Amount = field.Amount;
            this.OperatorID = field.OperatorID;
            this.OperateDate = field.OperateDate;
            this.OperateTime = field.OperateTime;
            this.DepartmentID = field.DepartmentID;

            this.StatusMsg = field.StatusMsg;
            this.CurrencyID = (TTORATstpSPCurrencyIDType)field.CurrencyID;
            this.TransferDirection = (TTORATstpSPTransferDirectionType)field.TransferDirection;
            this.TransferStatus = (TTORATstpSPTransferStatusType)field.TransferStatus;
            this.OperateSource = (TTORATstpSPOperateSourceType)field.OperateSource;
            this.ServerId = field.ServerID;
        }
        #endregion
    }
}
