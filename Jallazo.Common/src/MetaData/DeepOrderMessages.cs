/*
 * Plain data classes mirror the JSON request and response bodies of an order service: order
 * posting, cancelling, permission checks, verification status, parent-order changes, order and
 * child-order queries, and paged daily performance metrics. Property names are written exactly as
 * Newtonsoft serializes them, so renaming one changes the JSON field name, and non-nullable
 * numbers read as 0 when a field is absent. DeepPerfQry and DeepOrderQry are built from a
 * BasketDeepOrderRecordData, filling paging defaults and, for performance, falling back to today's
 * date. DeepChildOrderData copies a raw DeepChildOrderQryPost row and adds display text for side
 * and status.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// One order item of a post; errorCode is nullable, so a response that omits it leaves null,
    /// which stays distinct from a returned code.
    /// </summary>
    public class DeepOrderPostDataItem
    {
        //	string	否	为空时自动生成：负数—母单Id
        public string customId { get; set; }

        //	string	否	为空时自动生成订单ID。任务ID，当为负数时，是子订单ID。
        public string taskId { get; set; }

        //		string	是	母单ID
        public string prOrderId { get; set; }

        //		string	是	定投账户, ***示例: 97作为尾号, 但格式9722222***
        public string fundAccount { get; set; }

        //		string	是	ret	string	是	标的标识，示例:
        public string securityId { get; set; }

        //		string	是
        //		整型	3:上交所
        //		4:深交所	int	是	市场，示例：3，4
        public int marketType { get; set; }


        //			整型
        //			非成功返回码有：

        //		错误码
        //		1:母单不存在
        //		2:母单状态非法
        //		3:账户与母单账户不匹配
        //		4:委托数量非法（不是整手或非大于 0)
        //		5:委托金额超限
        //		6:价格非法
        //		7:股票数量错误
        //		8:此股不可交易
        //		9:累计委托数量超限
        //		10:持仓非法
        //		11:重复订单
        //		12:股票代码与市场不匹配
        //		16:接口请求频率超限
        //		17:接口处理超时
        //		18:系统忙
        //		19:母单账户禁止交易
        //		20:不支持该证券类型
        public int? errorCode { get; set; }

        //		string		失败原因，示例：invalid parameter	Y
        public string errorMessage { get; set; }
    }

    /// <summary>
    /// 撤单
    /// </summary>
    public class DeepCancleOrder
    {
        //	string	是	为空时自动生成订单ID。当为负数时，是子订单ID。
        public string taskId { get; set; }

        //	int	是	1-撤单
        public int operateType { get; set; }
    }


    /// <summary>
    /// Cancel request that names the order by prOrderId and parentOrderId instead of taskId, with
    /// the same operateType flag as DeepCancleOrder.
    /// </summary>
    public class DeepCancleOrder2
    {
        //	string	是	为空时自动生成订单ID。当为负数时，是子订单ID。
        public string prOrderId { get; set; }

        public string parentOrderId { get; set; }

        //	int	是	1-撤单
        public int operateType { get; set; }
    }

    /// <summary>
    /// 权限查询请求
    /// </summary>
    public class DeepPermissionQry
    {
        //		string	是	定投账户
        public string fundAccount { get; set; }
    }

    /// <summary>
    /// ddqt-real-time 按账号&日期区间返回每日 T+0 / TWAP 并行指标（与 manage 传入的 start/end 一致，已补缺日）。
    /// end 由 ddqt 强制等于今日，忽略入参。
    /// </summary>
    public class DeepPerfQry
    {
        /// <summary>定投账户列表</summary>
        public List<string> fundAccounts { get; set; }

        /// <summary>yyyy-MM-dd</summary>
        public string startDate { get; set; }

        /// <summary>yyyy-MM-dd（ddqt 强制=今日）</summary>
        public string endDate { get; set; }

        /// <summary>
        /// Applies when the parameterless constructor runs; the record-based constructor sets the
        /// same two values explicitly.
        /// </summary>
        public int page { get; set; } = 1;

        /// <summary>
        /// Asks for up to 10000 rows in one page, the same figure DeepOrderQry falls back to.
        /// </summary>
        public int pageSize { get; set; } = 10000;

        public DeepPerfQry()
        {
        }

        /// <summary>
        /// Builds a single-account query: a null record or an empty AccountId gives an empty
        /// account list rather than a list holding null.
        /// </summary>
        public DeepPerfQry(BasketDeepOrderRecordData data)
        {
            page = 1;
            pageSize = 10000;
            var act = data?.AccountId;
            fundAccounts = string.IsNullOrEmpty(act) ? new List<string>() : new List<string> {act};
            // Local date in yyyy-MM-dd, the format the date fields carry; with neither date set on
            // the record the range becomes today to today.
            var today = DateTime.Now.ToString("yyyy-MM-dd");
            // The null-conditional test passing means data is non-null, so reading
            // data.PerfStartDate in the else branch cannot hit a null record.
            startDate = string.IsNullOrEmpty(data?.PerfStartDate) ? today : data.PerfStartDate;
            endDate = string.IsNullOrEmpty(data?.PerfEndDate) ? today : data.PerfEndDate;
        }
    }

    /// <summary>
    /// One daily row of T+0 metrics per account, date and security type; every figure, quantities
    /// included, is a double.
    /// </summary>
    public class DeepPerfTZeroItem
    {
        public string fundAccount { get; set; }
        public string date { get; set; }
        public string securityType { get; set; }
        public double filledQty { get; set; }
        public double filledAmount { get; set; }
        public double totalFee { get; set; }
        public double managedAssets { get; set; }
        public double netPnl { get; set; }
        public double netPnlBps { get; set; }
        public double openRate { get; set; }
        public double cancelRate { get; set; }
        public double turnoverRate { get; set; }
        public double annualizedReturnPct { get; set; }
    }

    /// <summary>
    /// One daily TWAP row per account and date; cancelNum and orderNum are ints, while cancelRate
    /// and progress are doubles taken as reported rather than computed here.
    /// </summary>
    public class DeepPerfTwapItem
    {
        public string fundAccount { get; set; }
        public string date { get; set; }
        public double orderQty { get; set; }
        public double filledQty { get; set; }
        public double filledAmount { get; set; }
        public double unfilledQty { get; set; }
        public double totalFee { get; set; }
        public double progress { get; set; }
        public int cancelNum { get; set; }
        public int orderNum { get; set; }
        public double cancelRate { get; set; }
        public double managedAssets { get; set; }
        public double pnl { get; set; }
        public double netPnlBps { get; set; }
    }

    /// <summary>ddqt-real-time 绩效分页的 data 字段</summary>
    public class DeepPerfPageData<T>
    {
        /// <summary>
        /// Rows of the page, typed by T; a list missing from the JSON stays null.
        /// </summary>
        public List<T> list { get; set; }
        public int total { get; set; }
    }

    /// <summary>
    /// Generic envelope for the performance pages: T picks the row type inside data, and success,
    /// errorCode and errorMessage describe the outcome of the call.
    /// </summary>
    public class DeepPerfPageRsp<T>
    {
        public bool success { get; set; }
        public DeepPerfPageData<T> data { get; set; }
        public int errorCode { get; set; }
        public string errorMessage { get; set; }
    }

    /// <summary>
    /// 查询订单是否已核实
    /// </summary>
    public class DeepFinalVerifiedQry
    {
        //		string	是	为空时自动生成：负数—母单Id
        public string taskId { get; set; }
    }

    /// <summary>
    /// 查询是否已核实响应
    /// </summary>
    public class DeepFinalVerifiedRsp
    {
        //		bool	是	是	否正确返回结果。任务是否存在、row是否已固定等，若成功，则为true
        public bool success { get; set; }

        //		bool	是	是	当前订单是否已核实
        public bool data { get; set; }

        //		int		否	非成功返回码有：
        //		错误码
        //		1:taskId不存在（订单记录找不到）
        //		2:row未固定（订单处于非正常终结状态），taskId存在但row未固定时返回 success=true, data=false, errorCode=2
        //		3:接口请求频率超限（每分钟允许30次）
        //		18:统一的服务不可用错误码（外部接口超时或其他服务错误）
        public int errorCode { get; set; }

        //		string		否	错误提示
        public string errorMessage { get; set; }
    }

    /// <summary>
    /// 子订单核实状态查询响应中的data数组项
    /// </summary>
    public class DeepFinalVerifiedItem
    {
        /// <summary>
        /// taskId, parentOrderId and customId identify the child order and its parent as returned,
        /// with no fallbacks applied.
        /// </summary>
        public string taskId { get; set; }

        public string parentOrderId { get; set; }

        public string customId { get; set; }

        public string fundAccount { get; set; }

        //		bool	是	当前订单是否已核实
        public bool verified { get; set; }

        //是否核实的字符串
        public string verifiedName
        {
            // Read-only label derived from verified, choosing one of two fixed strings; with no
            // setter, only verified decides it and JSON input cannot set it.
            get
            {
                if (verified)
                {
                    return "已核实";
                }
                else
                {
                    return "未核实";
                }
            }
        }

        //错误信息 正确则为空
        public string errorMessage { get; set; }
    }


    /// <summary>
    /// 定投母订单修改入参
    /// </summary>
    public class DeepParentModifyPost
    {
        //		是	string	定投母订单ID，示例：“96999886262006061”
        public string prOrderId { get; set; }

        //				是	int	新增委托数量，示例：1000
        public int addedQty { get; set; }
    }

    /// <summary>
    /// 定投权限查询响应
    /// </summary>
    public class DeepPermissionRsp
    {
        //bool	管理平台是否支持定投权限查询，可能会有某个环境因为没有代码导致该接口不可用，总则为true
        public bool success { get; set; }

        //int	非成功返回码有：

        //	错误码
        //	400000:账户列表为空或无效
        //	400016:接口请求频率超限（每分钟30次）
        //	999999:统一的服务不可用错误码（外部接口超时或其他服务错误）
        //	999998:参数校验失败
        public int errorCode { get; set; }

        //string	错误提示
        public string errorMessage { get; set; }

        //array[object]	权限列表
        //		string	定投账户
        //			array[string]	权限列表，示例：["enableVwapTask","enableAlgoTask"]
        public List<DeepPermissionItem> data { get; set; }
    }

    /// <summary>
    /// 定投权限查询响应项
    /// </summary>
    public class DeepPermissionItem
    {
        //		string	定投账户
        public string fundAccount { get; set; }

        //			array[string]	权限列表，示例：["enableVwapTask","enableAlgoTask"]
        public List<string> permission { get; set; }
    }

    /// <summary>
    /// 母单查询请求
    /// </summary>
    public class DeepOrderQry
    {
        //		int	否	查询页，示例：1
        public int page { get; set; }

        //		int	否	页大小，每页返回母单，示例：10
        public int pageSize { get; set; }

        //		string	可空	账户名，示例：  7模糊查询
        public string fundAccount { get; set; }

        //		int	否	任务类型，1-Passive，2-Active
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? algoType { get; set; }

        /// <summary>
        /// A null record or a zero or negative QryPage or QryPageSize falls back to page 1 and
        /// 10000 rows; for example, QryPage 0 with QryPageSize 50 gives page 1 and pageSize 50.
        /// </summary>
        public DeepOrderQry(BasketDeepOrderRecordData data)
        {
            page = (data == null || data.QryPage <= 0) ? 1 : data.QryPage;
            pageSize = (data == null || data.QryPageSize <= 0) ? 10000 : data.QryPageSize;
            // May be null, since data?.AccountId yields null for a null record.
            fundAccount = data?.AccountId;
            // Only 1 and 2 set a type filter; any other value, or a null record, leaves algoType
            // null, and NullValueHandling.Ignore then drops the field from the JSON instead of
            // sending null.
            if (data?.QryAlgoType == 1 || data?.QryAlgoType == 2)
            {
                algoType = data.QryAlgoType;
            }
        }
    }


    ///定投订单查询响应
    public class DeepOrderQryPost
    {
        //非必填参数
        public string username { get; set; }

        //母单ID	string	是（建议非空）	定投母订单ID，示例：“96999886262006061”
        public string parentOrderId { get; set; }

        //	任务ID列表	string	是（建议非空）	订单任务ID，示例：“96610099201272681
        public string taskId { get; set; }

        //品种名	string	是	定投子订单证券简称，示例：“上海大众汽车”
        public string prodName { get; set; }

        //定投账户	string	是	定投账户，示例：“测试账户1（表格列表的账户或产品名称）
        public string fundAccount { get; set; }

        //	证券代码	string	是	定投订单证券代码，示例：“600104”
        public string securityId { get; set; }

        //定投数量	int	是	定投订单数量，示例：2000
        public int orderQty { get; set; }

        //定投市场	int	是	定投订单市场，示例：3-沪，4-深
        public int marketType { get; set; }

        //订单状态	int	是	订单状态，示例：1-等待开始，2-开始执行, 3-执行结束, -1-等待终止, -2-已终止，-3-终止结束
        public int orderStatus { get; set; }

        //--买入成交数量	int	是	买方完成股数
        public int buyTradeQty { get; set; }

        //卖出成交数量	int	是	卖方方完成股数
        public int sellTradeQty { get; set; }

        //用户名	string	是（建议非空）	定投创建用户名
        public string customId { get; set; }

        //订单开始时间	是（建议非空）	订单开始时间
        public string startTime { get; set; }

        //是（建议非空）	订单结束时间
        public string endTime { get; set; }

        //是（建议非空）	订单失败信息
        public string errorMessage { get; set; }

        //参与金额	Y	double	订单需求金额（计划成交量×限价）
        public double accessAmount { get; set; }

        //定投母单创建时间	Y	string	定投母订单创建时间，示例：“2024-05-14 09:29:33
        public string createAt { get; set; }

        //拆单数量
        public int? orderNum { get; set; }

        /// <summary>
        /// algoType and side are non-nullable and read as 0 when absent, while the nullable ints
        /// stay null, so a missing value is told apart from 0.
        /// </summary>
        public int? cancelNum { get; set; }
        public string securityName { get; set; }
        public int algoType { get; set; }
        public int side { get; set; }
        public int? aggressiveness { get; set; }
        public int? limitAction { get; set; }
        public int? afterAction { get; set; }
    }

    /// <summary>
    /// 子订单查询
    /// </summary>
    public class DeepChildOrderData
    {
        /// <summary>
        /// Same data fields as DeepChildOrderQryPost, filled by the constructor below, plus the
        /// computed SideStr and DeepOrderStatus text.
        /// </summary>
        public string id { get; set; }
        public string subOrderId { get; set; }
        public string counterOrderId { get; set; }
        public string exchangeOrderId { get; set; }
        public string parentOrderId { get; set; }
        public string taskId { get; set; }
        public string customId { get; set; }
        public string fundAccount { get; set; }
        public string securityId { get; set; }
        public int marketType { get; set; }
        public int side { get; set; }

        /// <summary>
        /// Side 1 and side 2 each get their own label, and every other value, including the 0 of an
        /// absent side, gets a third.
        /// </summary>
        public string SideStr
        {
            get
            {
                if (side == 1)
                {
                    return "买入";
                }
                else if (side == 2)
                {
                    return "卖出";
                }
                else
                {
                    return "未知";
                }
            }
        }

        public int status { get; set; }

        /// <summary>
        /// Casts the raw status to DeepOrderChildStatuseType and passes it to
        /// DescriptionHelper.GetEnumFieldDescription for its text; the cast accepts any int,
        /// whether or not it is a named member.
        /// </summary>
        public String DeepOrderStatus
        {
            get { return DescriptionHelper.GetEnumFieldDescription((DeepOrderChildStatuseType)this.status); }
        }

        public int orderQty { get; set; }
        public int priceType { get; set; }
        public double price { get; set; }
        /// <summary>
        /// tradeQty is a string while orderQty is an int, so comparing or summing them needs
        /// parsing first.
        /// </summary>
        public string tradeQty { get; set; }
        public string errorMessage { get; set; }
        public string orderCreateTime { get; set; }
        public string securityName { get; set; }
        public string username { get; set; }

        /// <summary>
        /// Copies each field one to one, so a field added to both classes must be added here too;
        /// itm must not be null, because the first read dereferences it.
        /// </summary>
        public DeepChildOrderData(DeepChildOrderQryPost itm)
        {
            id = itm.id;
            customId = itm.customId;
            parentOrderId = itm.parentOrderId;
            taskId = itm.taskId;
            status = itm.status;
            orderQty = itm.orderQty;
            price = itm.price;
            side = itm.side;
            securityId = itm.securityId;
            marketType = itm.marketType;
            subOrderId = itm.subOrderId;
            counterOrderId = itm.counterOrderId;
            exchangeOrderId = itm.exchangeOrderId;
            fundAccount = itm.fundAccount;
            priceType = itm.priceType;
            tradeQty = itm.tradeQty;
            errorMessage = itm.errorMessage;
            orderCreateTime = itm.orderCreateTime;
            securityName = itm.securityName;
            username = itm.username;
            //为空拿任务号
            if (string.IsNullOrEmpty(customId))
            {
                // A null or empty customId takes taskId, so the display row shows an id when only
                // taskId was filled; the source row is left unchanged.
                customId = itm.taskId;
            }
        }
    }

    /// <summary>
    /// Raw child-order row with the same data fields as DeepChildOrderData but no derived text.
    /// </summary>
    public class DeepChildOrderQryPost
    {
        public string id { get; set; }
        public string subOrderId { get; set; }
        public string counterOrderId { get; set; }
        public string exchangeOrderId { get; set; }
        public string parentOrderId { get; set; }
        public string taskId { get; set; }
        public string customId { get; set; }
        public string fundAccount { get; set; }
        public string securityId { get; set; }
        public int marketType { get; set; }
        public int side { get; set; }
        public int status { get; set; }
        public int orderQty { get; set; }
        public int priceType { get; set; }
        public double price { get; set; }
        public string tradeQty { get; set; }
        public string errorMessage { get; set; }
        public string orderCreateTime { get; set; }
        public string securityName { get; set; }
        public string username { get; set; }
    }


    /// <summary>
    /// Error envelope; alongside success, errorCode and errorMessage it carries an int showType.
    /// </summary>
    public class DeepOrderEroData
    {
        public bool success { get; set; }
        public int errorCode { get; set; }
        public string errorMessage { get; set; }
        public int showType { get; set; }
    }
}
