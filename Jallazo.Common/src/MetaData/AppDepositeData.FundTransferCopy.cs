/*
 * Turns the bank-transfer responses, queries and request echoes of the stock, credit (两融) and
 * futures trading APIs into one flat record that the rest of the program can display or inspect.
 * Each constructor copies only the fields its source struct offers and sets AssetClassName. Fields
 * a source lacks keep their initializer defaults, so consumers must expect "无", empty strings,
 * zero or null. Enum-coded direction and status chars become display text through
 * DescriptionHelper, while futures trade codes go through the private GetTransferDirectionStr. The
 * read-only TransferAmountStr and OpertDataTime derive display values from the stored amount and
 * the date and time strings on every read.
 */
using Jallazo.Common.Utility;
using System;
using static Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 存取资金
    /// </summary>
    public class AppDepositeData
    {
        /// <summary>
        /// 账户类型
        /// </summary>
        public string AssetClassName { get; set; }
        /// <summary>
        /// 账户ID
        /// </summary>
        public string AccountId { get; set; } = "无";
        /// <summary>
        /// 交易银行账户
        /// </summary>
        public string BankAccountId { get; set; } = "无";
        /// <summary>
        /// 操作日期
        /// </summary>
        public string OperateDate { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperateTime { get; set; }
        /// <summary>
        /// 资金流水
        /// </summary>
        public string FundSerial { get; set; }
        /// <summary>
        /// 转账方向 
        /// </summary>
        public char TransferDirection { get; set; }
        /// <summary>
        /// 转账方向类型
        /// </summary>
        public string TransferDirectionStr { get; set; } = "";
        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyId { get; set; } = "无";
        /// <summary>
        /// 转账金额
        /// </summary>
        public double TransferAmount { get; set; } = 0;

        /// <summary>
        /// Formats the amount with the "N2" standard format in the current culture: two decimals
        /// plus group separators. Under an en-US culture 1234.5 gives "1,234.50", and the default 0
        /// gives "0.00".
        /// </summary>
        public string TransferAmountStr { get => TransferAmount.ToString("N2"); }

        /// <summary>
        /// 银行余额
        /// </summary>
        public double BankBalance { get; set; } = 0;
        /// <summary>
        /// 申请流水
        /// </summary>
        public string ApplySerial { get; set; }
        /// <summary>
        /// 错误编号
        /// </summary>
        public int ErrorId { get; set; } = 0;
        /// <summary>
        /// 错误消息
        /// </summary>
        public string ErrorMsg { get; set; } = "";
        /// <summary>
        /// 银行ID
        /// </summary>
        public string BankId { get; set; } = "无";
        /// <summary>
        /// 银行服务序列
        /// </summary>
        public string ServerId { get; set; } = "";
        /// <summary>
        /// 操作日期时间
        /// </summary>
        /// <returns></returns>
        public DateTime OpertDataTime
        {
            // Computed on every read and never cached, so any later change to OperateDate or
            // OperateTime shows up in the next read.
            get
            {
                // Inquiry, registration, error-only and input-request constructors never set the
                // date or time. Those records fall back to DateTime.MinValue here instead of
                // throwing.
                if (string.IsNullOrEmpty(OperateDate) || string.IsNullOrEmpty(OperateTime))
                {
                    return DateTime.MinValue;
                }

                try
                {
                    // The two strings are joined with a single space and must match the pattern
                    // exactly: an eight-digit yyyyMMdd date followed by a colon-separated 24-hour
                    // time such as 09:30:00. A compact time like "093000", or a date with
                    // separators, does not match and falls to the catch below.
                    return DateTime.ParseExact(OperateDate + " " + OperateTime, "yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal);
                }
                catch
                {
                    // Any parse failure, such as a malformed or out-of-range value, is swallowed
                    // and reported as DateTime.MinValue. Callers therefore cannot tell a missing
                    // timestamp from a bad one.
                    return DateTime.MinValue;
                }
            }
        }
        /// <summary>
        /// 转账状态
        /// </summary>
        public string TransferStatus { get; set; } = "";
        /// <summary>
        /// 交易是否成功
        /// </summary>
        public bool TransSuccess { get; set; } = true;
        /// <summary>
        /// 币种类型
        /// </summary>
        public char cCurrencyID;
        /// <summary>
        /// 响应类型，转账请求失败时返回类型为错误类
        /// </summary>
        public AppWorkingFlowType responseType;

        /// <summary>
        /// 负债合同编号
        /// </summary>
        public string CreditDebtID { get; set; } = "";

        /// <summary>
        /// Leaves every member at its initializer default: TransSuccess true and ErrorId 0. The
        /// account, bank account, bank and currency IDs stay "無"-style defaults ("无").
        /// AssetClassName, the date, time and serials stay null.
        /// </summary>
        public AppDepositeData()
        {

        }


        /// <summary>
        /// EqQrySecDepositRsp    //股票转账流水
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpFundTransferDetailField data)
        {
            // Stock-side detail records store the currency in the char field cCurrencyID, not in
            // CurrencyId, so CurrencyId keeps its "无" default on this path.
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            // The raw char is cast to the transfer-direction enum, and DescriptionHelper supplies
            // its description text. TransferDirection keeps the raw char next to the text.
            TransferDirectionStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            // For detail records the error text is the status message the record carries.
            // TransSuccess is not touched and stays true.
            ErrorMsg = data.StatusMsg;
        }

        /// <summary>
        /// EqQryPerpheryDepositRsp //股票转账外围流水
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpPeripheryFundTransferDetailField data)
        {
            // Periphery records carry no bank account, so BankAccountId stays "无".
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            // The fund serial is kept as text through ToString, so later comparisons between
            // records are string comparisons.
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            ErrorMsg = data.StatusMsg;
        }

        /// <summary>
        /// CdQryDepositRsp    //两融转账流水
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpFundTransferDetailField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            // Credit records take the direction text from GetEnumFieldChineseDescription, while
            // the status text below still comes from GetEnumFieldDescription.
            TransferDirectionStr = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            ErrorMsg = data.StatusMsg;
            // Only credit-side constructors fill CreditDebtID; on every other path it stays an
            // empty string.
            CreditDebtID = data.CreditDebtID;
        }

        /// <summary>
        /// CdQryPerpheryDepositRsp //信用转账外围流水
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpPeripheryFundTransferDetailField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            ErrorMsg = data.StatusMsg;
        }


        /// <summary>
        /// 股票 银证转账返回
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpTransferFundField data)
        {
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            // The transfer response gives no separate message here, so ErrorMsg repeats the status
            // description computed on the line above.
            ErrorMsg = TransferStatus;
        }

        /// <summary>
        /// 两融 银证转账返回
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpTransferFundField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            ErrorMsg = TransferStatus;
        }

        /// <summary>
        /// CIS返回股票存取不成功应答
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMsg"></param>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpInputTransferFundField data, string errMsg, bool isSucc = true)
        {
            AssetClassName = "股票";
            // Input requests are identified by ApplySerial rather than FundSerial and carry no
            // date or time. OpertDataTime therefore yields DateTime.MinValue for these records.
            ApplySerial = data.ApplySerial.ToString();
            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            TransferAmount = data.Amount;
            // The message comes from the caller rather than from the struct.
            ErrorMsg = errMsg;
            // TransSuccess takes isSucc, which defaults to true. A caller reporting a rejected
            // request must pass false explicitly for the record to show failure.
            TransSuccess = isSucc;
        }

        /// <summary>
        /// CIS返回信用罚息/本金转账不成功应答
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMsg"></param>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpInputTransferFundField data, string errMsg, bool isSucc = true)
        {
            AssetClassName = "两融";
            ApplySerial = data.ApplySerial.ToString();
            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            // Unlike the stock input constructor above, this one also copies the currency char
            // into cCurrencyID.
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            ErrorMsg = errMsg;
            TransSuccess = isSucc;
            CreditDebtID = data.CreditDebtID;
        }

        /// <summary>
        /// 股票（银证转账查询返回）
        /// </summary>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpRspInquiryBankAccountFundField data, string errMsg = "")
        {
            AssetClassName = "股票";
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            // BankID is cast to char, and that single character becomes the BankId string.
            BankId = ((char)data.BankID).ToString();
            cCurrencyID = data.CurrencyID;
            BankBalance = data.Balance;
            ErrorMsg = errMsg;
        }

        /// <summary>
        /// (信用银证转账查询返回)
        /// </summary>
        public AppDepositeData(TSTP_CreditTraderApi.CTORATstpRspInquiryBankAccountFundField data, string errMsg = "")
        {
            AssetClassName = "两融";
            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            BankId = ((char)data.BankID).ToString();
            cCurrencyID = data.CurrencyID;
            BankBalance = data.Balance;
            ErrorMsg = errMsg;
        }

        /// <summary>
        /// 期货转账流水查询
        /// </summary>
        public AppDepositeData(FTDC_TraderApi.CThostFtdcTransferSerialField data)
        {
            AssetClassName = "期货";
            OperateDate = data.TradeDate;
            OperateTime = data.TradeTime;
            // Futures records use the platform serial (PlateSerial) as FundSerial. They leave
            // TransferDirection at its default char, so only TransferDirectionStr describes the
            // direction.
            FundSerial = data.PlateSerial.ToString();

            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            // The trade code string is mapped to a label by GetTransferDirectionStr; codes it does
            // not recognise leave the label empty.
            TransferDirectionStr = GetTransferDirectionStr(data.TradeCode);
            CurrencyId = data.CurrencyID;
            TransferAmount = data.TradeAmount;
            // ErrorId is set only by futures constructors. This one leaves TransSuccess at true
            // whatever ErrorID holds; only the transfer-response constructor below derives success
            // from it.
            ErrorId = data.ErrorID;
            ErrorMsg = data.ErrorMsg;
        }

        /// <summary>
        /// 期货转账流水查询
        /// </summary>
        public AppDepositeData(FTDC_TraderApi.CThostFtdcRspTransferField data)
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
            // Success is derived from the error code alone. ErrorID 0 gives true, and any other
            // value, positive or negative, gives false.
            if (data.ErrorID == 0)
            {
                TransSuccess = true;
            }
            else
            {
                TransSuccess = false;
            }
        }

        /// <summary>
        /// 期货转账存取不成功应答
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMsg"></param>
        public AppDepositeData(FTDC_TraderApi.CThostFtdcReqTransferField data, string errMsg)
        {
            AssetClassName = "期货";
            OperateDate = data.TradeDate;
            // The request's own trade date, time and platform serial are copied, so OpertDataTime
            // can still produce a timestamp for a failed request.
            OperateTime = data.TradeTime;
            FundSerial = data.PlateSerial.ToString();

            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            TransferDirectionStr = GetTransferDirectionStr(data.TradeCode);
            CurrencyId = data.CurrencyID;
            TransferAmount = data.TradeAmount;
            ErrorMsg = errMsg;
            // This constructor marks every record it builds as failed, whatever the request holds.
            // Callers use it only to report a rejected request.
            TransSuccess = false;

        }

        /// <summary>
        /// 期货（银证账户注册）
        /// </summary>
        public AppDepositeData(FTDC_TraderApi.CThostFtdcAccountregisterField data, string errMsg = "")
        {
            AssetClassName = "期货";
            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            // Futures structures supply BankID and the currency as strings. They fill BankId and
            // CurrencyId directly instead of going through a char cast or cCurrencyID.
            BankId = data.BankID;
            CurrencyId = data.CurrencyID;
            ErrorMsg = errMsg;
        }

        /// <summary>
        /// 期货（银证账户查询）
        /// </summary>
        public AppDepositeData(FTDC_TraderApi.CThostFtdcNotifyQueryAccountField data, string errMsg = "")
        {
            AssetClassName = "期货";
            AccountId = data.AccountID;
            BankAccountId = data.BankAccount;
            BankId = data.BankID;
            CurrencyId = data.CurrencyID;
            // BankFetchAmount is the value this record exposes as BankBalance for a futures
            // account query. No transfer amount or timestamp is set.
            BankBalance = data.BankFetchAmount;
            ErrorMsg = errMsg;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        /// <param name="errMsg"></param>
        public AppDepositeData(string errMsg = "")
        {
            // Carries only a message. AssetClassName stays null, so code grouping records by asset
            // class must allow a null key.
            ErrorMsg = errMsg;
        }

        /// <summary>
        /// IFTS返回股票调仓应答
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errMsg"></param>
        public AppDepositeData(TSTP_TraderAPI.CTORATstpInputTransferPositionField data, string errMsg)
        {
            AssetClassName = "股票";
            // A position-transfer reply records only its direction char and message.
            // TransferDirectionStr stays empty and the amount stays 0.
            TransferDirection = data.TransferDirection;
            ErrorMsg = errMsg;
        }

        /// <summary>
        /// EqQrySecDepositRsp    //股票转账流水
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(PELBELIX.CQCVDFundTransferDetailField data)
        {
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            ErrorMsg = data.StatusMsg;
            // These variants mirror the TSTP constructors above and also record ServerID as
            // ServerId; here it is converted with ToString.
            ServerId = data.ServerID.ToString();
        }

        /// <summary>
        /// EqQryPerpheryDepositRsp //股票转账外围流水
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(PELBELIX.CQCVDPeripheryFundTransferDetailField data)
        {
            AssetClassName = "股票";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            ErrorMsg = data.StatusMsg;
            ServerId = data.ServerID.ToString();
        }

        /// <summary>
        /// CdQryDepositRsp    //两融转账流水
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(PELBELIX.CQCVDCreditFundTransferDetailField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            BankAccountId = data.BankAccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            ErrorMsg = data.StatusMsg;
            CreditDebtID = data.CreditDebtID;
            // In the credit variants ServerID is assigned directly, without a ToString call.
            ServerId = data.ServerID;
        }

        /// <summary>
        /// /CdQryPerpheryDepositRsp //信用转账外围流水
        /// </summary>
        /// <param name="data"></param>
        public AppDepositeData(PELBELIX.CQCVDCreditPeripheryFundTransferDetailField data)
        {
            AssetClassName = "两融";
            OperateDate = data.OperateDate;
            OperateTime = data.OperateTime;
            FundSerial = data.FundSerial.ToString();

            AccountId = data.AccountID;
            TransferDirection = data.TransferDirection;
            TransferDirectionStr = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpTransferDirectionType)(data.TransferDirection));
            cCurrencyID = data.CurrencyID;
            TransferAmount = data.Amount;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)(data.TransferStatus));
            ErrorMsg = data.StatusMsg;
            ServerId = data.ServerID;
        }


        /// <summary>
        /// 转账方向描述
        /// </summary>
        /// <returns></returns>
        private string GetTransferDirectionStr(string tradeCode)
        {
            // Starts empty, so any trade code outside the four recognised ones, including null,
            // yields an empty label.
            string retStr = string.Empty;
            // Equals is called on the literal, so a null tradeCode compares as false instead of
            // throwing. Codes 102001 and 202001 share one label, and 102002 and 202002 share the
            // other. Matching is exact and ordinal, so a code with padding spaces is not
            // recognised.
            if ("102001".Equals(tradeCode) || "202001".Equals(tradeCode))
            {
                retStr = "银行转期货";
            }
            else if ("102002".Equals(tradeCode) || "202002".Equals(tradeCode))
            {
                retStr = "期货转银行";

            }
            // Returns the label for the three futures constructors that call this method; the
            // result is never null.
            return retStr;
        }
    }
}
