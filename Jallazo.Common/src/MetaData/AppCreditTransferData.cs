/*
 * Holds one transfer record built from one of two API transfer fields, which copy the same set of
 * fields. Only the PELBELIX constructor also sets ServerId. GetPrimaryKey gives the base
 * AbsMetaData class the PrmKey string, made of server, front, session and order system id. Char
 * codes for exchange, direction and status become text by casting to enums and asking
 * DescriptionHelper. SuccessTrasnsOrder and IsCanCancel test the raw CreditTransferStatus against
 * fixed code sets. SecurityName, InsertUserID, CancelUserID, Mobile, HDSerial and a few other
 * fields are set by neither constructor and stay at their defaults until assigned.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 担保品划转
    /// </summary>
    public class AppCreditTransferData : AbsMetaData
    {
        protected override string GetPrimaryKey()
        {
            // Gives the base class's primary key as the PrmKey string, so both always agree and
            // both change when any part of PrmKey changes.
            return this.PrmKey;
        }

        #region-1//派生
        public string PrmKey
        {
            get
            {
                // Joins ServerId, FrontID, SessionID and OrderSysID with underscores: "N1", 3,
                // 1024, "OS9" give "N1_3_1024_OS9". Records from the TSTP_CreditTraderApi
                // constructor have no ServerId, so their key starts with an underscore, as in
                // "_3_1024_OS9".
                return string.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, OrderSysID);
            }
        }

        public string SecurityKey
        {
            get
            {
                // The part after the dot is whatever DescriptionHelper returns for the exchange
                // enum, not a fixed suffix. A null SecurityID leaves just the dot followed by that
                // text.
                return SecurityID + "." + ExchangeIDStr;
            }
        }

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; set; }
        /// <summary>
        /// 交易单元代码
        /// </summary>
        public string PbuID { get; set; }
        /// <summary>
        /// 本地报单编号
        /// </summary>
        public string OrderLocalID { get; set; }
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }

        public string ExchangeIDStr
        {
            get
            {
                // Casts the char code to the exchange enum, so its numeric value picks the member
                // whose description is returned. A code with no matching member still casts,
                // because enum casts are not checked.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// 报单编号
        /// </summary>
        public string OrderSysID { get; set; }
        /// <summary>
        /// 前置编号
        /// </summary>
        public int FrontID { get; set; }
        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID { get; set; }
        /// <summary>
        /// 请求引用
        /// </summary>
        public int OrderRef { get; set; }
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }
        /// <summary>
        /// 单元代码
        /// </summary>
        public string BusinessUnitID { get; set; }
        /// <summary>
        /// 市场编号
        /// </summary>
        public char MarketID { get; set; }
        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { get; set; }
        /// <summary>
        /// Set by neither constructor, so it stays the default char until assigned.
        /// </summary>
        public char ShareholderIDType { get; set; }
        /// <summary>
        /// 部门代码
        /// </summary>
        public string DepartmentID { get; set; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }
        public string DirectionStr
        {
            get
            {
                // Same cast-and-describe pattern as ExchangeIDStr, for the direction code.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction);
            }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        public int VolumeTotalOriginal { get; set; }
        /// <summary>
        /// 撤单数量
        /// </summary>
        public int VolumeCanceled { get; set; }
        /// <summary>
        /// 担保品划转状态
        /// </summary>
        public char CreditTransferStatus { get; set; }
        public string CreditTransferStatusStr
        {
            get
            {
                // Same pattern for the transfer status code. SuccessTrasnsOrder and IsCanCancel
                // read the raw char, not this text.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpCreditTransferStatusType)CreditTransferStatus);
            }
        }
        /// <summary>
        /// 报单操作状态
        /// </summary>
        public char OrderOperateStatus { get; set; }
        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMsg { get; set; }
        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorID { get; set; }

        public bool SuccessTrasnsOrder()
        {
            // Returns false for status '4', '5' or '6', and for the char whose numeric value is 0,
            // which is not the digit '0'. Every other code returns true, so '1' gives true, and so
            // do the cancellable codes '#', '0', '2' and '3'.
            if (CreditTransferStatus == '6' || CreditTransferStatus == '5' || CreditTransferStatus == '4' || CreditTransferStatus == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 营业部编号
        /// </summary>
        public string BranchID { get; set; }
        /// <summary>
        /// 报单用户
        /// </summary>
        public string InsertUserID { get; set; }
        /// <summary>
        /// 报单日期
        /// </summary>
        public string InsertDate { get; set; }
        /// <summary>
        /// 报单时间
        /// </summary>
        public string InsertTime { get; set; }
        /// <summary>
        /// 报单毫秒
        /// </summary>
        public int InsertMillisec { get; set; }
        /// <summary>
        /// 接受时间
        /// </summary>
        public string AcceptTime { get; set; }
        /// <summary>
        /// 撤单时间
        /// </summary>
        public string CancelTime { get; set; }
        /// <summary>
        /// 撤单用户
        /// </summary>
        public string CancelUserID { get; set; }
        /// <summary>
        /// 请求者IP
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// 请求者Mac
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// 请求ID
        /// </summary>
        public int RequestID { get; set; }
        /// <summary>
        /// 终端信息
        /// </summary>
        public string TerminalInfo { get; set; }
        /// <summary>
        /// 流水号
        /// </summary>
        public int RecordNumber { get; set; }
        /// <summary>
        /// 组合持仓编号
        /// </summary>
        public int PositionSerial { get; set; }
        /// <summary>
        /// 合约编号
        /// </summary>
        public string CreditDebtID { get; set; }
        /// <summary>
        /// 账户代码
        /// </summary>
        public string AccountID { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public char CurrencyID { get; set; }
        /// <summary>
        /// 保留字符
        /// </summary>
        public string SInfo { get; set; }
        /// <summary>
        /// 保留数字
        /// </summary>
        public int IInfo { get; set; }
        /// <summary>
        /// 操作方式
        /// </summary>
        public char Operway { get; set; }
        /// <summary>
        /// 合同顺序号
        /// </summary>
        public string HDSerial { get; set; }
        /// <summary>
        /// 股票占用流水号
        /// </summary>
        public int StockPositionSerial { get; set; }
        /// <summary>
        /// 投资者类型
        /// </summary>
        public char InvestorType { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 划转原因
        /// </summary>
        public char ForceCloseReason { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// Forms the first part of PrmKey, and only the PELBELIX constructor sets it.
        /// </summary>
        public string ServerId { get; set; }
        #endregion
        /// <summary>
        /// 是否能撤单
        /// </summary>
        /// <returns></returns>
        public bool IsCanCancel()
        {
            // Only '#', '0', '2' and '3' can be cancelled. None of them is in SuccessTrasnsOrder's
            // false set, so every cancellable record also reports true there. Status '1' reports
            // true there but cannot be cancelled.
            if (CreditTransferStatus == '#' || CreditTransferStatus == '0' || CreditTransferStatus == '2' || CreditTransferStatus == '3')
                return true;
            else
                return false;
        }

        /// <summary>
        /// Starts true for every new record.
        /// </summary>
        public bool IsSelected { get; set; } = true;


        /// <summary>
        /// 担保品划转回报
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditTransferData(TSTP_CreditTraderApi.CTORATstpCreditTransferField pField)
        {
            // Copies each listed field straight from the API field, in the same order as the
            // PELBELIX constructor. ServerId, SecurityName, ShareholderIDType, OrderOperateStatus,
            // InsertUserID, CancelUserID, TerminalInfo, HDSerial and Mobile are left at their
            // defaults. A null pField throws NullReferenceException on this first read.
            this.TradingDay = pField.TradingDay;
            this.PbuID = pField.PbuID;
            this.OrderLocalID = pField.OrderLocalID;
            this.ExchangeID = pField.ExchangeID;
            this.OrderSysID = pField.OrderSysID;
            this.FrontID = pField.FrontID;
            this.SessionID = pField.SessionID;
            this.OrderRef = pField.OrderRef;
            this.InvestorID = pField.InvestorID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.MarketID = pField.MarketID;
            this.ShareholderID = pField.ShareholderID;
            this.DepartmentID = pField.DepartmentID;
            this.SecurityID = pField.SecurityID;
            this.Direction = pField.Direction;
            this.VolumeTotalOriginal = pField.VolumeTotalOriginal;
            this.VolumeCanceled = pField.VolumeCanceled;
            // This raw status code is what SuccessTrasnsOrder, IsCanCancel and
            // CreditTransferStatusStr all read.
            this.CreditTransferStatus = pField.CreditTransferStatus;
            this.StatusMsg = pField.StatusMsg;
            this.ErrorID = pField.ErrorID;
            this.BranchID = pField.BranchID;
            this.InsertDate = pField.InsertDate;
            this.InsertTime = pField.InsertTime;
            this.InsertMillisec = pField.InsertMillisec;
            this.AcceptTime = pField.AcceptTime;
            this.CancelTime = pField.CancelTime;
            this.IPAddress = pField.IPAddress;
            this.MacAddress = pField.MacAddress;
            this.RequestID = pField.RequestID;
            this.RecordNumber = pField.RecordNumber;
            this.PositionSerial = pField.PositionSerial;
            this.CreditDebtID = pField.CreditDebtID;
            this.AccountID = pField.AccountID;
            this.CurrencyID = pField.CurrencyID;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
            this.Operway = pField.Operway;
            this.StockPositionSerial = pField.StockPositionSerial;
            this.InvestorType = pField.InvestorType;
            this.SerialNumber = pField.SerialNumber;
            this.ForceCloseReason = pField.ForceCloseReason;
        }

        /// <summary>
        /// 价值增强的
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditTransferData(PELBELIX.CQCVDCreditCreditTransferField pField)
        {
            // Same mapping as the TSTP_CreditTraderApi constructor, with ServerId added from the
            // field's ServerID so that PrmKey carries the server part.
            this.TradingDay = pField.TradingDay;
            this.PbuID = pField.PbuID;
            this.OrderLocalID = pField.OrderLocalID;
            this.ExchangeID = pField.ExchangeID;
            this.OrderSysID = pField.OrderSysID;
            this.FrontID = pField.FrontID;
            this.SessionID = pField.SessionID;
            this.OrderRef = pField.OrderRef;
            this.InvestorID = pField.InvestorID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.MarketID = pField.MarketID;
            this.ShareholderID = pField.ShareholderID;
            this.DepartmentID = pField.DepartmentID;
            this.SecurityID = pField.SecurityID;
            this.Direction = pField.Direction;
            this.VolumeTotalOriginal = pField.VolumeTotalOriginal;
            this.VolumeCanceled = pField.VolumeCanceled;
            this.CreditTransferStatus = pField.CreditTransferStatus;
            this.StatusMsg = pField.StatusMsg;
            this.ErrorID = pField.ErrorID;
            this.BranchID = pField.BranchID;
            this.InsertDate = pField.InsertDate;
            this.InsertTime = pField.InsertTime;
            this.InsertMillisec = pField.InsertMillisec;
            this.AcceptTime = pField.AcceptTime;
            this.CancelTime = pField.CancelTime;
            this.IPAddress = pField.IPAddress;
            this.MacAddress = pField.MacAddress;
            this.RequestID = pField.RequestID;
            this.RecordNumber = pField.RecordNumber;
            this.PositionSerial = pField.PositionSerial;
            this.CreditDebtID = pField.CreditDebtID;
            this.AccountID = pField.AccountID;
            this.CurrencyID = pField.CurrencyID;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
            this.Operway = pField.Operway;
            this.StockPositionSerial = pField.StockPositionSerial;
            this.InvestorType = pField.InvestorType;
            this.SerialNumber = pField.SerialNumber;
            this.ForceCloseReason = pField.ForceCloseReason;
            // Assigned last. Because PrmKey is computed on each read, the order of these
            // assignments does not affect the key.
            this.ServerId = pField.ServerID;
        }
    }
}
