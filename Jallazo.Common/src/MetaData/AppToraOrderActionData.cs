/*
 * Wraps one order cancel or action record for display. It is built from an order-action field of
 * either the credit or the regular trading API, or copied from another instance. The action field
 * carries only identifiers, timestamps and status, so the security, direction, price, volume and
 * purpose come in separately through AssignToraOrder from the matching order record. Until
 * AssignToraOrder runs, SecurityID, SecurityName, Pirce and OrderFuncType stay null,
 * VolumeTotalOriginal stays 0 and Direction stays '\0'. Several read-only properties turn stored
 * chars into text by casting them to enum types and asking DescriptionHelper for that member's
 * description.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    public class AppToraOrderActionData
    {
        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction;
        ///<summary>
        ///交易所代码
        ///</summary>
        public char ExchangeID { get; set; }
        public string ExchangeChn
        {
            get
            {
                // Casts the raw exchange char to ToraExchangeType and returns its Chinese
                // description from DescriptionHelper. The value is recomputed on every read, so it
                // follows later changes to ExchangeID.
                return Utility.DescriptionHelper.GetEnumFieldChineseDescription((ToraExchangeType)ExchangeID);
            }
        }
        ///<summary>
        ///前置编号
        ///</summary>
        public int FrontID { get; set; }

        ///<summary>
        ///会话编号
        ///</summary>
        public int SessionID { get; set; }

        ///<summary>
        ///报单引用
        ///</summary>
        public int OrderRef { get; set; }

        ///<summary>
        ///委托号
        ///</summary>
        public string OrderSysID { get; set; }

        ///<summary>
        ///操作标志
        ///</summary>
        public char ActionFlag { get; set; }
        ///<summary>
        ///撤单标识号
        ///</summary>
        public string CancelOrderLocalID { get; set; }

        ///<summary>
        ///委托方式
        ///</summary>
        public char Operway { get; set; }

        ///<summary>
        ///自定义信息
        ///</summary>
        public string SInfo { get; set; }

        ///<summary>
        ///内部信息
        ///</summary>
        public int IInfo { get; set; }

        ///<summary>
        ///部门代码
        ///</summary>
        public string DepartmentID { get; set; }

        ///<summary>
        ///投资者代码
        ///</summary>
        public string InvestorID { get; set; }
        /// <summary>
        /// 交易单元代码
        /// </summary>
        public string BusinessUnitID { get; set; }
        ///<summary>
        ///股东帐户
        ///</summary>
        public string ShareholderID { get; set; }

        ///<summary>
        ///报单编号
        ///</summary>
        public string OrderLocalID { get; set; }

        ///<summary>
        ///操作用户
        ///</summary>
        public string ActionUser { get; set; }

        ///<summary>
        ///交易日期
        ///</summary>
        public string TradingDay { get; set; }

        ///<summary>
        ///日期
        ///</summary>
        public string ActionDate { get; set; }

        ///<summary>
        ///时间
        ///</summary>
        public string ActionTime { get; set; }
        ///<summary>
        ///撤单成交状态
        ///</summary>
        public char CancelOrderStatus { get; set; }

        /// <summary>
        /// 撤单成交状态中文
        /// </summary>
        public string CancelOrderStatusStr { get { return Utility.DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpCancelOrderTypeType)CancelOrderStatus); } }

        ///<summary>
        ///状态信息
        ///</summary>
        public string StatusMsg { get; set; }
        ///<summary>
        ///请求编号
        ///</summary>
        public int RequestID { get; set; }

        ///<summary>
        ///操作前置编号
        ///</summary>
        public int ActionFrontID { get; set; }

        ///<summary>
        ///操作会话编号
        ///</summary>
        public int ActionSessionID { get; set; }

        ///<summary>
        ///操作引用
        ///</summary>
        public int OrderActionRef { get; set; }

        ///<summary>
        ///被撤单委托编号
        ///</summary>
        public string CancelOrderSysID { get; set; }

        ///<summary>
        ///撤单类型
        ///</summary>
        public char CancelOrderType { get; set; }

        ///<summary>
        ///PBU
        ///</summary>
        public string PbuID { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// 柜台服务器ID
        /// </summary>
        public string ServerId { get; set; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { set; get; }
        /// <summary>
        /// 证券代码带市场
        /// </summary>
        public string SecurityIDTx
        {
            get
            {
                // Builds a market-qualified code: SecurityID, a dot, then the HTML description of
                // ExchangeID cast to TTORATstpExchangeIDType, which is a different enum from the
                // one ExchangeChn uses. If SecurityID is still null, the result starts with the
                // dot.
                return SecurityID + "." + Utility.DescriptionHelper.GetEnumFieldHTMLDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);
            }
        }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public string DirectionStr
        {
            get
            {
                // Casts Direction to TTORATstpDirectionType before the lookup, so the text is only
                // meaningful after AssignToraOrder has set Direction.
                return Utility.DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpDirectionType)Direction);
            }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public string Pirce { set; get; }
        /// <summary>
        /// 委托数量
        /// </summary>
        public int VolumeTotalOriginal { set; get; }
        /// <summary>
        /// 功能用途
        /// </summary>
        public string OrderFuncType { set; get; }
        /// <summary>
        /// 从订单信息赋值
        /// </summary>
        /// <param name="ord"></param>
        public void AssignToraOrder(AppToraOrderData ord)
        {
            // Copies from the regular order record the order-side fields that an action record
            // lacks. The action's identifiers, status and ServerId are left untouched.
            SecurityID = ord.SecurityID;
            SecurityName = ord.SecurityName;
            Direction = ord.Direction;
            Pirce = ord.Pirce;
            VolumeTotalOriginal = ord.VolumeTotalOriginal;
            OrderFuncType = ord.OrderFuncType;
        }
        public void AssignToraOrder(AppCreditOrderData ord)
        {
            SecurityID = ord.SecurityID;
            SecurityName = ord.SecurityName;
            Direction = ord.Direction;
            // The credit order exposes its price as PirceStr, so that string goes into Pirce here,
            // whereas the regular overload reads Pirce directly.
            Pirce = ord.PirceStr;
            VolumeTotalOriginal = ord.VolumeTotalOriginal;
            OrderFuncType = ord.OrderFuncType;
        }
        /// <summary>
        /// Builds from the credit API's action field, which the TSTP_CreditTraderApi using
        /// directive resolves. It copies identifiers, timestamps, cancel details and status, but
        /// not BusinessUnitID or ServerId, which stay null.
        /// </summary>
        public AppToraOrderActionData(CTORATstpOrderActionField pOrderActionField)
        {
            // ExchangeID is stored first, and ExchangeChn and SecurityIDTx derive their text from
            // it on each read.
            ExchangeID = pOrderActionField.ExchangeID;
            FrontID = pOrderActionField.FrontID;
            SessionID = pOrderActionField.SessionID;
            OrderRef = pOrderActionField.OrderRef;
            ActionFlag = pOrderActionField.ActionFlag;
            CancelOrderLocalID = pOrderActionField.CancelOrderLocalID;
            Operway = pOrderActionField.Operway;
            SInfo = pOrderActionField.SInfo;
            IInfo = pOrderActionField.IInfo;
            DepartmentID = pOrderActionField.DepartmentID;
            InvestorID = pOrderActionField.InvestorID;
            ShareholderID = pOrderActionField.ShareholderID;
            OrderLocalID = pOrderActionField.OrderLocalID;
            ActionUser = pOrderActionField.OrderLocalID;
            TradingDay = pOrderActionField.TradingDay;
            ActionDate = pOrderActionField.ActionDate;
            ActionTime = pOrderActionField.ActionTime;
            MacAddress = pOrderActionField.MacAddress;
            IPAddress = pOrderActionField.IPAddress;
            PbuID = pOrderActionField.PbuID;
            CancelOrderType = pOrderActionField.CancelOrderType;
            CancelOrderSysID = pOrderActionField.CancelOrderSysID;
            OrderActionRef = pOrderActionField.OrderActionRef;
            RequestID = pOrderActionField.RequestID;
            StatusMsg = pOrderActionField.StatusMsg;
            OrderSysID = pOrderActionField.OrderSysID;
            // CancelOrderStatus feeds CancelOrderStatusStr, which casts it to
            // TTORATstpCancelOrderTypeType to get its description.
            CancelOrderStatus = pOrderActionField.CancelOrderStatus;
        }

        /// <summary>
        /// Regular-API counterpart with the same assignments in the same order. The type name
        /// carries its full namespace because only the credit namespace is imported.
        /// </summary>
        public AppToraOrderActionData(TSTP_TraderAPI.CTORATstpOrderActionField pOrderActionField)
        {
            ExchangeID = pOrderActionField.ExchangeID;
            FrontID = pOrderActionField.FrontID;
            SessionID = pOrderActionField.SessionID;
            OrderRef = pOrderActionField.OrderRef;
            ActionFlag = pOrderActionField.ActionFlag;
            CancelOrderLocalID = pOrderActionField.CancelOrderLocalID;
            Operway = pOrderActionField.Operway;
            SInfo = pOrderActionField.SInfo;
            IInfo = pOrderActionField.IInfo;
            DepartmentID = pOrderActionField.DepartmentID;
            InvestorID = pOrderActionField.InvestorID;
            ShareholderID = pOrderActionField.ShareholderID;
            OrderLocalID = pOrderActionField.OrderLocalID;
            ActionUser = pOrderActionField.OrderLocalID;
            TradingDay = pOrderActionField.TradingDay;
            ActionDate = pOrderActionField.ActionDate;
            ActionTime = pOrderActionField.ActionTime;
            MacAddress = pOrderActionField.MacAddress;
            IPAddress = pOrderActionField.IPAddress;
            PbuID = pOrderActionField.PbuID;
            CancelOrderType = pOrderActionField.CancelOrderType;
            CancelOrderSysID = pOrderActionField.CancelOrderSysID;
            OrderActionRef = pOrderActionField.OrderActionRef;
            RequestID = pOrderActionField.RequestID;
            StatusMsg = pOrderActionField.StatusMsg;
            OrderSysID = pOrderActionField.OrderSysID;
            CancelOrderStatus = pOrderActionField.CancelOrderStatus;
        }

        /// <summary>
        /// Copy constructor: takes every value the API constructors set, plus ServerId, and
        /// ActionUser comes from the source's ActionUser. Direction, BusinessUnitID and the fields
        /// AssignToraOrder fills are not copied, so a copy needs AssignToraOrder again before it
        /// can show security, price and volume.
        /// </summary>
        public AppToraOrderActionData(AppToraOrderActionData pOrderActionField)
        {
            ExchangeID = pOrderActionField.ExchangeID;
            FrontID = pOrderActionField.FrontID;
            SessionID = pOrderActionField.SessionID;
            OrderRef = pOrderActionField.OrderRef;
            ActionFlag = pOrderActionField.ActionFlag;
            CancelOrderLocalID = pOrderActionField.CancelOrderLocalID;
            Operway = pOrderActionField.Operway;
            SInfo = pOrderActionField.SInfo;
            IInfo = pOrderActionField.IInfo;
            DepartmentID = pOrderActionField.DepartmentID;
            InvestorID = pOrderActionField.InvestorID;
            ShareholderID = pOrderActionField.ShareholderID;
            OrderLocalID = pOrderActionField.OrderLocalID;
            ActionUser = pOrderActionField.ActionUser;
            TradingDay = pOrderActionField.TradingDay;
            ActionDate = pOrderActionField.ActionDate;
            ActionTime = pOrderActionField.ActionTime;
            MacAddress = pOrderActionField.MacAddress;
            IPAddress = pOrderActionField.IPAddress;
            PbuID = pOrderActionField.PbuID;
            CancelOrderType = pOrderActionField.CancelOrderType;
            CancelOrderSysID = pOrderActionField.CancelOrderSysID;
            OrderActionRef = pOrderActionField.OrderActionRef;
            RequestID = pOrderActionField.RequestID;
            StatusMsg = pOrderActionField.StatusMsg;
            OrderSysID = pOrderActionField.OrderSysID;
            CancelOrderStatus = pOrderActionField.CancelOrderStatus;
            // Only this constructor sets ServerId; the API constructors never do, so the value
            // must come from a source instance where it was assigned.
            ServerId = pOrderActionField.ServerId;
        }
    }
}
