/*
 * Builds a display record for one position transfer between this server and an external node, from
 * five API field types across the ordinary and credit trading APIs. The transfer-detail and
 * transfer-position constructors copy the full record. The status code is stored as its
 * description text, and the node ID is converted to text. The input-field constructors copy only
 * request values and take the status message from the caller. No constructor sets ServerId,
 * SecurityName, HDSerial or Mobile, so callers assign those afterwards. TransferDirectionStr and
 * PrmKey both read ServerId.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;
using TSTP_CreditTraderApi;
using TSTP_TraderAPI;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 持仓转移详细信息
    /// </summary>
    public class AppPositionTransferDetail
    {
        /// <summary>
        /// 持仓流水
        /// </summary>
        public int PositionSerial { get; set; }

        /// <summary>
        /// 申请单流水
        /// </summary>
        public int ApplySerial { get; set; }

        /// <summary>
        /// 前置流水
        /// </summary>
        public int FrontID { get; set; }

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID { get; set; }

        /// <summary>
        /// 客户账户
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 交易市场
        /// </summary>
        public char ExchangeID { get; set; }

        /// <summary>
        /// 股东账户
        /// </summary>
        public string ShareholderID { get; set; }

        /// <summary>
        /// 市场类型
        /// </summary>
        public char MarketID { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradingDay { get; set; }

        /// <summary>
        /// 转移方向
        /// </summary>
        public char TransferDirection { get; set; }
        public string TransferDirectionStr
        {
            get
            {
                string direction = string.Empty;
                // Direction 'c' means a transfer from the external node into this server. For
                // ExternalNodeID "5" and ServerId "A", this gives "5->A".
                if (TransferDirection == 'c')
                {
                    direction = ExternalNodeID + "->" + ServerId;
                }
                else if (TransferDirection == 'd')
                {
                    // Direction 'd' is the reverse, so the same values give "A->5".
                    direction = ServerId + "->" + ExternalNodeID;
                }

                // Any other direction character returns an empty string.
                return direction;
            }
        }

        /// <summary>
        /// 持仓类型
        /// </summary>
        public char TransferPositionType { get; set; }
        public string TransferPositionTypeStr
        {
            // Casts the raw position-type character to the transfer-position-type enum and returns
            // its description.
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferPositionTypeType)TransferPositionType); }
        }

        /// <summary>
        /// 处理状态
        /// </summary>
        public string TransferStatus { get; set; }

        /// <summary>
        /// 上日持仓
        /// </summary>
        public int HistoryVolume { get; set; }

        /// <summary>
        /// 今日持仓--买卖
        /// </summary>
        public int TodayBSVolume { get; set; }

        /// <summary>
        /// 今日持仓--申赎
        /// </summary>
        public int TodayPRVolume { get; set; }

        /// <summary>
        /// 今日持仓--拆分合并
        /// </summary>
        public int TodaySMVolume { get; set; }

        /// <summary>
        /// 操作柜员
        /// </summary>
        public string OperatorID { get; set; }

        /// <summary>
        /// 操作日期
        /// </summary>
        public string OperateDate { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperateTime { get; set; }

        /// <summary>
        /// 出入金资金摘要显示单元编码
        /// </summary>
        public string BusinessUnitID { get; set; }

        /// <summary>
        /// 状态说明
        /// </summary>
        public string StatusMsg { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string HDSerial { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 外部节点ID
        /// </summary>
        public string ExternalNodeID { get; set; }

        /// <summary>
        /// Never assigned by a constructor. It must be set before PrmKey or TransferDirectionStr
        /// are read, or they carry an empty server part.
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public string PrmKey
        {
            // Server plus position serial, for example "A_1024". Records built from input fields
            // keep PositionSerial 0, so they read "A_0".
            get { return string.Format("{0}_{1}", ServerId, PositionSerial); }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// Full copy of an ordinary-API transfer detail. StatusMsg comes from the field's own
        /// message.
        /// </summary>
        public AppPositionTransferDetail(TSTP_TraderAPI.CTORATstpPositionTransferDetailField field)
        {
            PositionSerial = field.PositionSerial;
            ApplySerial = field.ApplySerial;
            FrontID = field.FrontID;
            SessionID = field.SessionID;
            InvestorID = field.InvestorID;
            ExchangeID = field.ExchangeID;
            ShareholderID = field.ShareholderID;
            MarketID = field.MarketID;
            SecurityID = field.SecurityID;
            TradingDay = field.TradingDay;
            TransferDirection = field.TransferDirection;
            TransferPositionType = field.TransferPositionType;
            // TransferStatus holds the description text of the status code, not the code itself.
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)field.TransferStatus);
            HistoryVolume = field.HistoryVolume;
            TodayBSVolume = field.TodayBSVolume;
            TodayPRVolume = field.TodayPRVolume;
            TodaySMVolume = field.TodaySMVolume;
            OperatorID = field.OperatorID;
            OperateDate = field.OperateDate;
            OperateTime = field.OperateTime;
            BusinessUnitID = field.BusinessUnitID;
            StatusMsg = field.StatusMsg;
            IPAddress = field.IPAddress;
            MacAddress = field.MacAddress;
            // ExternalNodeID is kept as text so it can be joined into TransferDirectionStr.
            ExternalNodeID = field.ExternalNodeID.ToString();
        }

        /// <summary>
        /// Same copy for a transfer-position field, which supplies no status message. StatusMsg is
        /// filled from the status description instead.
        /// </summary>
        public AppPositionTransferDetail(TSTP_TraderAPI.CTORATstpTransferPositionField field)
        {
            PositionSerial = field.PositionSerial;
            ApplySerial = field.ApplySerial;
            FrontID = field.FrontID;
            SessionID = field.SessionID;
            InvestorID = field.InvestorID;
            ExchangeID = field.ExchangeID;
            ShareholderID = field.ShareholderID;
            MarketID = field.MarketID;
            SecurityID = field.SecurityID;
            TradingDay = field.TradingDay;
            TransferDirection = field.TransferDirection;
            TransferPositionType = field.TransferPositionType;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)field.TransferStatus);
            HistoryVolume = field.HistoryVolume;
            TodayBSVolume = field.TodayBSVolume;
            TodayPRVolume = field.TodayPRVolume;
            TodaySMVolume = field.TodaySMVolume;
            OperatorID = field.OperatorID;
            OperateDate = field.OperateDate;
            OperateTime = field.OperateTime;
            BusinessUnitID = field.BusinessUnitID;
            IPAddress = field.IPAddress;
            MacAddress = field.MacAddress;
            ExternalNodeID = field.ExternalNodeID.ToString();
            // Depends on TransferStatus being assigned earlier in this constructor; moving this
            // line up would leave StatusMsg null.
            StatusMsg = TransferStatus;
        }

        /// <summary>
        /// Builds a row for a transfer request that has no response record, using the caller's
        /// error text as the status. Serials, session values, trading day, operate time and
        /// TransferStatus stay at their defaults.
        /// </summary>
        public AppPositionTransferDetail(TSTP_TraderAPI.CTORATstpInputTransferPositionField field, string errMsg)
        {
            ApplySerial = field.ApplySerial;
            InvestorID = field.InvestorID;
            ExchangeID = field.ExchangeID;
            ShareholderID = field.ShareholderID;
            MarketID = field.MarketID;
            SecurityID = field.SecurityID;
            TransferDirection = field.TransferDirection;
            TransferPositionType = field.TransferPositionType;
            BusinessUnitID = field.BusinessUnitID;
            ExternalNodeID = field.ExternalNodeID.ToString();
            StatusMsg = errMsg;
        }


        /// <summary>
        /// Credit-API transfer detail, mapped the same way as the ordinary detail constructor.
        /// </summary>
        public AppPositionTransferDetail(TSTP_CreditTraderApi.CTORATstpPositionTransferDetailField field)
        {
            PositionSerial = field.PositionSerial;
            ApplySerial = field.ApplySerial;
            FrontID = field.FrontID;
            SessionID = field.SessionID;
            InvestorID = field.InvestorID;
            ExchangeID = field.ExchangeID;
            ShareholderID = field.ShareholderID;
            MarketID = field.MarketID;
            SecurityID = field.SecurityID;
            TradingDay = field.TradingDay;
            TransferDirection = field.TransferDirection;
            TransferPositionType = field.TransferPositionType;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)field.TransferStatus);
            HistoryVolume = field.HistoryVolume;
            TodayBSVolume = field.TodayBSVolume;
            TodayPRVolume = field.TodayPRVolume;
            TodaySMVolume = field.TodaySMVolume;
            OperatorID = field.OperatorID;
            OperateDate = field.OperateDate;
            OperateTime = field.OperateTime;
            BusinessUnitID = field.BusinessUnitID;
            StatusMsg = field.StatusMsg;
            IPAddress = field.IPAddress;
            MacAddress = field.MacAddress;
            // Assigned without ToString, unlike the other constructors that read ExternalNodeID.
            ExternalNodeID = field.ExternalNodeID;
        }

        /// <summary>
        /// Credit-API transfer-position field. StatusMsg again becomes the status description, so
        /// it is set after TransferStatus.
        /// </summary>
        public AppPositionTransferDetail(TSTP_CreditTraderApi.CTORATstpTransferPositionField field)
        {
            PositionSerial = field.PositionSerial;
            ApplySerial = field.ApplySerial;
            FrontID = field.FrontID;
            SessionID = field.SessionID;
            InvestorID = field.InvestorID;
            ExchangeID = field.ExchangeID;
            ShareholderID = field.ShareholderID;
            MarketID = field.MarketID;
            SecurityID = field.SecurityID;
            TradingDay = field.TradingDay;
            TransferDirection = field.TransferDirection;
            TransferPositionType = field.TransferPositionType;
            TransferStatus = DescriptionHelper.GetEnumFieldDescription((TTORATstpTransferStatusType)field.TransferStatus);
            HistoryVolume = field.HistoryVolume;
            TodayBSVolume = field.TodayBSVolume;
            TodayPRVolume = field.TodayPRVolume;
            TodaySMVolume = field.TodaySMVolume;
            OperatorID = field.OperatorID;
            OperateDate = field.OperateDate;
            OperateTime = field.OperateTime;
            BusinessUnitID = field.BusinessUnitID;
            IPAddress = field.IPAddress;
            MacAddress = field.MacAddress;
            ExternalNodeID = field.ExternalNodeID.ToString();
            StatusMsg = TransferStatus;
        }

        /// <summary>
        /// Credit-API input field with the caller's error text. It fills the same subset of fields
        /// as the ordinary input constructor.
        /// </summary>
        public AppPositionTransferDetail(TSTP_CreditTraderApi.CTORATstpInputTransferPositionField field, string errMsg)
        {
            ApplySerial = field.ApplySerial;
            InvestorID = field.InvestorID;
            ExchangeID = field.ExchangeID;
            ShareholderID = field.ShareholderID;
            MarketID = field.MarketID;
            SecurityID = field.SecurityID;
            TransferDirection = field.TransferDirection;
            TransferPositionType = field.TransferPositionType;
            BusinessUnitID = field.BusinessUnitID;
            ExternalNodeID = field.ExternalNodeID.ToString();
            StatusMsg = errMsg;
        }
    }
}
