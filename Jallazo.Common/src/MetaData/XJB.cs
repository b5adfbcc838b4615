/*
 * Defines plain data-holding types for service replies and requests: a savings product, stock
 * quotes, offline profile queries, rights status, profit records, fund details and trade-right
 * logs. Many reply types share one envelope made of an int code, a message string and a data
 * member. The type of data varies from object to a specific item class, a list or a sorted map, so
 * a reader takes the envelope first and then its data. No member has logic, so values are only
 * what the producer set; unset ints and doubles read as 0, and unset strings, lists and objects as
 * null.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 信金宝查询补充协议对象
    /// </summary>
    public class XJB_USign
    {
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Because data is typed object, it can hold any value, and nothing here ties it to
        /// XJB_USignItem. Readers must check or convert it before use.
        /// </summary>
        public object data { get; set; }
    }
    /// <summary>
    /// All three fields are strings, code included, unlike the int code on the envelopes.
    /// </summary>
    public class XJB_USignItem
    {
        public string duration { get; set; }
        public string note { get; set; }
        public string code { get; set; }
    }
    /// <summary>
    /// 信金宝定期查询账户额度对象
    /// </summary>
    public class XJB_AmoutSet
    {
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Also typed object, so the same check or conversion applies before use.
        /// </summary>
        public object data { get; set; }
    }
    public class XJB_TodayAccount
    {
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Typed object again; XJB_TodayAccountItem is not referenced by this envelope.
        /// </summary>
        public object data { get; set; }
    }
    public class XJB_TodayAccountItem
    {
        /// <summary>
        /// All four fields are strings, so no value is validated or typed by this class.
        /// </summary>
        public string code { get; set; }
        public string note { get; set; }
        public string htsh { get; set; }
        public string lsh { get; set; }
    }
    /// <summary>
    /// 信金宝签署实名化弹窗协议对象
    /// </summary>
    public class XJB_Contract
    {
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Unlike the object-typed envelopes above, data is typed here, so its fields are reached
        /// directly; it is null when not set.
        /// </summary>
        public XJB_ContractItem data { get; set; }
    }
    public class XJB_ContractItem
    {
        public string id { get; set; }
        public string xylxdm { get; set; }
        public string xymc { get; set; }
        public string xybb { get; set; }
        public string nrgs { get; set; }
        public string xynr { get; set; }
        public string yhdm { get; set; }
        public string cpdm { get; set; }
        /// <summary>
        /// md5 is only a stored string; nothing in this type computes it or compares it with xynr.
        /// </summary>
        public string md5 { get; set; }
        public string sjy { get; set; }
    }
    /// <summary>
    /// brokerType and accountType are ints, so an unset value reads as 0 and cannot be told apart
    /// from an explicit 0.
    /// </summary>
    public class SaveAccountItem {
        public int brokerType { get; set; }
        public string brokerCode { get; set; }
        public string mobileNo { get; set; }
        public string account { get; set; }
        public int accountType { get; set; }
    }

    /// <summary>
    /// 代码信息
    /// </summary>
    public class StockQuotes
    {
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// SortedList keeps entries ordered by key using the default string comparer. Add throws
        /// ArgumentException on a duplicate key, while the indexer overwrites the old value.
        /// Lookups use binary search; for example, three keys need at most two comparisons.
        /// </summary>
        public SortedList<string, string> data { get; set; }
    }

    public class StockQuotesData
    {
        /// <summary>
        /// Each item carries one stockInfo string. The list is null until assigned, which is
        /// distinct from an empty list.
        /// </summary>
        public List<StockQuotesDataItm> stockList { get; set; }
    }

    public class StockQuotesDataItm
    {
        public string stockInfo { get; set; }
    }
    /// <summary>
    /// 信金宝业务签署
    /// </summary>
    public class XJB_YYQKSerials
    {
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Points at the first-version XJB_YYQKItem, while XJB_YYQKSerialsV2 points at
        /// XJB_YYQKItemV2. The two item shapes share no field names.
        /// </summary>
        public XJB_YYQKItem data { get; set; }
    }

    public class XJB_YYQKItemV2
    {
        public string id { get; set; }
        public string uid { get; set; }
        public string ywzh { get; set; }
        public string effectiveDate { get; set; }
        public string withdrawDate { get; set; }
        /// <summary>
        /// amount is a double, unlike the string-valued ckze and qkze of the first version. Binary
        /// floating point stores most decimal fractions, such as 0.1, only approximately.
        /// </summary>
        public double amount { get; set; }
        public string createTime { get; set; }
        /// <summary>
        /// The item carries its own code and msg, separate from the envelope's code and message.
        /// </summary>
        public string code { get; set; }
        public string msg { get; set; }
        public int sequenceId { get; set; }
    }

    /// <summary>
    /// 信金宝业务签署
    /// </summary>
    public class XJB_YYQKSerialsV2
    {
        public int code { get; set; }
        public string message { get; set; }
        public XJB_YYQKItemV2 data { get; set; }
    }
    /// <summary>
    /// Every field is a string, so a reader converts values itself before any arithmetic or
    /// comparison.
    /// </summary>
    public class XJB_YYQKItem {
        public string zjzh { get; set; }
        public string bz { get; set; }
        public string sqrq { get; set; }
        public string yxrq { get; set; }
        public string ckze { get; set; }
        public string qkze { get; set; }
        public string yhdm { get; set; }
    }
    /// <summary>
    /// echannel离线资料查询业务
    /// </summary>
    public class HLX_OfflineReqData
    {
        public string channel { get; set; }
        public string funcNo { get; set; }
        /// <summary>
        /// Whatever request body is sent travels as this one string, so it is built as text before
        /// being set.
        /// </summary>
        public string requestData { get; set; }

    }

    public class HLX_OfflineRspData
    {
        /// <summary>
        /// code is a string here, not an int as in the other envelopes, and there is no message
        /// member.
        /// </summary>
        public string code { get; set; }
        public HLX_OfflineRspData_Item data { get; set; }
    }

    public class HLX_OfflineRspData_Item
    {
        public string khh { get; set; }
        public string investor { get; set; }
        /// <summary>
        /// Held as a string rather than a bool; its possible values are whatever the producer
        /// sends.
        /// </summary>
        public string isOffline { get; set; }
        /// <summary>
        /// Stays null unless set, so readers cannot assume an empty list.
        /// </summary>
        public List<HLX_OfflineRspData_Item_Fee> fee { get; set; }
    }

    public class HLX_OfflineRspData_Item_Fee
    {
        public string dictUnit { get; set; }
        public string unitDesc { get; set; }
    }

    /// <summary>
    /// 权益领取信息
    /// </summary>
    public class AuthoritiesData_Itm
    {
        public string clientId { get; set; }
    }


    /// <summary>
    /// 权益领取状态
    /// </summary>
    public class HLXRightStatusItem
    {
        public string investorId { get; set; }
        public string userId { get; set; }
        public string phone { get; set; }
        public string shareholderSh { get; set; }
        public string shareholderSz { get; set; }
        public string remind { get; set; }
        /// <summary>
        /// expiredate, createTime and updateTime are strings, so no date type or format is
        /// enforced.
        /// </summary>
        public string expiredate { get; set; }
        public string purchaseStatus { get; set; }
        public string createTime { get; set; }
        public string updateTime { get; set; }
    }

    public class HLXRightStatus
    {
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// data is a single HLXRightStatusItem, not a list.
        /// </summary>
        public HLXRightStatusItem data { get; set; }
    }

    public class XJBProfitItemData
    {
        public string investorId { get; set; }
        public string investorName { get; set; }
        public string businessNo { get; set; }
        /// <summary>
        /// Another double amount, with the same approximation of decimal fractions.
        /// </summary>
        public double amount { get; set; }
        public string tradingDay { get; set; }
    }

    public class XJBProfitData
    {
        public int code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Null when unset, which readers must tell apart from an empty list.
        /// </summary>
        public List<XJBProfitItemData> data { get; set; }
    }

    public class FundManagerInfoListItem
    {
        public string name { get; set; }
        public string gender { get; set; }
        public string education { get; set; }
        public string startDate { get; set; }
        public string leaveDate { get; set; }
        public string resume { get; set; }
    }

    public class FundManagerChangeInfoListItem
    {
        public string startDate { get; set; }
        public string endDate { get; set; }
        /// <summary>
        /// Each change period lists manager names as plain strings rather than
        /// FundManagerInfoListItem objects. days is an int and profit a string.
        /// </summary>
        public List<string> fundManagerList { get; set; }
        public string profit { get; set; }
        public int days { get; set; }
    }

    public class XJBProductDetailItem
    {
        public string fundCode { get; set; }
        public string fullName { get; set; }
        public string name { get; set; }
        public string fundManager { get; set; }
        public string custOdianBank { get; set; }
        public string investType { get; set; }
        public string setDate { get; set; }
        public string maturityDate { get; set; }
        public double totalUnit { get; set; }
        public string investStyle { get; set; }
        public string issueDate { get; set; }
        public string type { get; set; }
        public string investScope { get; set; }
        public string investObject { get; set; }
        public string investConception { get; set; }
        public string decisionBasis { get; set; }
        public string investRategy { get; set; }
        /// <summary>
        /// The net-value figures are doubles, so any that are missing read as 0.
        /// </summary>
        public double navUnit { get; set; }
        public double navAdjFactor { get; set; }
        public double prtNetAsset { get; set; }
        public double nvaAdjusted { get; set; }

        /// <summary>
        /// Both nested lists are null until assigned.
        /// </summary>
        public List<FundManagerInfoListItem> fundManagerInfoList { get; set; }
        public List<FundManagerChangeInfoListItem> fundManagerChangeInfoList { get; set; }
    }

    public class XJBProductDetail
    {
        public int code { get; set; }
        public string message { get; set; }
        public XJBProductDetailItem data { get; set; }
    }

    public class HLXSignInfo
    {
        public string investorId { get; set; }
        public string phone { get; set; }
        public string shareholderSh { get; set; }
        public string shareholderSz { get; set; }
    }

    /// <summary>
    /// Starts with the same four identity fields as HLXSignInfo, but neither type derives from the
    /// other, so values must be copied field by field.
    /// </summary>
    public class HLXUnSignInfo
    {
        public string investorId { get; set; }
        public string phone { get; set; }
        public string shareholderSh { get; set; }
        public string shareholderSz { get; set; }
        public int discountType { get; set; }
        public int discountPoints { get; set; }
        /// <summary>
        /// Typed object, so any shape is accepted and must be checked by the reader.
        /// </summary>
        public object discountRights { get; set; }
        public string id { get; set; }
        public string rightID { get; set; }
        public string propertyID { get; set; }
        public string receiveKind { get; set; }
        public string marketCode { get; set; }
    }

    public class TradeRightLog
    {
        /// <summary>
        /// When unset, AssetType holds the enum's zero value.
        /// </summary>
        public AppAssetType AssetType { get; set; }
        public string AccountId { get; set; }
        public string SecurityId { get; set; }
        public string SecurityName { get; set; }
        public string ExchangeId { get; set; }
        public string ExchangeChn { get; set; }
        public string ServerId { get; set; }
        /// <summary>
        /// Date and time are separate strings, so combining them into one moment is left to the
        /// reader.
        /// </summary>
        public string UpdateDate { get; set; }
        public string UpdateTime { get; set; }
        public string Description { get; set; }
        public string Direction { get; set; }
        public string OrderFuncType { get; set; }
    }
}
