/*
 * Defines the data carriers for new-issue subscription rows, algorithmic order slices, credit-line
 * records, customer profiles, permission trees and order reply messages. Most types are plain
 * property bags whose values are set from outside. A few add derived values that are recomputed on
 * every read: exchange and asset-class labels, hyphen-joined ranges, unit profit, and credit
 * totals parsed from numeric strings. Permission responses pass through MyauthoritiesData's static
 * converters, which turn raw groups into lists of MyAuthoritiesData entries, optionally filtered
 * by state. SXEDSerialItem flattens itself and its nested request data into an SXEDSerialInGrid
 * row. IPOInfoData is built from either of two trading API records, and which stored value its
 * SecurityTypeTx reports depends on the global Global.LoginApexSys flag.
 */
using ITPDKWrapper;
using Newtonsoft.Json;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Pairs a row number with an error message; the parameterless constructor leaves Row at 0 and
    /// ErrorMsg null, so a caller using it has to set both afterwards.
    /// </summary>
    public class ErrorLoadFileLog
    {
        public ErrorLoadFileLog()
        { }

        /// <summary>
        /// Stores both arguments as given without checking them, so a null message or a negative
        /// row is kept unchanged.
        /// </summary>
        public ErrorLoadFileLog(int row, string errorMsg)
        {
            Row = row;
            ErrorMsg = errorMsg;
        }

        public int Row { get; set; }

        public string ErrorMsg { get; set; }
    }

    /// <summary>
    /// Carries a version string and its update text; the version property is spelled verson, and
    /// any code that reads or maps it by name must use that exact spelling.
    /// </summary>
    public class UpdateVersionData
    {
        public string verson { get; set; }
        public string updateInfo { get; set; }

        public UpdateVersionData()
        {
        }
    }

    /// <summary>
    /// 用户算法下单数据
    /// </summary>
    public class UserGMarketData
    {
        //策略名称
        public string StrageName { get; set; }

        //证券代码
        public string SecurityId { get; set; }

        //交易所
        public string ExchangeId { get; set; }

        //交易数量
        public int Volume { get; set; } = 0;

        //仓位数量
        public int Postion { get; set; } = 0;

        //剩余数量
        public int GVolume { get; set; } = 0;

        //交易方向
        public string Direction { get; set; }

        //交易方向
        public string Direction_Lc { get; set; }

        //算法
        public string SuanFa { get; set; } = "TWAP";

        //start时间
        public string TimeStart { get; set; }

        //stop时间
        public string TimeEnd { get; set; }

        //基金号
        public string InverstroId { get; set; }

        //股东号
        public string ShareHolderId { get; set; }

        //起始时间
        public DateTime PostionTimeStart { get; set; }

        //结束时间
        public DateTime PostionTimeEnd { get; set; }

        /// <summary>
        /// 时间分割对象
        /// </summary>
        public int TWAPFreq { get; set; }

        /// <summary>
        /// Builds a new instance and copies the properties one by one. Every property is a string,
        /// an int or a DateTime, and strings are immutable, so the copy shares no changeable state
        /// with the source and later edits to either object leave the other unchanged. A property
        /// added to the class is not copied until a matching line is added here.
        /// </summary>
        public UserGMarketData Clone()
        {
            var mm = new UserGMarketData();
            mm.StrageName = StrageName;
            mm.SecurityId = SecurityId;
            mm.ExchangeId = ExchangeId;
            mm.Volume = Volume;
            mm.Postion = Postion;
            mm.Direction = Direction;
            mm.Direction_Lc = Direction_Lc;
            mm.GVolume = GVolume;
            mm.Direction = Direction;
            mm.SuanFa = SuanFa;
            mm.TimeStart = TimeStart;
            mm.TimeEnd = TimeEnd;
            mm.TWAPFreq = TWAPFreq;
            mm.PostionTimeStart = PostionTimeStart;
            mm.PostionTimeEnd = PostionTimeEnd;
            mm.InverstroId = InverstroId;
            mm.ShareHolderId = ShareHolderId;

            return mm;
        }
    }

    /// <summary>
    /// Groups shared timing settings with per-security rows in GList, which starts as an empty list
    /// rather than null so rows can be added without a null check. TWAPFreq is a string here but an
    /// int in UserGMarketData, so moving the value between the two needs a parse.
    /// </summary>
    public class UserGMarket
    {
        //策略名称
        public string StrageName { get; set; }

        //算法
        public string SuanFa { get; set; } = "TWAP";

        //start时间
        public string TimeTWAPStart { get; set; }

        //stop时间
        public string TimeTWAPEnd { get; set; }

        //时间设置
        public string TWAPFreq { get; set; }

        //字段
        public List<UserGMarketData> GList { get; set; } = new List<UserGMarketData>();
    }

    /// <summary>
    /// Holds one new-issue row together with per-account order state such as OrderPrice,
    /// OrderVolume, IsChecked and OrderStatus; every derived property below is recomputed from the
    /// stored fields on each read, so none of them can go stale.
    /// </summary>
    public class TodayXinGuData
    {
        public string InverstorId { get; set; }
        public string ShareHolderId { get; set; }
        public string exchangeId { get; set; }
        public int unit { get; set; }
        public string price { get; set; }
        public string purchaseId { get; set; }
        public string name { get; set; }
        public int type { get; set; }

        /// <summary>
        /// 可申购数量上限
        /// </summary>
        public int qtyUpperLimit { get; set; }

        public double minVolume { get; set; }

        public double maxVolume { get; set; }

        /// <summary>
        /// Joins the price bounds with a hyphen: minPrice 9.8 and maxPrice 10.2 give "9.8-10.2".
        /// The doubles use the current culture's default formatting, so a culture with a comma
        /// decimal separator prints "9,8-10,2" instead.
        /// </summary>
        public string Pirceblock
        {
            get { return string.Format("{0}-{1}", minPrice, maxPrice); }
        }

        /// <summary>
        /// Joins the volume bounds the same way: minVolume 1000 and maxVolume 20000 give
        /// "1000-20000", again using the current culture's number formatting.
        /// </summary>
        public string Volumeblock
        {
            get { return string.Format("{0}-{1}", minVolume, maxVolume); }
        }

        public double minPrice { get; set; }

        public double maxPrice { get; set; }

        public int CheckFlag { get; set; }

        //新股配售查询权限(1-有申购额度   0-无申购额度)
        public int SGRightView { get; set; }

        //新股配售查询权限(1-有申购额度   0-无申购额度)
        public int SGRightView_Init { get; set; }

        /// <summary>
        /// Shows the Shanghai label only when exchangeId is exactly "SSE" under ordinal,
        /// case-sensitive comparison; any other value, including null, empty or lower-case "sse",
        /// falls through to the Shenzhen label.
        /// </summary>
        public string DispExchange
        {
            get
            {
                if (exchangeId == "SSE")
                    return "沪市";
                else
                    return "深市";
            }
        }

        public int AssetClassFlag { get; set; }

        /// <summary>
        /// AssetClassFlag 0 selects the new-stock label; every other value, negative ones included,
        /// selects the new-bond label.
        /// </summary>
        public string DispAssetClass
        {
            get
            {
                if (AssetClassFlag == 0)
                    return "新股";
                else
                    return "新债";
            }
        }

        public string ServerId { get; set; }

        public double OrderPrice { get; set; }

        public int OrderVolume { get; set; }

        /// <summary>
        /// Starting state for a freshly built row: unchecked, permission shown as "--" and order
        /// status shown as not yet subscribed.
        /// </summary>
        public bool IsChecked { get; set; } = false;

        //权限
        public string Right { get; set; } = "--";

        public string OrderStatus { get; set; } = "未申购";

        /// <summary>
        /// Copies only the issue's listing fields: exchange, unit, price, purchaseId, name, type,
        /// quantity limit, asset class and both ranges. InverstorId, ShareHolderId, ServerId,
        /// CheckFlag, SGRightView, SGRightView_Init, OrderPrice and OrderVolume are not copied and
        /// keep their type defaults in the copy. IsChecked, Right and OrderStatus fall back to
        /// their initializers (false, "--" and the not-subscribed label), so the copy has to be
        /// filled in separately for each account.
        /// </summary>
        public TodayXinGuData Clone()
        {
            var tem = new TodayXinGuData();
            tem.exchangeId = exchangeId;
            tem.unit = unit;
            tem.price = price;
            tem.purchaseId = purchaseId;
            tem.name = name;
            tem.type = type;
            tem.qtyUpperLimit = qtyUpperLimit;
            tem.AssetClassFlag = AssetClassFlag;
            tem.minPrice = minPrice;
            tem.maxPrice = maxPrice;
            tem.minVolume = minVolume;
            tem.maxVolume = maxVolume;
            return tem;
        }
    }

    /// <summary>
    /// Another issue row whose display properties follow the same rules as TodayXinGuData: only
    /// "SSE" maps to the Shanghai label and only AssetClassFlag 0 maps to the new-stock label.
    /// </summary>
    public class FutureXinGuData
    {
        public string exchangeId { get; set; }
        public string tradingday { get; set; }
        public string price { get; set; }
        public string purchaseId { get; set; }
        public string name { get; set; }

        /// <summary>
        /// 可申购数量上限
        /// </summary>
        public int qtyUpperLimit { get; set; }

        public string DispExchange
        {
            get
            {
                if (exchangeId == "SSE")
                    return "沪市";
                else
                    return "深市";
            }
        }

        public int AssetClassFlag { get; set; }

        public string DispAssetClass
        {
            get
            {
                if (AssetClassFlag == 0)
                    return "新股";
                else
                    return "新债";
            }
        }
    }

    /// <summary>
    /// Same display rules again: exchangeId "SSE" gives the Shanghai label, any other value gives
    /// Shenzhen, and AssetClassFlag 0 gives new stock while any other value gives new bond.
    /// </summary>
    public class UnListedXinGuData
    {
        public string exchangeId { get; set; }
        public string tradingday { get; set; }
        public string price { get; set; }
        public string listday { get; set; }
        public string name { get; set; }
        public string securityId { get; set; }

        public string DispExchange
        {
            get
            {
                if (exchangeId == "SSE")
                    return "沪市";
                else
                    return "深市";
            }
        }

        public int AssetClassFlag { get; set; }

        public string DispAssetClass
        {
            get
            {
                if (AssetClassFlag == 0)
                    return "新股";
                else
                    return "新债";
            }
        }
    }

    /// <summary>
    /// Row for a listed issue. unitProfit is not updated automatically when lastPrice, ipoPrice or
    /// unit change; it is refreshed only by calling CalcUnitProfit after those values are set.
    /// </summary>
    public class ListedXinGuData
    {
        public string exchangeId { get; set; }
        public string sysCode { get; set; }
        public int unit { get; set; }
        public string listday { get; set; }
        public string ipoPrice { get; set; }

        /// <summary>
        /// Takes the first six characters of sysCode, so a sysCode of "12345678" gives "123456",
        /// while a shorter code such as "1234" is returned whole. sysCode must be non-null here,
        /// because reading Length on null throws a NullReferenceException.
        /// </summary>
        public string securityId
        {
            get
            {
                if (sysCode.Length >= 6)
                {
                    return sysCode.Substring(0, 6);
                }
                else
                    return sysCode;
            }
        }

        public string DispExchange
        {
            get
            {
                if (exchangeId == "SSE")
                    return "沪市";
                else
                    return "深市";
            }
        }

        public int AssetClassFlag { get; set; }

        public string DispAssetClass
        {
            get
            {
                if (AssetClassFlag == 0)
                    return "新股";
                else
                    return "新债";
            }
        }

        public string securityName { get; set; }
        public double lastPrice { get; set; }
        public string unitProfit { get; set; }

        /// <summary>
        /// Parses ipoPrice, multiplies its gap from lastPrice by unit, and formats the result with
        /// two decimals. For example, lastPrice 25.5, ipoPrice "10.00" and unit 500 give (25.5 -
        /// 10) * 500 = "7750.00". When ipoPrice is null or not a number, TryParse leaves 0, so the
        /// result becomes lastPrice * unit. The "--" text is written only if something inside the
        /// try block throws.
        /// </summary>
        public void CalcUnitProfit()
        {
            try
            {
                double dbIpoprice = 0;

                double.TryParse(ipoPrice, out dbIpoprice);

                this.unitProfit = string.Format("{0:f2}", ((this.lastPrice - dbIpoprice) * this.unit));
            }
            catch
            {
                this.unitProfit = "--";
            }
        }
    }

    /// <summary>
    /// Generic response envelope carrying a numeric code, a payload of type T and a message; the
    /// class constraint on T makes data a reference that can hold null.
    /// </summary>
    public class XinGuJsonData<T> where T : class
    {
        public int code { get; set; }
        public T data { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Credit-line figures are kept as strings; the methods below parse only the values they need,
    /// and TryParse turns null or non-numeric text into 0 instead of throwing.
    /// </summary>
    public class SXEDGetItem
    {
        /// <summary>
        /// 融券最高授信额度
        /// </summary>
        public string maxrqsxed { get; set; }

        /// <summary>
        /// 融资最高授信额度
        /// </summary>
        public string maxrzsxed { get; set; }

        /// <summary>
        /// 融券授信额度
        /// </summary>
        public string rqsxed { get; set; }

        /// <summary>
        /// 融资授信额度
        /// </summary>
        public string rzsxed { get; set; }

        /// <summary>
        /// 授信系数
        /// </summary>
        public string sxxs { get; set; }

        public string sxlsCount { get; set; }

        /// <summary>
        /// 信用等级 A~E
        /// </summary>
        public string xydj { get; set; }

        /// <summary>
        /// 融资担保折算率
        /// </summary>
        public string rzzyll { get; set; }

        /// <summary>
        /// 融券担保折算率
        /// </summary>
        public string rqzyll { get; set; }

        public string zt { get; set; }

        /// <summary>
        /// 利率浮动范围
        /// </summary>
        public string lllxfw { get; set; }

        /// <summary>
        /// 融资规模(使用百分比),(授信规模)
        /// </summary>
        public string rzed { get; set; }

        /// <summary>
        /// 融券规模(使用百分比)
        /// </summary>
        public string rqed { get; set; }

        /// <summary>
        /// 担保券的可用期限,
        /// </summary>
        public string ddqx { get; set; }

        /// <summary>
        /// 利率基准利率
        /// </summary>
        public string rqbzll { get; set; }

        public string rzedllfd { get; set; }

        public string rqedllfd { get; set; }

        /// <summary>
        /// Adds the two credit lines, truncates the sum to int, then uses integer division by 10000
        /// to express it in units of ten thousand. For example, rqsxed "150000" and rzsxed "85000"
        /// give 235000 / 10000 = "23", with the remaining 5000 dropped. A side that fails to parse
        /// counts as 0, and the sum must fit the int range for the cast to be meaningful.
        /// </summary>
        public string GetSXEDTotalStr()
        {
            double rqsxedDouble = 0.0;
            double rzsxedDouble = 0.0;

            double.TryParse(this.rqsxed, out rqsxedDouble);
            double.TryParse(this.rzsxed, out rzsxedDouble);

            return ((int)(rqsxedDouble + rzsxedDouble) / 10000).ToString();
        }

        /// <summary>
        /// Truncates toward zero rather than rounding, so a computed 80.9 is shown as "80".
        /// </summary>
        public string GetAppliableMaxEDStr(double netAsset)
        {
            return ((int)GetAppliableMaxED(netAsset)).ToString();
        }

        /// <summary>
        /// Caps sxxs times netAsset at rzed, then scales the result to units of ten thousand. For
        /// example, sxxs "2", netAsset 500000 and rzed "800000" give min(1000000, 800000) / 10000 =
        /// 80.0. If rzed is missing or not a number it parses as 0, so the result is 0 for any
        /// non-negative product. An unparsable sxxs likewise makes the product 0.
        /// </summary>
        public double GetAppliableMaxED(double netAsset)
        {
            double sxxs = 0.0;
            double rzed = 0.0;

            double.TryParse(this.sxxs, out sxxs);
            double.TryParse(this.rzed, out rzed);

            return (Math.Min(sxxs * netAsset, rzed)) / 10000.0;
        }
    }

    /// <summary>
    /// Customer profile record whose fields are all kept as raw strings; IsCompanyCustomer is the
    /// only member that derives anything from them.
    /// </summary>
    public class KHXXItem
    {
        public string khh { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string khmc { get; set; }

        /// <summary>
        /// 客户简称
        /// </summary>
        public string khjc { get; set; }

        /// <summary>
        /// 证件类别
        /// </summary>
        public string zjlb { get; set; }

        /// <summary>
        /// 证件编号
        /// </summary>
        public string zjbh { get; set; }

        /// <summary>
        /// 证件签授日期
        /// </summary>
        public string zjqsrq { get; set; }

        /// <summary>
        /// 证件截至日期
        /// </summary>
        public string zjjzrq { get; set; }

        /// <summary>
        /// 证件发放机关
        /// </summary>
        public string zjfzjg { get; set; }

        /// <summary>
        /// 证件地址
        /// </summary>
        public string zjdz { get; set; }

        /// <summary>
        /// 证件邮编
        /// </summary>
        public string zjdzyb { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public string csrq { get; set; }

        /// <summary>
        /// 国籍
        /// </summary>
        public string gj { get; set; }

        /// <summary>
        /// 民族代码
        /// </summary>
        public string mzdm { get; set; }

        /// <summary>
        /// 籍贯
        /// </summary>
        public string jg { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string xb { get; set; }

        /// <summary>
        /// 学历
        /// </summary>
        public string xl { get; set; }

        /// <summary>
        /// 职业代码
        /// </summary>
        public string zydm { get; set; }

        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string hyzk { get; set; }

        /// <summary>
        /// 家庭地址
        /// </summary>
        public string jtdz { get; set; }

        /// <summary>
        /// 家庭邮编
        /// </summary>
        public string jtyb { get; set; }

        /// <summary>
        /// 单位地址
        /// </summary>
        public string dwdz { get; set; }

        /// <summary>
        /// 单位邮编
        /// </summary>
        public string dwyb { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string sj { get; set; }

        /// <summary>
        /// 家庭电话
        /// </summary>
        public string jtdh { get; set; }

        /// <summary>
        /// 单位电话
        /// </summary>
        public string dwdh { get; set; }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string email { get; set; }

        public string srbs { get; set; }

        public string cz { get; set; }

        /// <summary>
        /// 营业部
        /// </summary>
        public string yyb { get; set; }

        public string yybmc { get; set; }

        /// <summary>
        /// 机构标志
        /// </summary>
        public string jgbz { get; set; }

        public string yybbm { get; set; }

        public string khzt { get; set; }
        public string dz { get; set; }
        public string dh { get; set; }
        public string yzbm { get; set; }
        public string khlb { get; set; }
        public string khrq { get; set; }

        /// <summary>
        /// 风险测试能力
        /// </summary>
        public string fxcsnl { get; set; }

        /// <summary>
        /// 客户签署
        /// </summary>
        public string khqz { get; set; }

        /// <summary>
        /// 委托方式
        /// </summary>
        public string wtfs { get; set; }

        /// <summary>
        /// "*":允许模糊查询; "":不允许
        /// </summary>
        public string ymth { get; set; }

        public string fxjb { get; set; }
        public string khfs { get; set; }
        public string frdbxm { get; set; }
        public string tbsm { get; set; }
        public string zwxm { get; set; }
        public string gattxzhm { get; set; }
        public string gzszd { get; set; }

        /// <summary>
        /// True only when khlb is exactly "1" under ordinal comparison; null, empty, " 1" or any
        /// other code gives false.
        /// </summary>
        public bool IsCompanyCustomer
        {
            get
            {
                return khlb == "1";
            }
        }
    }

    /// <summary>
    /// Reply envelope whose clzt carries the processing state codes listed on it. records stays an
    /// untyped object array, so each element needs a cast or further parsing before it can be used.
    /// </summary>
    public class SXEDPostItem
    {
        public string errcode { get; set; }
        public string lsh { get; set; }
        public string duration { get; set; }
        public string note { get; set; }
        public int code { get; set; }
        public string ywqqid { get; set; }
        public object[] records { get; set; }
        public int count { get; set; }
        public string ywqqclid { get; set; }

        /// <summary>
        /// 0:未处理;1:处理成功;2:部分处理;3:处理失败
        /// </summary>
        public int clzt { get; set; }
    }

    /// <summary>
    /// WebService HTTP请求中，
    /// 查询业务受理服务(GET "/yy/ackywsl/ackywsl/{khh}", 带khh)，
    /// 以及
    /// 客户授信额度调整大厅(GET /yy/ackywsl/ackywsl/{khh}?pageSize=200 ", 不带khh) 获取操作记录
    /// （返回的
    /// Json数据包中的records属性字段）
    /// </summary>
    public class SXEDSerialItem
    {
        //办理方式
        public string bldj { get; set; }

        //处理结果
        public string cljgsm { get; set; }

        //处理状态
        public string clzt { get; set; }

        //处理状态说明
        public string clztsm { get; set; }

        //发起渠道
        public string fqqd { get; set; }

        //发起人
        public string fqr { get; set; }

        //发生营业部
        public string fsyyb { get; set; }

        //主流水号
        public string id { get; set; }

        // 结果说明
        public string jgsm { get; set; }

        //客户号
        public string khh { get; set; }

        /// <summary>
        /// Nested request data; ToSerialInGrid reads from it without a null check, so a record
        /// whose reqData is null throws when converted.
        /// </summary>
        public SXEDSerialItem_ReqData reqData { get; set; }

        //日期
        public string sqrq { get; set; }

        //时间
        public string sqsj { get; set; }

        //授信系数
        public string ysl { get; set; }

        //业务代码
        public string ywdm { get; set; }

        //业务名称
        public string ywmc { get; set; }

        //申请原因
        public string yyData { get; set; }

        //营业部
        public string yyb { get; set; }

        /// <summary>
        /// Flattens this record into one grid row. khh, ywmc, clztsm and jgsm come from the record
        /// itself and every other value comes from reqData. OriginalSXED is taken from yrzsxed and
        /// RequestSXED from sxsqed. sqrq is read from reqData rather than from this record's own
        /// sqrq. Because strings are immutable, later changes to the source cannot alter the row.
        /// </summary>
        public SXEDSerialInGrid ToSerialInGrid()
        {
            var inGridItem = new SXEDSerialInGrid
            {
                khh = this.khh,
                khmc = this.reqData.khmc,
                khzzc = this.reqData.khzzc,
                khjrzc = this.reqData.khjrzc,
                cnzrdbw = this.reqData.cnzrdbw,
                djRqsxed = this.reqData.djRqsxed,
                djRzsxed = this.reqData.djRzsxed,
                rqsxbged = this.reqData.rqsxbged,
                rzsxbged = this.reqData.rzsxbged,
                ysyrqed = this.reqData.ysyrqed,
                ysyrzed = this.reqData.ysyrzed,
                sqrq = this.reqData.sqrq,
                ywmc = this.ywmc,
                clztsm = this.clztsm,
                jgsm = this.jgsm,
                OriginalSXED = this.reqData.yrzsxed,
                RequestSXED = reqData.sxsqed
            };

            return inGridItem;
        }
    }

    /// <summary>
    /// 授信额度办理历史记录对象的Json数据包中的Json数据包
    /// </summary>
    public class SXEDSerialItem_ReqData
    {
        //补录模式  服务端不用
        public string blms { get; set; }

        //持仓证券市值  服务端不用
        public string cnzrdbw { get; set; }

        //持仓证券市值授信系数  服务端不用
        public string cnzrdbwsxsx { get; set; }

        //处置指导  服务端不用
        public string czzd { get; set; }

        //融券冻结授信额度
        public string djRqsxed { get; set; }

        //融资冻结授信额度
        public string djRzsxed { get; set; }

        //复权改约代码  服务端不用
        public string fqgydm { get; set; }

        //发起渠道  服务端不用
        public string fqqd { get; set; }

        //申请人  服务端不用
        public string fqr { get; set; }

        //发生营业部   服务端不用
        public string fsyyb { get; set; }

        //发生营业部代码   服务端不用
        public string fsyybdm { get; set; }

        //图片  服务端不用
        public string image { get; set; }

        //机器自测授信系数  服务端不用
        public string jrzcsxbl { get; set; }

        //机构自测授信额度  服务端不用
        public string jrzcsxsx { get; set; }

        //客户号
        public string khh { get; set; }

        //客户净融资余额   服务端不用
        public string khjrzc { get; set; }

        //客户名称
        public string khmc { get; set; }

        //客户总资产    服务端不用
        public string khzzc { get; set; }

        //两高四网隔约   服务端不用
        public string lgshgy { get; set; }

        //融券冻结授信额度  服务端不用  可签约额度
        public string rqdjsxed { get; set; }

        //融券授信变更额度
        public string rqsxbged { get; set; }

        //融券授信额度
        public string rqsxed { get; set; }

        //融券受限剩余额度
        public string rqsxsped { get; set; }

        //融券收取授信额度
        public string rqsxsqed { get; set; }

        //融资冻结授信额度
        public string rzdjsxed { get; set; }

        //融资授信变更额度
        public string rzsxbged { get; set; }

        //融资授信额度
        public string rzsxed { get; set; }

        //融资受限剩余额度
        public string rzsxsped { get; set; }

        //融资收取授信额度
        public string rzsxsqed { get; set; }

        //申请日期
        public string sqrq { get; set; }

        //申请时间
        public string sqsj { get; set; }

        //受取授信名额度
        public string sxsqed { get; set; }

        //授信系数
        public string sxxs { get; set; }

        //信用等级
        public string xydj { get; set; }

        //原融券授信额度
        public string yrqsxed { get; set; }

        //原融资授信额度
        public string yrzsxed { get; set; }

        //原融资可做融券额度     服务端不用
        public string ysyrqed { get; set; }

        //原融资可做融资额度     服务端不用
        public string ysyrzed { get; set; }

        //业务代码 名称
        public string ywdm { get; set; }

        //业务系统代码
        public string ywxt { get; set; }

        //业务账号    服务端不用
        public string ywzh { get; set; }

        //营业部
        public string yyb { get; set; }

        //证件编号
        public string zjbh { get; set; }

        //证件类别
        public string zjlb { get; set; }

        //资证券授信比例
        public string zzcsxbl { get; set; }

        //总资产授信系数
        public string zzcsxsx { get; set; }
    }

    /// <summary>
    /// Flat row filled by SXEDSerialItem.ToSerialInGrid; it holds no logic and keeps no reference
    /// back to the record it came from.
    /// </summary>
    public class SXEDSerialInGrid
    {
        //客户号
        public string khh { get; set; }

        //客户名称
        public string khmc { get; set; }

        //客户总资产
        public string khzzc { get; set; }

        //客户净融资余额
        public string khjrzc { get; set; }

        //持仓证券市值
        public string cnzrdbw { get; set; }

        //融券冻结授信额度
        public string djRqsxed { get; set; }

        //融资冻结授信额度
        public string djRzsxed { get; set; }

        //融券授信变更额度
        public string rqsxbged { get; set; }

        //融资授信变更额度
        public string rzsxbged { get; set; }

        //原融资可做融券额度
        public string ysyrqed { get; set; }

        //原融资可做融资额度
        public string ysyrzed { get; set; }

        //申请日期
        public string sqrq { get; set; }

        //业务名称
        public string ywmc { get; set; }

        //状态说明
        public string clztsm { get; set; }

        //申请结果
        public string jgsm { get; set; }

        /// <summary>
        /// These hold the values of reqData.yrzsxed and reqData.sxsqed respectively, as assigned in
        /// ToSerialInGrid.
        /// </summary>
        public string OriginalSXED { get; set; }
        public string RequestSXED { get; set; }
    }

    /// <summary>
    /// Raw permission entry; MyAuthoritiesData.CloneMyAuthoritiesData copies all four of its
    /// fields, name, state, serviceId and priority, into the display type.
    /// </summary>
    public class AuthoritiesData
    {
        //成功可用，失败不可用
        public string name { get; set; }

        //成功状态，失败状态
        public int state { get; set; }

        //成功服务ID，失败文本id
        public string serviceId { get; set; }

        //级别
        public string priority { get; set; }
    }

    /// <summary>
    /// One permission group; authorities may be null, which both converters in MyauthoritiesData
    /// treat as a group with no entries.
    /// </summary>
    public class AuthoritiesDataItem
    {
        //市场
        public string businessId { get; set; }

        //名称
        public string name { get; set; }

        //类型
        public int type { get; set; }

        //权限
        public List<AuthoritiesData> authorities { get; set; }
    }

    /// <summary>
    /// Root of the permission data; when it or its data list is null, both converters return an
    /// empty list rather than null.
    /// </summary>
    public class AuthoritiesRootData
    {
        public List<AuthoritiesDataItem> data { get; set; }
        public string exeTime { get; set; }
    }

    /// <summary>
    /// MyauthoritiesData 结点成员类
    /// </summary>
    public class MyAuthoritiesData
    {
        //成功可用，失败不可用
        public string name { get; set; }

        //成功状态，失败状态
        public int state { get; set; }

        //成功服务ID，失败文本id
        public string serviceId { get; set; }

        //级别
        public string priority { get; set; }

        /// <summary>
        /// Maps state 1, 2 and 3 to the opened, can-be-opened and cannot-be-opened labels; 0,
        /// negatives and any other value fall through to the unknown label.
        /// </summary>
        public string StateMsg
        {
            get
            {
                switch (state)
                {
                    case 1: return "已开通";
                    case 2: return "可开通";
                    case 3: return "不可开通";
                }
                return "未知";
            }
        }

        /// <summary>
        /// Copies the four fields into a new display object; a null argument throws a
        /// NullReferenceException when the initializer reads its first field.
        /// </summary>
        public static MyAuthoritiesData CloneMyAuthoritiesData(AuthoritiesData date)
        {
            var tem = new MyAuthoritiesData
            {
                name = date.name,
                state = date.state,
                priority = date.priority,
                serviceId = date.serviceId
            };

            return tem;
        }
    }

    /// <summary>
    /// MyauthoritiesData 树全局结点类
    /// </summary>
    public class MyauthoritiesData
    {
        //市场
        public string AuthoritiesName { get; set; }

        /// <summary>
        /// Reports 0 instead of throwing when AuthoritiesList has not been assigned;
        /// GetMyauthoritiesJudeData relies on this count to decide whether a filtered group is
        /// kept.
        /// </summary>
        public int AuthoritiesCount
        {
            get
            {
                if (AuthoritiesList != null)
                {
                    return AuthoritiesList.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        //权限
        public List<MyAuthoritiesData> AuthoritiesList { get; set; }

        /// <summary>
        /// 数据转换
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<MyauthoritiesData> GetMyauthoritiesData(AuthoritiesRootData data)
        {
            // Builds one node per group, in input order, even for groups with no authorities; such
            // a group gets an empty list rather than null. A null root or a null data list yields
            // an empty list, never null.
            var MyauthoritiesDataList = new List<MyauthoritiesData>();
            if (data != null && data.data != null)
            {
                foreach (AuthoritiesDataItem item in data.data)
                {
                    var tem = new MyauthoritiesData { AuthoritiesName = item.name };
                    tem.AuthoritiesList = new List<MyAuthoritiesData>();

                    var authoritiesDataItem = item;

                    // A null authorities list is skipped, which leaves the group's freshly created
                    // empty list in place.
                    if (authoritiesDataItem.authorities != null)
                    {
                        foreach (AuthoritiesData items in authoritiesDataItem.authorities)
                        {
                            var temMyAuthoritiesData = MyAuthoritiesData.CloneMyAuthoritiesData(items);
                            tem.AuthoritiesList.Add(temMyAuthoritiesData);
                        }
                    }

                    MyauthoritiesDataList.Add(tem);
                }
            }

            return MyauthoritiesDataList;
        }

        /// <summary>
        /// 数据转换
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<MyauthoritiesData> GetMyauthoritiesJudeData(AuthoritiesRootData data, int state)
        {
            // Walks the groups the same way as GetMyauthoritiesData, but keeps only entries whose
            // state equals the argument and drops groups left with none. For example, a group
            // whose entries have states 1, 2 and 1 yields two entries for state 1 and one for
            // state 2, and is omitted entirely for state 3.
            var MyauthoritiesDataList = new List<MyauthoritiesData>();
            if (data != null && data.data != null)
            {
                foreach (AuthoritiesDataItem item in data.data)
                {
                    var tem = new MyauthoritiesData { AuthoritiesName = item.name };
                    tem.AuthoritiesList = new List<MyAuthoritiesData>();

                    var authoritiesDataItem = item;

                    if (authoritiesDataItem.authorities != null)
                    {
                        foreach (AuthoritiesData items in authoritiesDataItem.authorities)
                        {
                            if (items.state == state)
                            {
                                var temMyAuthoritiesData = MyAuthoritiesData.CloneMyAuthoritiesData(items);
                                tem.AuthoritiesList.Add(temMyAuthoritiesData);
                            }
                        }
                    }

                    // Checked after filtering, so a group is added only if at least one of its
                    // entries matched the requested state.
                    if (tem.AuthoritiesCount > 0)
                    {
                        MyauthoritiesDataList.Add(tem);
                    }
                }
            }

            return MyauthoritiesDataList;
        }
    }

    /// <summary>
    /// Connect2Apex2 - Get请求 完全匹配url获取 Json包 (体校验和盘中额度)
    /// </summary>
    public class MarginStatisticsDataItem
    {
        //指标名称 现在没用到
        public string indexName { get; set; }

        //指标单位 现在没用到
        public string indexUnit { get; set; }

        //指标代码
        public string indexCode { get; set; }

        //日期
        public string tradeDate { get; set; }

        //指标数值
        public string indexValue { get; set; }
    }

    /// <summary>
    /// Connect2Apex2 - Get请求 完全匹配url获取 Json包 (体校验和盘中额度)
    /// </summary>
    public class MarginStatisticsData
    {
        /// <summary>
        /// code is a string here, unlike the int code of XinGuJsonData, so comparisons against it
        /// have to use string values.
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// One entry per index and date; each indexValue is still text and must be parsed before
        /// any arithmetic.
        /// </summary>
        public List<MarginStatisticsDataItem> data { get; set; }

        public string message { get; set; }
    }

    /// <summary>
    /// Connect2Apex2 - Get请求 完全匹配url获取 Json包 (新股新债清单)
    /// </summary>
    public class IPOInfoData
    {
        /// <summary>
        /// TradingDay and ExchangeIDType are public fields rather than properties. The private enum
        /// fields are set only by the constructors: MarketID, ProductID, SecurityType and IssueMode
        /// only through assignValues, and CurrencyID by both constructors.
        /// </summary>
        public string TradingDay;
        public TTORATstpExchangeIDType ExchangeIDType;
        private TTORATstpMarketIDType MarketID;
        private TTORATstpProductIDType ProductID;
        private TTORATstpSecurityTypeType SecurityType;
        private TTORATstpCurrencyIDType CurrencyID;
        private TTORATstpIssueModeType IssueMode;
        /// <summary>
        /// Set only by the ITPDK_XGSG constructor and read only by SecurityTypeTx when
        /// Global.LoginApexSys is true; a Flag value outside 1 to 4 leaves it null.
        /// </summary>
        private string momSecurityType;

        public string SecurityID { get; set; }

        public string SecurityName { get; set; }

        public string UnderlyingSecurityID { get; set; }

        public string UnderlyingSecurityName { get; set; }

        public double MinPrice { get; set; }

        public double MaxPrice { get; set; }

        public int MinVolume { get; set; }

        public int MaxVolume { get; set; }

        public int VolumeUnit { get; set; }

        /// <summary>
        /// Returns the description attached to the current ExchangeIDType value, looked up through
        /// DescriptionHelper; PrimaryKey is built on this text.
        /// </summary>
        public string ExchangeTx
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(ExchangeIDType);
            }
        }

        /// <summary>
        /// Same lookup as ExchangeTx, but returns the Chinese description of the exchange enum
        /// value.
        /// </summary>
        public string ExchangeCN
        {
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType);
            }
        }

        /// <summary>
        /// Picks its source from the global flag on every read. When Global.LoginApexSys is true it
        /// returns momSecurityType; an object built from CTORATstpIPOInfoField never sets that
        /// field, so it gives null. Otherwise it returns the description of SecurityType; the
        /// ITPDK_XGSG constructor never sets that field, so it stays at the enum's default value.
        /// </summary>
        public string SecurityTypeTx
        {
            get
            {
                if (Global.LoginApexSys)
                {
                    return momSecurityType;
                }
                else
                    return DescriptionHelper.GetEnumFieldDescription(SecurityType);
            }
        }

        /// <summary>
        /// Joins SecurityID and the exchange description with a dot, so the same security code on
        /// two exchanges produces two different keys; SecurityID "000001" gives "000001." followed
        /// by the ExchangeTx text.
        /// </summary>
        public string PrimaryKey
        {
            get { return SecurityID + "." + ExchangeTx; }
        }

        /// <summary>
        /// Prefixes a newline to the same text that LkDisplayMemberWithAbbr returns; SecurityID
        /// "732001" and UnderlyingSecurityName "ABC" give "\n732001-ABC". Both properties pair the
        /// code with UnderlyingSecurityName, not SecurityName.
        /// </summary>
        public string LkDisplayMemberN
        {
            get { return "\n" + SecurityID + "-" + UnderlyingSecurityName; }
        }

        public string LkDisplayMemberWithAbbr
        {
            get { return SecurityID + "-" + UnderlyingSecurityName; }
        }

        public double LastPrice { get; set; }

        public double Turnover { get; set; }

        public double PriceUpDownPercent { get; set; }

        /// <summary>
        /// Builds the object from a CTORATstpIPOInfoField by handing every assignment to
        /// assignValues.
        /// </summary>
        public IPOInfoData(TSTP_TraderAPI.CTORATstpIPOInfoField field)
        {
            this.assignValues(field);
        }

        /// <summary>
        /// Builds the object from an ITPDK_XGSG record. SecurityID takes RGCode while
        /// UnderlyingSecurityID takes StockCode, and StockName fills both name properties.
        /// </summary>
        public IPOInfoData(ITPDKWrapper.ITPDK_XGSG field)
        {
            this.SecurityID = field.RGCode;

            this.SecurityName = field.StockName;

            this.UnderlyingSecurityID = field.StockCode;

            this.UnderlyingSecurityName = field.StockName;

            // Flag 1 to 4 select the additional-offering, initial-offering, convertible-bond and
            // LOF/ETF issue labels; any other Flag leaves momSecurityType null.
            switch (field.Flag)
            {
                case 1:
                    this.momSecurityType = "增发";
                    break;

                case 2:
                    this.momSecurityType = "首发";
                    break;

                case 3:
                    this.momSecurityType = "转债发行";
                    break;

                case 4:
                    this.momSecurityType = "LOF/ETF发行";
                    break;
            }

            // Finds the APEXTradeMarketType value whose description matches field.Market, then
            // casts it to TTORATstpExchangeIDType. The cast carries over only the underlying
            // integer, so the two enums must number their exchanges alike for ExchangeTx and
            // PrimaryKey to come out right.
            this.ExchangeIDType = (TTORATstpExchangeIDType)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(field.Market);

            // RGRQ becomes TradingDay through ToString, matching the string form that the other
            // constructor copies directly.
            this.TradingDay = field.RGRQ.ToString();

            // MaxTradeAmt is cast to int, so its value must fit the int range to be kept as it is.
            this.MaxVolume = (int)field.MaxTradeAmt;

            // MinTradeAmt fills both MinVolume and VolumeUnit, so the smallest order size also
            // serves as the volume step.
            this.MinVolume = field.MinTradeAmt;

            this.VolumeUnit = field.MinTradeAmt;

            // CurrencyID is set only when MoneyType has text; otherwise it keeps the enum's
            // default value.
            if (!(string.IsNullOrEmpty(field.MoneyType)))
            {
                this.CurrencyID = DescriptionHelper.GetEnumByDescription<TTORATstpCurrencyIDType>(field.MoneyType);
            }

            // A single issue price fills both bounds, so the price range collapses to one point:
            // IssuePrice 10.5 gives MinPrice and MaxPrice of 10.5.
            this.MinPrice = field.IssuePrice;

            this.MaxPrice = field.IssuePrice;
        }

        /// <summary>
        /// Copies the matching fields one by one and casts the raw exchange, market, product,
        /// security type, currency and issue mode values to their enum types. Enum casts in C# keep
        /// the number as it is and do not check that a matching member exists.
        /// </summary>
        private void assignValues(TSTP_TraderAPI.CTORATstpIPOInfoField field)
        {
            this.SecurityID = field.SecurityID;

            this.SecurityName = field.SecurityName;

            this.UnderlyingSecurityID = field.UnderlyingSecurityID;

            this.UnderlyingSecurityName = field.UnderlyingSecurityName;

            this.MinPrice = field.MinPrice;

            this.MaxPrice = field.MaxPrice;

            this.MinVolume = field.MinVolume;

            this.MaxVolume = field.MaxVolume;

            this.VolumeUnit = field.VolumeUnit;

            this.TradingDay = field.TradingDay;

            this.ExchangeIDType = (TTORATstpExchangeIDType)field.ExchangeID;

            this.MarketID = (TTORATstpMarketIDType)field.MarketID;

            this.ProductID = (TTORATstpProductIDType)field.ProductID;

            this.SecurityType = (TTORATstpSecurityTypeType)field.SecurityType;

            this.CurrencyID = (TTORATstpCurrencyIDType)field.CurrencyID;

            this.IssueMode = (TTORATstpIssueModeType)field.IssueMode;
        }
    }

    /// <summary>
    /// Envelope that carries an ApexRespMsg in rtn, together with sInfo, iInfo, time and the jys,
    /// gdh, zqdm and jylb values sent alongside it.
    /// </summary>
    public class ApesRespMsgMom
    {
        public ApexRespMsg rtn { get; set; }

        public string sInfo { get; set; }

        public int iInfo { get; set; }

        public string time { get; set; }

        public string jys { get; set; }

        public string gdh { get; set; }

        public string zqdm { get; set; }

        public int jylb { get; set; }
    }

    /// <summary>返回的报文消息
    ///
    /// int TYPE=5;
    /// </summary>
    public class ApexRespMsg
    {
        public int TYPE { get; set; }

        /// <summary>系统类别: 01为grpc_igateway网关，0为grpc_ap应用服务器
        ///
        /// int SYS_TYPE=2;
        /// </summary>
        public int SYS_TYPE { get; set; }

        /// <summary>交易类型: 1-配对;2-配对撤销;3-登记;4-交易提醒;5-交易
        ///
        /// int JYLX=3;
        /// </summary>
        public int JYLX { get; set; }

        /// <summary>客服系统编号- 客服系统放进行交易或咨询等业务时生成的编号
        ///
        /// long KFSBDBH=4;
        /// </summary>
        public long KFSBDBH { get; set; }

        /// <summary>交易账户
        ///
        /// string KHH=5;
        /// </summary>
        public string KHH { get; set; }

        /// <summary>委托号
        ///
        /// int WTH=6;
        /// </summary>
        public int WTH { get; set; }

        /// <summary>返回码: 小于0系统错误，等于0校验失败
        ///
        /// int RETCODE=7;
        /// </summary>
        public int RETCODE { get; set; }

        /// <summary>返回信息
        ///
        /// string RETNOTE=8;
        /// </summary>
        public string RETNOTE { get; set; }

        /// <summary>统计字段
        ///
        /// int PARSE_COST=9;
        /// </summary>
        public int PARSE_COST { get; set; }
    }

    /// <summary>
    /// 报介结果
    /// </summary>
    public class ApexOryOrderMsg
    {
        /// <summary>
        /// Holds the ITPDK_DRWT record as received, with sInfo and iInfo carried beside it.
        /// </summary>
        public ITPDKWrapper.ITPDK_DRWT rsp { get; set; }  //com struct

        public string sInfo { get; set; }

        public int iInfo { get; set; }
    }

    /// <summary>
    /// 简单回报
    /// </summary>
    public class ApexRespOrderMsgMom
    {
        /// <summary>
        /// Same envelope shape as ApesRespMsgMom but without time, jys, gdh, zqdm and jylb; here
        /// rtn carries an ApexRespOrderMsg.
        /// </summary>
        public ApexRespOrderMsg rtn { get; set; }

        public string sInfo { get; set; }

        public int iInfo { get; set; }
    }

    /// <summary>
    /// 报单回报的消息号；
    ///
    /// int TYPE=100;
    /// </summary>
    public class ApexRespOrderMsg
    {
        public int TYPE { get; set; }

        /// <summary>
        /// 系统类别: 01为grpc_igateway网关，0为grpc_ap应用服务器
        /// </summary>
        public int SYS_TYPE { get; set; }

        /// <summary>交易账户
        ///
        /// string KHH=10;
        /// </summary>
        public string KHH { get; set; }

        /// <summary>资金账户
        ///
        /// string ZJZH=20;
        /// </summary>
        public string ZJZH { get; set; }

        /// <summary>委托号
        ///
        /// int WTH=30;
        /// </summary>
        public int WTH { get; set; }

        /// <summary>营业部
        ///
        /// string YYB=40;
        /// </summary>
        public string YYB { get; set; }

        /// <summary>交易所
        ///
        /// string JYS=50;
        /// </summary>
        public string JYS { get; set; }

        /// <summary>股东号
        ///
        /// string GDH=60;
        /// </summary>
        public string GDH { get; set; }

        /// <summary>B配股股东号
        ///
        /// string BPGDH=70;
        /// </summary>
        public string BPGDH { get; set; }

        /// <summary>证券代码
        ///
        /// string ZQDM=80;
        /// </summary>
        public string ZQDM { get; set; }

        /// <summary>证券类别
        ///
        /// string ZQLB=90;
        /// </summary>
        public string ZQLB { get; set; }

        /// <summary>交易单元
        ///
        /// string JYDY=100;
        /// </summary>
        public string JYDY { get; set; }

        /// <summary>业务类别
        ///
        /// string YWLB=110;
        /// </summary>
        public string YWLB { get; set; }

        /// <summary>撤销标志
        ///
        /// string CXBZ=120;
        /// </summary>
        public string CXBZ { get; set; }

        /// <summary>成交编号
        ///
        /// string CJBH=130;
        /// </summary>
        public string CJBH { get; set; }

        /// <summary>成交时间
        ///
        /// string CJSJ=140;
        /// </summary>
        public string CJSJ { get; set; }

        /// <summary>备注
        ///
        /// string BZ=150;
        /// </summary>
        public string BZ { get; set; }

        /// <summary>委托价格
        ///
        /// double WTJG=160;
        /// </summary>
        public double WTJG { get; set; }

        /// <summary>委托数量
        ///
        /// int WTSL=170;
        /// </summary>
        public int WTSL { get; set; }

        /// <summary>成单数量
        ///
        /// int CDSL=180;
        /// </summary>
        public int CDSL { get; set; }

        /// <summary>冻结资金
        ///
        /// double DJZJ=190;
        /// </summary>
        public double DJZJ { get; set; }

        /// <summary>成交数量
        ///
        /// int CJSL=200;
        /// </summary>
        public int CJSL { get; set; }

        /// <summary>成交价格
        ///
        /// double CJJG=210;
        /// </summary>
        public double CJJG { get; set; }

        /// <summary>成交金额
        ///
        /// double CJJE=220;
        /// </summary>
        public double CJJE { get; set; }

        /// <summary>本次成交数量
        ///
        /// int ZCJSL=230;
        /// </summary>
        public int ZCJSL { get; set; }

        /// <summary>本次成交金额
        ///
        /// double ZCJJE=240;
        /// </summary>
        public double ZCJJE { get; set; }

        /// <summary>清算资金
        ///
        /// double QSZJ=250;
        /// </summary>
        public double QSZJ { get; set; }

        /// <summary>A交易类型
        ///
        /// int JYLB=260;
        /// </summary>
        public int JYLB { get; set; }

        /// <summary>订单类型: 1-限价 2-订单
        ///
        /// int DDLX=270;
        /// </summary>
        public int DDLX { get; set; }

        /// <summary>最近子订单标识: 0-子订单为空 1-最近委托子订单序列号为0
        /// 2-最近委托子订单序列号非0
        ///
        /// int SBJG=280;
        /// </summary>
        public int SBJG { get; set; }

        /// <summary>结果说明
        ///
        /// string JGSM=290;
        /// </summary>
        public string JGSM { get; set; }

        /// <summary>传入委托号 : 内部撤单是源委托轨迹，具体订单委托轨迹 用响应包里面
        /// </summary>
        public long CXWTH { get; set; }

        /// <summary>流水号 : 与保存合规监控模型一致 没有用的
        /// </summary>
        public long LSH { get; set; }

        /// <summary>废单原因
        ///
        /// string WTGY=310;
        /// </summary>
        public string WTGY { get; set; }

        /// <summary>确认时间
        ///
        /// string QRSJ=320;
        /// </summary>
        public string QRSJ { get; set; }

        /// <summary>客服代码
        ///
        /// string KFSDM=330;
        /// </summary>
        public string KFSDM { get; set; }

        /// <summary>客服单笔编号
        ///
        /// long KFSBDBH=340;
        /// </summary>
        public long KFSBDBH { get; set; }

        /// <summary>交易所产品分类
        ///
        /// string JYSCPFL=350;
        /// </summary>
        public string JYSCPFL { get; set; }

        /// <summary>交易所产品小类
        ///
        /// string JYSCPXH=360;
        /// </summary>
        public string JYSCPXH { get; set; }

        /// <summary>消息码,确保唯一标识一条报文
        ///
        /// string MSGCODE=700;
        /// </summary>
        public string MSGCODE { get; set; }

        /// <summary>统计字段
        ///
        /// int PARSE_COST=990;
        /// </summary>
        public int PARSE_COST { get; set; }
    }

    /// <summary>
    /// Envelope with the same rtn, sInfo and iInfo layout, here with rtn typed as ApexRespTradeMsg.
    /// </summary>
    public class ApexRespTradeMsgMom
    {
        public ApexRespTradeMsg rtn { get; set; }

        public string sInfo { get; set; }

        public int iInfo { get; set; }
    }
}
