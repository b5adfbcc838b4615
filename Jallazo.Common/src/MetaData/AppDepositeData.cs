/*
 * Turns fund-transfer and bank-account records from several trading APIs into one object the UI
 * binds to, covering the stock, margin-credit and futures asset classes. Each constructor sets
 * AssetClassName to "股票", "两融" or "期货" and copies only the fields its source struct carries.
 * Everything else keeps its initializer, so missing bank data shows "无", amounts stay 0 and
 * messages stay "". Display values are computed on read rather than stored: TransferDirectionStr
 * may be rebuilt from ExternalNodeID and ServerId, TransferAmountStr formats the amount, and
 * OpertDataTime parses OperateDate with OperateTime. Futures constructors get their direction text
 * from GetTransferDirectionStr and leave the char TransferDirection at '\0'.
 */
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using PELBELIX;
using FTDC_TraderApi;
using System;
using System.Globalization;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    ///     提供UI绑定资金划入及划出结果的资料类
    /// </summary>
    public class AppDepositeData
    {
        #region ..得到分仓文件中的各信息..

        /// <summary> 应用类型(股票、两融、期货)</summary>
        public string AssetClassName { get; set; }

        /// <summary> 操作日期</summary>
        public string OperateDate { get; set; }

        /// <summary> 操作时间</summary>
        public string OperateTime { get; set; }

        /// <summary> 本机流水号</summary>
        public string FundSerial { get; set; }

        /// <summary> 资金账号</summary>
        public string AccountId { get; set; } = "无";

        /// <summary> 银行账号</summary>
        public string BankAccountId { get; set; } = "无";

        /// <summary> 转账方向</summary>
        public char TransferDirection { get; set; }

        /// <summary>
        /// Backing value for TransferDirectionStr. The getter returns it while ExternalNodeID or
        /// ServerId is blank.
        /// </summary>
        private string transferDirectionStr;

        /// <summary> 转账方向描述</summary>
        public string TransferDirectionStr
        {
            get
            {
                // A non-blank ExternalNodeID with a non-blank ServerId overrides whatever a
                // constructor stored. The text is rebuilt from the node and ServerId instead, so the
                // enum description set by the TORA constructors is shown when either is unknown.
                if (string.IsNullOrWhiteSpace(ExternalNodeID) || string.IsNullOrWhiteSpace(ServerId))
                    return transferDirectionStr;
                var dirStr = transferDirectionStr;
                // 'c' runs from the node to the server and 'd' runs the other way. With
                // ExternalNodeID "7" and ServerId "S1", 'c' gives "7->S1". Any other direction
                // yields the stored value.
                if ('c' == TransferDirection)
                    dirStr = ExternalNodeID + "->" + ServerId;
                else if ('d' == TransferDirection)
                    dirStr = ServerId + "->" + ExternalNodeID;
                return dirStr;
            }
            // Stores the fallback text. A value set here is not what the getter returns when
            // ExternalNodeID and ServerId are both non-blank and TransferDirection is 'c' or 'd'.
            set { transferDirectionStr = value; }
        }

        /// <summary> 银行编码</summary>
        public string ExternalNodeID { get; set; }

        /// <summary> 银行代码</summary>
        public string BankId { get; set; } = "无";

        /// <summary> 币种代码</summary>
        public char cCurrencyID;

        /// <summary> 币种代码</summary>
        public string CurrencyId { get; set; } = "无";

        /// <summary> 发生金额</summary>
        public double TransferAmount { get; set; } = 0;

        /// <summary> 发生金额（字符串）</summary>
        public string TransferAmountStr => TransferAmount.ToString("N2");

        /// <summary> 银行余额</summary>
        public double BankBalance { get; set; } = 0;

        /// <summary> 返回的错误代码</summary>
        public int ErrorId { get; set; } = 0;

        /// <summary> 返回的错误消息</summary>
        public string ErrorMsg { get; set; } = "";

        /// <summary> 划转状态</summary>
        public string TransferStatus { get; set; } = "";

        /// <summary> 响应类型</summary>
        public AppWorkingFlowType responseType;
        #endregion

        /// <summary> 是否交易成功</summary>
        public bool TransSuccess { get; set; } = true;

        /// <summary> 申请单号</summary>
        public string ApplySerial { get; set; }

        /// <summary> 交易服务器的资产单元代码</summary>
        public string ServerId { get; set; }

        /// <summary> 呼叫请求用的头寸冻结流水号</summary>
        public string CreditDebtID { get; set; } = "";

        /// <summary> 操作日期和时间的日期时间结构</summary>
        public DateTime OpertDataTime
        {
            // Yields DateTime.MinValue when either part is null or empty, or when the joined text
            // fails to parse, so MinValue marks an unknown time. Records built from request,
            // inquiry or account structs never set the two strings, and they land here unless a
            // caller fills them in later.
            get
            {
                DateTime dt;
                if (string.IsNullOrEmpty(OperateDate) || string.IsNullOrEmpty(OperateTime))
                    dt = DateTime.MinValue;
                else
                {
                    try
                    {
                        // Parsing is exact: OperateDate must be eight digits in yyyyMMdd order and
                        // OperateTime must be colon-separated HH:mm:ss on a 24-hour clock, joined
                        // by one space. A time such as "093000" without colons fails and falls to
                        // the catch.
                        dt = DateTime.ParseExact(OperateDate + " " + OperateTime,
                            "yyyyMMdd HH:mm:ss",
                            CultureInfo.InvariantCulture,
                            DateTimeStyles.AdjustToUniversal);
                    }
                    catch
                    {
                        // The bare catch swallows any parse failure, so a malformed record still
                        // binds and shows MinValue instead of throwing from a property getter.
                        dt = DateTime.MinValue;
                    }
                }
                return dt;
            }
        }
        #region 构造函数

        /// <summary>
        /// Leaves every property at its initializer and AssetClassName null. A call with no
        /// arguments binds here rather than to the overload with an optional errMsg, because C#
        /// prefers the candidate that needs no default values filled in.
        /// </summary>
        public AppDepositeData()
        {
        }

        /// <summary>
        /// Stock transfer detail. It sets ExternalNodeID but not ServerId, so TransferDirectionStr
        /// keeps returning the enum description set here until a caller also supplies a non-blank
        /// ServerId.
        /// </summary>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpFundTransferDetailField data)
        {
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            // The char is cast to the direction enum by its character code. Stock constructors
            // read GetEnumFieldDescription while the credit ones read
            // GetEnumFieldChineseDescription, so the same direction can show different text per
            // asset class.
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            // The raw status code is not kept on this object; only its description text is stored.
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = data.StatusMsg;
            // The stock struct's node value goes through ToString, whereas the credit constructors
            // assign their ExternalNodeID directly.
            ExternalNodeID = data.ExternalNodeID.ToString();
        }

        /// <summary>
        /// Periphery record with no bank account or node. BankAccountId stays "无", and the
        /// direction text is the stored enum description unless a node and ServerId are assigned
        /// later.
        /// </summary>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpPeripheryFundTransferDetailField data)
        {
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = data.StatusMsg;
        }

        /// <summary>
        /// Credit transfer detail: the same mapping as the stock detail plus CreditDebtID. ServerId
        /// is still unset, so the direction text falls back to the stored description.
        /// </summary>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpFundTransferDetailField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldChineseDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = data.StatusMsg;
            CreditDebtID = data.CreditDebtID;
            ExternalNodeID = data.ExternalNodeID;
        }

        /// <summary>
        /// Credit periphery record. No bank account, node or CreditDebtID is copied, so these keep
        /// "无", null and "" respectively.
        /// </summary>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpPeripheryFundTransferDetailField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldChineseDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = data.StatusMsg;
        }

        /// <summary>
        /// Transfer-fund record with the same fields as the stock detail, but the status message is
        /// not copied from the struct.
        /// </summary>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpTransferFundField data)
        {
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            // Must follow the TransferStatus assignment above. ErrorMsg is filled with the status
            // description, and moving this line earlier would copy the initial "" instead.
            ErrorMsg = TransferStatus;
            ExternalNodeID = data.ExternalNodeID.ToString();
        }

        /// <summary>
        /// Credit transfer-fund record. Like the stock version it reuses the status description as
        /// ErrorMsg, and unlike the credit detail it copies no CreditDebtID.
        /// </summary>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpTransferFundField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldChineseDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = TransferStatus;
            ExternalNodeID = data.ExternalNodeID;
        }

        /// <summary>
        /// Built from the transfer request that was sent, with the outcome supplied by the caller.
        /// No date, time, FundSerial, currency or status is set, so OpertDataTime is MinValue and
        /// ApplySerial is the only serial. TransSuccess is true unless isSucc is passed as false.
        /// </summary>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpInputTransferFundField data, string errMsg, bool isSucc = true)
        {
            AssetClassName = "股票";
            ApplySerial = data.ApplySerial.ToString();
            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldDescription();
            TransferAmount = data.Amount;
            ErrorMsg = errMsg;
            TransSuccess = isSucc;
            ExternalNodeID = data.ExternalNodeID.ToString();
        }

        /// <summary>
        /// Credit request variant; unlike the stock one it also copies cCurrencyID and
        /// CreditDebtID.
        /// </summary>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpInputTransferFundField data, string errMsg, bool isSucc = true)
        {
            AssetClassName = "两融";
            ApplySerial = data.ApplySerial.ToString();
            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldChineseDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            ErrorMsg = errMsg;
            TransSuccess = isSucc;
            CreditDebtID = data.CreditDebtID;
            ExternalNodeID = data.ExternalNodeID;
        }

        /// <summary>
        /// Bank-balance inquiry response. It fills BankId and BankBalance but no transfer fields,
        /// so TransferAmount stays 0 and TransferDirectionStr stays null.
        /// </summary>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpRspInquiryBankAccountFundField data, string errMsg = "")
        {
            AssetClassName = "股票";
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            BankId = data.BankID.ToString();
            cCurrencyID = data.CurrencyID;
            BankBalance = data.Balance;
            ErrorMsg = errMsg;
        }

        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpRspInquiryBankAccountFundField data, string errMsg = "")
        {
            AssetClassName = "两融";
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            BankId = data.BankID.ToString();
            cCurrencyID = data.CurrencyID;
            BankBalance = data.Balance;
            ErrorMsg = errMsg;
        }

        /// <summary>
        /// Futures transfer-serial record. TradeDate, TradeTime and PlateSerial fill the same slots
        /// as the stock fields, and the currency goes into the string CurrencyId rather than
        /// cCurrencyID. TransSuccess keeps its default true whatever ErrorID holds.
        /// </summary>
        public AppDepositeData(CThostFtdcTransferSerialField data)
        {
            AssetClassName = "期货";
            OperateDate = data.TradeDate;
            OperateTime = data.TradeTime;
            FundSerial = data.PlateSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            // Direction text comes from the trade code. TransferDirection stays '\0' and
            // ExternalNodeID stays null, so the getter returns this text unchanged.
            TransferDirectionStr = GetTransferDirectionStr(data.TradeCode);
            CurrencyId = data.CurrencyID;
            TransferAmount = data.TradeAmount;
            ErrorId = data.ErrorID;
            ErrorMsg = data.ErrorMsg;
        }

        public AppDepositeData(CThostFtdcRspTransferField data)
        {
            AssetClassName = "期货";
            OperateDate = data.TradeDate;
            OperateTime = data.TradeTime;
            FundSerial = data.PlateSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            TransferDirectionStr = GetTransferDirectionStr(data.TradeCode);
            CurrencyId = data.CurrencyID;
            TransferAmount = data.TradeAmount;
            ErrorId = data.ErrorID;
            ErrorMsg = data.ErrorMsg;
            // Success follows ErrorID alone: 0 gives true, and any other value, such as a negative
            // code, gives false.
            if (data.ErrorID == 0)
                TransSuccess = true;
            else
                TransSuccess = false;
        }

        /// <summary>
        /// Futures request reported without a response struct. TransSuccess is forced false and the
        /// message comes from the caller, so ErrorId stays 0.
        /// </summary>
        public AppDepositeData(CThostFtdcReqTransferField data, string errMsg)
        {
            AssetClassName = "期货";
            OperateDate = data.TradeDate;
            OperateTime = data.TradeTime;
            FundSerial = data.PlateSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            TransferDirectionStr = GetTransferDirectionStr(data.TradeCode);
            CurrencyId = data.CurrencyID;
            TransferAmount = data.TradeAmount;
            ErrorMsg = errMsg;
            TransSuccess = false;
        }

        /// <summary>
        /// Bank-account registration record that identifies only the accounts, bank and currency;
        /// BankBalance stays 0.
        /// </summary>
        public AppDepositeData(CThostFtdcAccountregisterField data, string errMsg = "")
        {
            AssetClassName = "期货";
            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            BankId = data.BankID;
            CurrencyId = data.CurrencyID;
            ErrorMsg = errMsg;
        }

        public AppDepositeData(CThostFtdcNotifyQueryAccountField data, string errMsg = "")
        {
            AssetClassName = "期货";
            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            BankId = data.BankID;
            CurrencyId = data.CurrencyID;
            // The balance shown is taken from the struct's BankFetchAmount.
            BankBalance = data.BankFetchAmount;
            ErrorMsg = errMsg;
        }

        /// <summary>用于一些OnRtn 的响应</summary>
        /// <param name="errMsg"></param>
        public AppDepositeData(string errMsg = "")
        {
            // Only the message is set; AssetClassName and every identifier stay null or at their
            // initializers, so callers must fill anything else they display.
            ErrorMsg = errMsg;
        }

        /// <summary>用于股票TransferPosition响应</summary>
        /// <param name="data"></param>
        /// <param name="errMsg"></param>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpInputTransferPositionField data, string errMsg)
        {
            // Position-transfer response that keeps only the direction char and the message.
            // TransferDirectionStr is never set, so it reads null.
            AssetClassName = "股票";
            TransferDirection = data.TransferDirection;
            ErrorMsg = errMsg;
        }
        #endregion
        #region >>行情器<<

        /// <summary>
        /// Stock detail from the CQCVD source. With the credit CQCVD detail below, it is one of the
        /// two constructors that set both ServerId and ExternalNodeID. For direction 'c' or 'd',
        /// the bound text therefore becomes the node-and-server route instead of the enum
        /// description.
        /// </summary>
        public AppDepositeData(CQCVDFundTransferDetailField data)
        {
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = data.StatusMsg;
            // ServerID is converted with ToString here, while the credit CQCVD constructors assign
            // it directly.
            ServerId = data.ServerID.ToString();
            ExternalNodeID = data.ExternalNodeID.ToString();
        }

        /// <summary>
        /// Periphery variant that sets ServerId but no node, so the route text is never built and
        /// the enum description is shown.
        /// </summary>
        public AppDepositeData(CQCVDPeripheryFundTransferDetailField data)
        {
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = data.StatusMsg;
            ServerId = data.ServerID.ToString();
        }

        /// <summary>
        /// Credit detail from the CQCVD source; besides the two route fields it copies
        /// CreditDebtID.
        /// </summary>
        public AppDepositeData(CQCVDCreditFundTransferDetailField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldChineseDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = data.StatusMsg;
            CreditDebtID = data.CreditDebtID;
            ServerId = data.ServerID;
            ExternalNodeID = data.ExternalNodeID;
        }

        /// <summary>
        /// Credit periphery variant that sets ServerId only, so the stored Chinese direction
        /// description is what binds.
        /// </summary>
        public AppDepositeData(CQCVDCreditPeripheryFundTransferDetailField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();
            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = ((TTORATstpTransferDirectionType)data.TransferDirection).GetEnumFieldChineseDescription();
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = ((TTORATstpTransferStatusType)data.TransferStatus).GetEnumFieldDescription();
            ErrorMsg = data.StatusMsg;
            ServerId = data.ServerID;
        }
        #endregion
        /// <summary>
        /// Maps the four known futures trade codes to two direction labels: "102001" or "202001"
        /// gives "银行转期货", and "102002" or "202002" gives "期货转银行". Any other code, including null,
        /// returns the empty string, because Equals called on a literal returns false for null.
        /// </summary>
        private string GetTransferDirectionStr(string tradeCode)
        {
            var str = string.Empty;
            if ("102001".Equals(tradeCode) || "202001".Equals(tradeCode))
                str = "银行转期货";
            else if ("102002".Equals(tradeCode) || "202002".Equals(tradeCode))
                str = "期货转银行";
            return str;
        }
    }
}
