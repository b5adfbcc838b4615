/*
 * Builds two fixed lookup tables that map short codes to display labels, serializes each to JSON
 * with Newtonsoft.Json, and writes them to enumdata.json and strenumdata.json under a "nativ"
 * folder in the current directory. Main calls BuildEnumData first, which fills the static
 * dictionaries enumdata (single-character codes) and strenumdata (string codes). Serialization has
 * to come after that call, or each file would hold only an empty object "{}". Each outer key names
 * a category, and its inner dictionary maps a code to a label or flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GenerateEnumData
{
    class Program
    {
        /// <summary>
        /// Runs the whole job in one pass: fill both tables, write the char-keyed file, write the
        /// string-keyed file, then wait for a key press.
        /// </summary>
        static void Main(string[] args)
        {
            // Must run before either SerializeObject call, because both static dictionaries start
            // empty and are only populated here.
            BuildEnumData();

            // Newtonsoft writes the nested dictionary as a nested JSON object and turns each char
            // key into a one-character property name, e.g. the S01Offset entry becomes
            // {"S01Offset":{"1":"开仓","2":"平仓"}}.
            var json_data = Newtonsoft.Json.JsonConvert.SerializeObject(enumdata);
            if (string.IsNullOrEmpty(json_data))
            {
                Console.WriteLine("WTF! The Map Is Empty!!!");
            }

            // The path is joined with a backslash, so it assumes Windows separators, and the nativ
            // folder must already exist or StreamWriter throws DirectoryNotFoundException; false
            // overwrites any previous file instead of appending, and UTF-8 keeps the Chinese
            // labels intact.
            using (StreamWriter sw = new StreamWriter(Environment.CurrentDirectory + "\\nativ\\enumdata.json", false, Encoding.UTF8))
            {
                // Leaving the using block disposes the writer, which flushes the text to disk
                // before the second file is opened.
                sw.Write(json_data);
            }

            // Same steps for the string-keyed table; its keys are already strings, so they appear
            // in the JSON unchanged.
            var json_data2 = Newtonsoft.Json.JsonConvert.SerializeObject(strenumdata);
            if (string.IsNullOrEmpty(json_data2))
            {
                Console.WriteLine("WTF! The Map Is Empty!!!");
            }

            using (StreamWriter sw = new StreamWriter(Environment.CurrentDirectory + "\\nativ\\strenumdata.json", false, Encoding.UTF8))
            {
                sw.Write(json_data2);
            }

            Console.WriteLine("It's Done.");
            // Keeps the console window open until a key is pressed; with redirected input
            // Console.ReadKey throws InvalidOperationException, after both files have already been
            // written.
            Console.ReadKey();
        }

        /// <summary>
        /// Category name to a table of single-character codes and their labels; shared static state
        /// written by BuildEnumData and read by Main.
        /// </summary>
        static Dictionary<string, Dictionary<char, string>> enumdata = new Dictionary<string, Dictionary<char, string>>();

        /// <summary>
        /// Category name to a string-keyed table, for codes that do not fit in one char (bank ids,
        /// currency ids, six-digit transfer codes) and for the tables of "0"/"1" values.
        /// </summary>
        static Dictionary<string, Dictionary<string, string>> strenumdata = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Every table goes in through Dictionary.Add, which throws ArgumentException on a repeated
        /// key, so a duplicate code inside a collection initializer, or a second call in the same
        /// process, fails at the first repeat.
        /// </summary>
        static void BuildEnumData()
        {
            // Codes mix digits with letters 'N' and 'C'; char keys are case-sensitive, so 'c'
            // would be a different code.
            var mapPriceType = new Dictionary<char, string>()
            {
                { '1', "一价" },
                { '2', "二价" },
                { '3', "三价" },
                { '4', "四价" },
                { '5', "五价" },
                { 'N', "最新价"},
                { 'C', "成本价"}
            };
            // The string passed to Add becomes the top-level JSON property name that readers of
            // the file look up.
            enumdata.Add("S01PriceMonitor", mapPriceType);

            var mapOffset = new Dictionary<char, string>()
            {
                { '1', "开仓" },
                { '2', "平仓" }
            };
            enumdata.Add("S01Offset", mapOffset);

            // Codes repeat across tables with different meanings ('C' is 成本价 in S01PriceMonitor
            // but 发送中 here), so a lookup needs both the category and the code.
            var mapOrderStatus = new Dictionary<char, string>()
            {
                { 'C', "发送中" },
                { 'I', "未执行" },
                { 'R', "运行" },
                { 'S', "已停止" },
                { 'T', "已触发" },
                { 'E', "已结束" },
                { 'M', "手工单" }
            };
            enumdata.Add("S01OrderStatus", mapOrderStatus);

            // Values here are exchange abbreviations, not Chinese labels, but they are stored and
            // serialized the same way.
            var mapExchangeId = new Dictionary<char, string>()
            {
                { '1', "SSE" },
                { '2', "SZSE" },
                { '3', "HK" },
                { '4', "BSE" }
            };
            enumdata.Add("ToraExchangeId", mapExchangeId);

            var mapMarketId = new Dictionary<char, string>()
            {
                { '1', "上海A股" },
                { '2', "深圳A股" },
                { '3', "上海B股" },
                { '4', "深圳B股" },
                { '5', "深圳三版A股" },
                { '6', "深圳三版B股" },
                { '7', "境外市场" },
                { '8', "深圳港股通市场" },
                { '9', "上海港股通市场" }
            };
            enumdata.Add("ToraMarketId", mapMarketId);

            // Codes are not contiguous: they run '1' to '8', then 'G' and lowercase 'a', which
            // differs from 'A' used in other tables.
            var mapOrderPriceType = new Dictionary<char, string>()
            {
                { '1', "任意价" },
                { '2', "限价" },
                { '3', "最优价" },
                { '4', "最新价" },
                { '5', "卖一价" },
                { '6', "买一价" },
                { '7', "相关价" },
                { '8', "盘后定价" },
                { 'G', "五档价" },
                { 'a', "本方最优" }
            };
            enumdata.Add("ToraOrderPriceType", mapOrderPriceType);

            // Code '5' has no entry, so a lookup of '5' in this table finds nothing.
            var mapDirection = new Dictionary<char, string>()
            {
                { '0', "买入" },
                { '1', "卖出" },
                { '2', "ETF申购" },
                { '3', "ETF赎回" },
                { '4', "新股申购" },
                { '6', "逆回购" }
            };
            enumdata.Add("ToraDirection", mapDirection);

            // The trailing comma after the last entry is allowed by C# collection initializers and
            // adds no entry.
            var mapCreditDirection = new Dictionary<char, string>()
            {
                { '0', "买入" },
                { '1', "卖出" },
                { '4', "新股申购" },
                { 'a', "担保品划入" },
                { 'b', "担保品划出" },
                { 'f', "配股配债" },
                { 'i', "融资买入" },
                { 'j', "融券卖出" },
                { 'k', "卖券还款" },
                { 'l', "买券还券" },
                { 'm', "还券划转" },
                { 'n', "余券划转" },
            };
            enumdata.Add("CreditDirection", mapCreditDirection);

            // The same labels use different codes than S01Offset: 开仓 is '0' here but '1' there,
            // and 平仓 is '1' here but '2' there.
            var mapOffsetFlag = new Dictionary<char, string>()
            {
                { '0', "开仓" },
                { '1', "平仓" },
                { '2', "强平" },
                { '3', "平今" },
                { '4', "平昨" },
                { '5', "强减" },
                { '6', "本地强平" }
            };
            enumdata.Add("ToraOffsetFlag", mapOffsetFlag);

            var mapHedgeFlag = new Dictionary<char, string>()
            {
                { '1', "投机" },
                { '2', "套利" },
                { '3', "套保" },
                { '4',"备兑" }
            };
            enumdata.Add("ToraHedgeFlag", mapHedgeFlag);

            var mapTimeCondition = new Dictionary<char, string>()
            {
                { '1', "立即完成，否则撤销" },
                { '2', "本节有效" },
                { '3', "当日有效" },
                { '4', "指定日期前有效" },
                { '5', "撤销前有效" },
                { '6', "集合竞价有效" }
            };
            enumdata.Add("ToraTimeCondition", mapTimeCondition);

            var mapVolumeCondition = new Dictionary<char, string>()
            {
                { '1', "任何数量" },
                { '2', "最小数量" },
                { '3', "全部数量" }
            };
            enumdata.Add("ToraVolumeCondition", mapVolumeCondition);

            var mapForceCloseReason = new Dictionary<char, string>()
            {
                { '0', "非强平" },
                { '1', "资金不足" },
                { '2', "客户超仓" },
                { '3', "会员超仓" },
                { '4', "持仓非整数倍" },
                { '5', "违规" },
                { '6', "其它" },
                { '7', "自然人临近交割" }
            };
            enumdata.Add("ToraForceCloseReason", mapForceCloseReason);

            var mapLotType = new Dictionary<char, string>()
            {
                { '0', "零股订单" },
                { '1', "整手订单" },
            };
            enumdata.Add("ToraLotType", mapLotType);

            var mapOperway = new Dictionary<char, string>()
            {
                { '0', "电话委托" },
                { '1', "柜台委托" },
                { '2', "移动客户端委托" },
                { '3', "PC客户端委托" },
                { '4', "TY委托" }
            };
            enumdata.Add("ToraOperway", mapOperway);

            var mapCondCheck = new Dictionary<char, string>()
            {
                { '0', "不做任何检查" },
                { '1', "自成交检查" },
            };
            enumdata.Add("ToraCondCheck", mapCondCheck);

            // Sixteen entries: '1' to '9' followed by 'A' to 'G', so letters continue the sequence
            // after the digits.
            var mapCtpOrderPriceType = new Dictionary<char, string>() 
            {
                { '1', "任意价" },
                { '2', "限价" },
                { '3', "最优价" },
                { '4', "最新价" },
                { '5', "最新价浮动上浮1个ticks" },
                { '6', "最新价浮动上浮2个ticks" },
                { '7', "最新价浮动上浮3个ticks" },
                { '8', "卖一价" },
                { '9', "卖一价浮动上浮1个ticks" },
                { 'A', "卖一价浮动上浮2个ticks" },
                { 'B', "卖一价浮动上浮3个ticks" },
                { 'C', "买一价" },
                { 'D', "买一价浮动上浮1个ticks" },
                { 'E', "买一价浮动上浮2个ticks" },
                { 'F', "买一价浮动上浮3个ticks" },
                { 'G', "五档价" }
            };
            enumdata.Add("CtpOrderPriceType", mapCtpOrderPriceType);

            // Sixteen entries: digits '1' to '9', then letters 'A' to 'F' and 'H'.
            var mapCtpContingentCondition = new Dictionary<char, string>()
            {
                { '1', "立即" },
                { '2', "止损" },
                { '3', "止赢" },
                { '4', "预埋单" },
                { '5', "最新价大于条件价" },
                { '6', "最新价大于等于条件价" },
                { '7', "最新价小于条件价" },
                { '8', "最新价小于等于条件价" },
                { '9', "卖一价大于条件价" },
                { 'A', "卖一价大于等于条件价" },
                { 'B', "卖一价小于条件价" },
                { 'C', "卖一价小于等于条件价" },
                { 'D', "买一价大于条件价" },
                { 'E', "买一价大于等于条件价" },
                { 'F', "买一价小于条件价" },
                { 'H', "买一价小于等于条件价" }
            };
            enumdata.Add("CtpContingentCondition", mapCtpContingentCondition);

            var mapCtpOrderSource = new Dictionary<char, string>()
            {
                { '0', "来自参与者" },
                { '1', "来自管理员" },
            };
            enumdata.Add("CtpOrderSource", mapCtpOrderSource);

            var mapCtpOrderType = new Dictionary<char, string>()
            {
                { '0', "正常" },
                { '1', "报价衍生" },
                { '2', "组合衍生" },
                { '3', "组合报单" },
                { '4', "条件单" },
                { '5', "互换单" },
                { '6', "大宗交易成交衍生" },
                { '7', "期转现成交衍生" }
            };
            enumdata.Add("CtpOrderType", mapCtpOrderType);

            var mapCtpOrderStatus = new Dictionary<char, string>()
            {
                { '0', "全部成交" },
                { '1', "部分成交还在队列中" },
                { '2', "部分成交不在队列中" },
                { '3', "未成交还在队列中" },
                { '4', "未成交不在队列中" },
                { '5', "撤单" },
                { 'a', "未知" },
                { 'b', "尚未触发" },
                { 'c', "已触发" },
                { 'd', "预埋" }
            };
            enumdata.Add("CtpOrderStatus", mapCtpOrderStatus);

            // '#' is an ordinary char key and is written to JSON as the property name "#".
            var mapCreditOrderStatus = new Dictionary<char, string>()
            {
                { '#', "发往交易核心" },
                { '0', "核心已处理" },
                { '1', "交易所已接受" },
                { '2', "部分成交" },
                { '3', "全部成交" },
                { '4',"部撤" },
                { '5',"全撤" },
                { '6',"废单" },
                { '7',"预埋" }
            };
            enumdata.Add("CreditOrderStatus", mapCreditOrderStatus);

            var mapCreditTransferStatus = new Dictionary<char, string>()
            {
                { '#', "发往交易核心" },
                { '0',"发往现货系统" },
                { '1',"冲正现货系统" },
                { '2',"发往报盘" },
                { '3',"交易所已接收" },
                { '4',"全撤" },
                { '5',"废单" },
                { '6',"冲正现货失败" }
            };
            enumdata.Add("CreditTransferStatus", mapCreditTransferStatus);

            var mapCtpOrderSubmitStatus = new Dictionary<char, string>() 
            {
                { '#', "未提交" },
                { '0', "已经提交" },
                { '1', "撤单已经提交" },
                { '2', "修改已经提交" },
                { '3', "已经接受" },
                { '4', "报单已经被拒绝" },
                { '5', "撤单已经被拒绝" },
                { '6', "改单已经被拒绝" }
            };
            enumdata.Add("CtpOrderSubmitStatus", mapCtpOrderSubmitStatus);

            var mapCtpPositionDirection = new Dictionary<char, string>()
            {
                { '1', "净" },
                { '2', "多头" },
                { '3', "空头" }
            };
            enumdata.Add("CtpPositionDirection", mapCtpPositionDirection);

            var mapEtfCurrencyReplaceType = new Dictionary<char, string>()
            {
                { '0', "禁止现金替代" },
                { '1', "现金替代" },
                { '2', "必须现金替代" },
                { '3', "跨市退补现金替代" },
                { '4', "跨市必须现金替代" }
            };
            // Five codes '0' to '4', each mapped to a cash-substitution label.
            enumdata.Add("ToraEtfCurrencyReplaceType", mapEtfCurrencyReplaceType);

            var mapTransferDirection = new Dictionary<char, string>()
            {
                { '0', "蓝补" },
                { '1', "红冲" },
                { '2', "柜台转奇点" },
                { '3', "奇点转柜台" },
                { '4', "冻结" },
                { '5', "解冻" },
                { '6', "证券转银行" },
                { '7', "银行转证券" },
                { '8', "期权系统转出" },
                { '9', "期权系统转入" },
                { 'a', "两融系统转出" },
                { 'b', "两融系统转入" }
            };
            // Twelve codes: '0' to '9' followed by lowercase 'a' and 'b'.
            enumdata.Add("ToraTransferDirection", mapTransferDirection);

            var mapCreditTransferDirection = new Dictionary<char, string>()
            {
                { '0', "蓝补" },
                { '1', "红冲" },
                { '2', "集中交易调入" },
                { '3', "调出到集中交易" },
                { '4', "冻结" },
                { '5', "解冻" },
                { '6', "直接还款" },
                { '7', "证券转银行" },
                { '8', "银行转证券" },
                { '9', "转出到期权系统" },
                { 'a', "期权系统转入" },
                { 'b', "转出到现货系统" },
                { 'c', "现货系统转入" }
            };
            // Thirteen codes: '0' to '9' followed by lowercase 'a' to 'c'.
            enumdata.Add("CreditTransferDirection", mapCreditTransferDirection);

            var mapCondOrderStatus = new Dictionary<char, string>()
            {
                { '#', "初始" },
                { '0', "未触发" },
                { '1', "已触发" },
                { '2', "已结束" },
                { '3', "已撤销" },
                { '4', "触发失败" }
            };
            // '#' sits alongside the digit codes '0' to '4', giving six statuses.
            enumdata.Add("ToraCondOrderStatus", mapCondOrderStatus);

            // Codes '4', '5' and '6' carry the same labels as those codes in ToraOrderPriceType
            // (最新价, 卖一价, 买一价).
            var mapTriggerOrderPriceType = new Dictionary<char, string>()
            {
                { '4', "最新价" },
                { '5', "卖一价" },
                { '6', "买一价" }
            };
            enumdata.Add("ToraTriggerOrderPriceType", mapTriggerOrderPriceType);

            // Labels contain the ≥ and ≤ symbols; Newtonsoft's default settings leave non-ASCII
            // characters unescaped, and the UTF-8 writer stores them as-is.
            var mapContingentCondition = new Dictionary<char, string>()
            {
                { '4', "最新价≥" },
                { '5', "最新价≤" },
                { '6', "卖一价≥" },
                { '7', "卖一价≤" },
                { '8', "买一价≥" },
                { '9', "买一价≤" }
            };
            enumdata.Add("ToraContingentCondition", mapContingentCondition);

            // First string-keyed table: four-letter codes cannot be char keys, so this and the
            // later tables go into strenumdata and the second JSON file.
            var mapStockBankId = new Dictionary<string, string>()
            {
                { "PAYH", "平安银行" },
                { "XYYH", "兴业银行" },
                { "XYXY", "信用兴业" },
                { "SHYH", "上海银行" },
                { "XYSH", "信用上行" },
                { "ZGYH", "中国银行" },
                { "YYZH", "银衍中行" },
                { "XYZH", "信用中行" },
                { "GSYH", "工商银行" },
                { "YYGH", "银衍工行" },
                { "XYGH", "信用工行" },
                { "GFYH", "广发银行" },
                { "JSYH", "建设银行" },
                { "YYJH", "银衍建行" },
                { "XYJS", "信用建行" },
                { "JTYH", "交通银行" },
                { "YYJT", "银衍交行" },
                { "XYJT", "信用交行" },
                { "NYYH", "农业银行" },
                { "YYNH", "银衍农行" },
                { "XYNY", "信用农业" },
                { "PFYH", "浦发银行" },
                { "YYPF", "银衍浦发" },
                { "XYPF", "信用浦发" },
                { "ZSYH", "招商银行" },
                { "XYZS", "信用招行" },
                { "ZXYH", "中信银行" },
                { "XYZX", "信用中信" },
                { "GDYH", "光大银行" },
                { "HXYH", "华夏银行" },
                { "MSYH", "民生银行" },
                { "NBYH", "宁波银行" },
                { "NJYH", "南京银行" }
            };
            // Added under StockBankId in the string-keyed map, not enumdata.
            strenumdata.Add("StockBankId", mapStockBankId);

            var mapStockCurrencyId = new Dictionary<string, string>()
            {
                { "HKD", "港币" },
                { "RMB", "人民币" },
                { "USD", "美元" }
            };
            // Three-letter currency codes, so this table also needs string keys.
            strenumdata.Add("StockCurrencyId", mapStockCurrencyId);

            // Values are the strings "0" or "1" rather than labels; seventeen keys "1" to "9" and
            // "a" to "h", and because the values are strings the JSON holds "0"/"1" in quotes, not
            // numbers.
            var mapTransferFromBankNoNeedPass = new Dictionary<string, string>()
            {
                { "1", "0" },
                { "2", "1" },
                { "3", "0" },
                { "4", "0" },
                { "5", "0" },
                { "6", "0" },
                { "7", "0" },
                { "8", "1" },
                { "9", "0" },
                { "a", "0" },
                { "b", "1" },
                { "c", "1" },
                { "d", "0" },
                { "e", "0" },
                { "f", "1" },
                { "g", "0" },
                { "h", "0" }
            };
            strenumdata.Add("TransferFromBankNoNeedPass", mapTransferFromBankNoNeedPass);

            // Uses the same seventeen keys as the previous table; every value is "1" except key
            // "b", which is "0".
            var mapReqBankMoneyNoNeedPass = new Dictionary<string, string>()
            {
                { "1", "1" },
                { "2", "1" },
                { "3", "1" },
                { "4", "1" },
                { "5", "1" },
                { "6", "1" },
                { "7", "1" },
                { "8", "1" },
                { "9", "1" },
                { "a", "1" },
                { "b", "0" },
                { "c", "1" },
                { "d", "1" },
                { "e", "1" },
                { "f", "1" },
                { "g", "1" },
                { "h", "1" }
            };
            strenumdata.Add("ReqBankMoneyNoNeedPass", mapReqBankMoneyNoNeedPass);

            // Keys are six-digit strings, too long for char, so this table is also string-keyed.
            var mapCTPTransferDirection = new Dictionary<string, string>()
            {
                { "202001", "银行转期货" },
                { "202002", "期货转银行" }
            };
            // Last entry added; after this both dictionaries are complete and Main can serialize
            // them.
            strenumdata.Add("CTPTransferDirection", mapCTPTransferDirection);
        }
    }
}
