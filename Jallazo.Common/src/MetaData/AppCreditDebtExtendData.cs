/*
 * Represents one credit debt-extension application. It is filled either from an extension record
 * returned by the trading API or from an extension request paired with an error message. PrmKey
 * uses only ApplySerial, and ExchangeIDStr and ExtendStatusStr turn the stored char codes into
 * text through DescriptionHelper. Cancellable decides from ExtendStatus whether the application
 * may still be cancelled; the request constructor sets status '4', so its records never qualify.
 */
using TSTP_CreditTraderApi;
using Jallazo.Common4;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 展期数据类
    /// </summary>

    public class AppCreditDebtExtendData
    {
        ///<summary>唯一键字段</summary>
        public string PrmKey
        {
            // The key is the application number alone, e.g. ApplySerial 305 gives "305". Two
            // records with the same ApplySerial share a key even if their FrontID or SessionID
            // differ. Both constructors copy ApplySerial, so the key is always available.
            get { return ApplySerial.ToString(); }
        }
        ///<summary>信用展期流水号</summary>
        public int ExtendSerial { get; set; }
        ///<summary>信用展期申请编号</summary>
        public int ApplySerial { get; set; }
        ///<summary>柜台编号</summary>
        public int FrontID { get; set; }
        ///<summary>柜台会话编号</summary>
        public int SessionID { get; set; }
        ///<summary>投资者代码</summary>
        public string InvestorID { get; set; }
        ///<summary>交易单元</summary>
        public string BusinessUnitID { get; set; }
        ///<summary>交易所代码</summary>
        public char ExchangeID;
        /// <summary>
        /// ExchangeID is a public field rather than a property; this property casts it to
        /// TTORATstpExchangeIDType for the text lookup.
        /// </summary>
        public string ExchangeIDStr { get { return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)this.ExchangeID); } }
        ///<summary>股东账号</summary>
        public string ShareholderID { get; set; }
        ///<summary>市场代码</summary>
        public char MarketID { get; set; }
        ///<summary>证券代码</summary>
        public string SecurityID { get; set; }
        ///<summary>证券名字</summary>
        public string SecurityName { get; set; }
        ///<summary>交易日期</summary>
        public string TradingDay { get; set; }
        ///<summary>信用合约唯一编码</summary>
        public string CreditDebtID { get; set; }
        ///<summary>调整前到期日</summary>
        public string OldExpireDate { get; set; }
        ///<summary>调整后到期日</summary>
        public string NewExpireDate { get; set; }
        ///<summary>展期申请单状态</summary>
        public char ExtendStatus { get; set; }
        /// <summary>
        /// Text for ExtendStatus; for records from the request constructor this is the text for
        /// '4'.
        /// </summary>
        public string ExtendStatusStr { get { return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExtendStatusType)this.ExtendStatus); } }
        ///<summary>状态信息</summary>
        public string StatusMsg { get; set; }
        ///<summary>手续费</summary>
        public double Commisition { get; set; }
        ///<summary>提前归还分摊的利息</summary>
        public double AutoRepayInterest { get; set; }
        ///<summary>第三方扣款流水</summary>
        public int FundSerial { get; set; }
        ///<summary>归还合约编码</summary>
        public string CreditRepayID { get; set; }
        ///<summary>操作员代码</summary>
        public string OperatorID { get; set; }
        ///<summary>申请日期</summary>
        public string OperateDate { get; set; }
        ///<summary>申请时间</summary>
        public string OperateTime { get; set; }
        ///<summary>激活时间</summary>
        public string ActiveTime { get; set; }
        ///<summary>IP地址</summary>
        public string IPAddress { get; set; }
        ///<summary>Mac地址</summary>
        public string MacAddress { get; set; }
        ///<summary>硬盘序列号</summary>
        public string HDSerial { get; set; }
        ///<summary>手机号码</summary>
        public string Mobile { get; set; }
        ///<summary>请求ID</summary>
        public int RequestID { get; set; }
        ///<summary>操作方式</summary>
        public char Operway { get; set; }
        ///<summary>字符保留字段</summary>
        public string SInfo { get; set; }
        ///<summary>整数保留字段</summary>
        public int IInfo { get; set; }

        /// <summary>
        /// Set by callers only: neither constructor assigns it, and it is not part of PrmKey.
        /// </summary>
        public string ServerId { set; get; }

        /// <summary>
        /// Copies the API extension record. SecurityName, HDSerial, Mobile and ServerId are not in
        /// this copy and stay null.
        /// </summary>
        public AppCreditDebtExtendData(CTORATstpDebtExtendField pField)
        {
            this.ExtendSerial = pField.ExtendSerial;
            this.ApplySerial = pField.ApplySerial;
            this.FrontID = pField.FrontID;
            this.SessionID = pField.SessionID;
            this.InvestorID = pField.InvestorID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.ExchangeID = pField.ExchangeID;
            this.ShareholderID = pField.ShareholderID;
            this.MarketID = pField.MarketID;
            this.SecurityID = pField.SecurityID;
            this.TradingDay = pField.TradingDay;
            this.CreditDebtID = pField.CreditDebtID;
            this.OldExpireDate = pField.OldExpireDate;
            this.NewExpireDate = pField.NewExpireDate;
            this.ExtendStatus = pField.ExtendStatus;
            this.StatusMsg = pField.StatusMsg;
            this.Commisition = pField.Commisition;
            this.AutoRepayInterest = pField.AutoRepayInterest;
            this.FundSerial = pField.FundSerial;
            this.CreditRepayID = pField.CreditRepayID;
            this.OperatorID = pField.OperatorID;
            this.OperateDate = pField.OperateDate;
            this.OperateTime = pField.OperateTime;
            this.ActiveTime = pField.ActiveTime;
            this.IPAddress = pField.IPAddress;
            this.MacAddress = pField.MacAddress;
            this.RequestID = pField.RequestID;
            this.Operway = pField.Operway;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
        }

        /// <summary>
        /// Copies only the fields a request carries, so FrontID, SessionID, dates and amounts stay
        /// 0 or null. It stores errMsg as StatusMsg and forces ExtendStatus to '4', so Cancellable
        /// returns false for the result.
        /// </summary>
        public AppCreditDebtExtendData(CTORATstpInputDebtExtendField pField, string errMsg)
        {
            this.ApplySerial = pField.ApplySerial;
            this.InvestorID = pField.InvestorID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.ExchangeID = pField.ExchangeID;
            this.SecurityID = pField.SecurityID;
            this.CreditDebtID = pField.CreditDebtID;
            this.Operway = pField.Operway;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
            this.StatusMsg = errMsg;
            this.ExtendStatus = '4';
        }

        /// <summary>
        /// True only when ExtendStatus is '1'. Any other code gives false, including the '4' set by
        /// the request constructor.
        /// </summary>
        public bool Cancellable()
        {
            return ExtendStatus == '1';
        }
    }
}
