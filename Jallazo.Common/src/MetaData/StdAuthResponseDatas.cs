/*
 * Defines the request sent to an authentication service and the classes a JSON reply is mapped
 * onto. StandardAuthRequestPara takes an account, a password and a login type, and derives the
 * asset type and market code from the login type. BuildPostData then turns these, together with
 * fixed device fields, into a JSON body. Replies nest as code and message, then markets, then
 * nodes with lists of trade and market-data fronts. Further reply types cover login records,
 * investor paging, node front queries and IP location lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jallazo.Common.MetaData
{
    public class StandardAuthRequestPara
    {
        public string customerId;

        /// <summary>
        /// The market code is 1, 2, 3 or 4 as set by the constructor. It stays null for any other
        /// login type, and BuildPostData then sends it as an empty string.
        /// </summary>
        public string tradeMarket;

        public string password;

        /// <summary>
        /// Keeps the enum default when the constructor receives a login type outside the four it
        /// maps.
        /// </summary>
        public AppAssetType assetType;

        public ApiLoginType loginType;

        /// <summary>
        /// 认证结束后是否发送应答事件
        /// </summary>
        public bool isNeedRsp = true;

        /// <summary>
        /// These five values have no setter and are only read by BuildPostData, so every request
        /// body carries them exactly as written here.
        /// </summary>
        private string systemCode = "0";

        private string authMode = "0";

        private string deviceClass = "1";

        private string deviceToken = "";

        private string deviceSerial = "";

        public StandardAuthRequestPara(string acctID, string pass, ApiLoginType pLoginType)
        {
            customerId = acctID;
            password = pass;
            loginType = pLoginType;
            // Each handled login type maps to one asset type and one market code. For example,
            // CtpTd gives AssetType_Future and "4". The same codes drive tradeMarketTx and
            // ToString on the selected-market class below.
            if (pLoginType == ApiLoginType.ToraTd)
            {
                assetType = AppAssetType.AssetType_Stock;
                tradeMarket = "1";
            }
            else if (pLoginType == ApiLoginType.CreditTd)
            {
                assetType = AppAssetType.AssetType_Credit;
                tradeMarket = "2";
            }
            else if (pLoginType == ApiLoginType.CtpTd)
            {
                assetType = AppAssetType.AssetType_Future;
                tradeMarket = "4";
            }
            else if (pLoginType == ApiLoginType.OptionTd)
            {
                assetType = AppAssetType.AssetType_Option;
                tradeMarket = "3";
            }
        }

        /// <summary>
        /// Builds the JSON by hand, with keys in insertion order. Quotes, backslashes and control
        /// characters in values are escaped. A null value is written
        /// as an empty string.
        /// </summary>
        public string BuildPostData()
        {
            // The body holds the eight keys listed here, so it always begins
            // {"systemCode":"0","customerId":... whatever the account.
            Dictionary<string, string> loginParaDict = new Dictionary<string, string>
            {
                {"systemCode", this.systemCode },
                {"customerId" , this.customerId },
                {"tradeMarket" , this.tradeMarket  },
                {"authMode" , this.authMode},
                {"password" , this.password  },
                {"deviceClass" , this.deviceClass  },
                {"deviceToken" ,  this.deviceToken },
                {"deviceSerial" , this.deviceSerial}
            };

            StringBuilder jsonStr = new StringBuilder();
            jsonStr.Append("{");
            var keys = loginParaDict.Keys.ToArray();
            for (int i = 0; i < keys.Length; i++)
            {
                var key = keys[i];
                var valueStr = loginParaDict[key];
                // JsonConvert.ToString adds the surrounding quotes as well as the escaping, so
                // only the key's quotes are written by hand. The keys are fixed literals and need
                // no escaping.
                jsonStr.Append("\"" + key + "\":" + Newtonsoft.Json.JsonConvert.ToString(valueStr ?? ""));
                // A comma follows every pair except the last, so no trailing comma appears before
                // the closing brace.
                if (i < keys.Length - 1) jsonStr.Append(",");
            }

            jsonStr.Append("}");
            return jsonStr.ToString();
        }
    }

    public class StandardAuthResponse
    {
        public int code { get; set; }
        public string message { get; set; }
        public StandardAuthResponse_Markets data { get; set; }
    }

    public class StandardAuthResponse_Markets
    {
        public List<StandardAuthResponse_MarketItem> markets { get; set; }
    }

    public class StandardAuthResponse_MarketItem
    {
        public string tradeMarket { get; set; }
        public string tradeAccount { get; set; }
        public string accessToken { get; set; }

        public List<StandardAuthResponse_MarketItem_NodeItem> nodes { get; set; }
    }

    public class StandardAuthResponse_MarketItem_NodeItem
    {
        public string nodeId { get; set; }
        public string nodeName { get; set; }
        public string locale { get; set; }
        public string brokerCode { get; set; }
        public bool simulatedEnv { get; set; }
        public List<string> tradeFront { get; set; }
        public List<string> mdFront { get; set; }

        /// <summary>
        /// These are plain public fields, unlike the properties above, and they stay null unless
        /// something fills them.
        /// </summary>
        public string deriveTradeFront = null; 
        public string futureAuthCode = null;
        public string futureProductInfo = null;


        public List<QueryNodeInfoResponseItemData> NodeInfoList { get; set; }

    }

    /// <summary>
    /// Holds the values for one market and one node side by side, with a single trade front string
    /// where the node keeps a list. It also carries the password, investor lists and login state
    /// flags for that choice.
    /// </summary>
    public class StandardAuthResponse_MarketItem_SelectedMarketItem
    {
        public string tradeMarket = null;

        public string accessToken = null;

        public string tradeAccount { get; set; }

        public string nodeId { get; set; }

        /// <summary>
        /// Joins the node id and the trade account with a bar. For example, nodeId "7" and
        /// tradeAccount "A1" give "7|A1". A null part concatenates as empty, so a missing account
        /// gives "7|".
        /// </summary>
        public string nodeIdStr { get { return nodeId + "|" + tradeAccount; } }

        public string nodeName { get; set; }

        public string locale = null;

        public string brokerCode = null;

        public bool simulatedEnv = false;

        public string tradeFront = null;

        public List<string> registerFronts = null;

        public string passWord = null;

        public string guiyuan = null;

        public string deriveTradeFront = null;

        public string futureAuthCode = null;

        public string futureProductInfo = null;

        public string tradeMarketTx
        {
            get
            {
                // Maps the same market codes the request constructor sets to display labels. Any
                // other value, null included, gives "NA".
                if (tradeMarket == "1") return "现货";
                if (tradeMarket == "2") return "两融";
                if (tradeMarket == "3") return "期权";
                if (tradeMarket == "4") return "期货";
                return "NA";
            }
        }


        /// <summary>
        /// Both lists start empty rather than null, so callers can add items without a null check.
        /// </summary>
        public List<string> InvestorID = new List<string>();

        public List<string> MomAccountId = new List<string>();

        /// <summary>
        /// A node name with the fixed prefix is returned first. Otherwise market codes 1 to 3 show
        /// the node number, so nodeId "7" gives "7号节点". Any other market, such as "4", falls back
        /// to the trade account.
        /// </summary>
        public override string ToString()
        {
            if (nodeName != null && nodeName.StartsWith("N视界"))
            {
                return nodeName;
            }

            if (tradeMarket == "1" || tradeMarket == "2" || tradeMarket == "3")
            {
                return nodeId + "号节点";
            }
            return tradeAccount;
        }

        public string skRmtAddrTx = null;

        public bool isInternetRmtAddr = false;

        public string skNodeTx = null;

        public bool isLoginSK = false;

        public bool isLoginSKV2 = false;

        public bool isSKInit = false;

        public bool isSKV2Init = false;

        public bool isMOMAlgoInit = false;

    }

    public class StandardAuthResponse_LoginRecord
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<StandardAuthResponse_LoginRecordItem> data { get; set; }
    }

    public class NodeTradeFrontInfo
    {
        public Dictionary<string, QueryNodeInfoResponseItemData> tradeFronts;

        public string fastestTradeFront;

        public long delay;

        public string nodeId;
    }

    public class StandardAuthResponse_LoginRecordItem
    {
        public string logInUserId { get; set; }
        public int certificateServerId { get; set; }
        public long sessionId { get; set; }
        public string investorId { get; set; }
        public string tradeMarket { get; set; }
        public string authMode { get; set; }
        public string deviceClass { get; set; }
        public string deviceId { get; set; }
        public string loginIp { get; set; }
        public string macAddr { get; set; }
        public string passBack { get; set; }
        public string isRequireToCreateCertInfo { get; set; }
        public string isToActiveCertInfo { get; set; }
        public string isToReCreateCertInfo { get; set; }
        public string loginDate { get; set; }
        public string loginTime { get; set; }
        public string status { get; set; }
        public string errorId { get; set; }
        public string errorMsg { get; set; }
    }

    public class BigInvestorResponseData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<BigInvestorResponseItemData> data { get; set; }
    }

    public class BigInvestorResponseItemData
    {
        public string investorId{ get; set; }
        public string pageLocate { get; set; }
        public string pageTotal { get; set; }
        public string nodeId { get; set; }
    }

    public class InnerTradeFrontResponseData
    {
        public int code { get; set; }
        public string message { get; set; }
        public string data { get; set; }
    }

    public class QueryNodeInfoResponseData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<QueryNodeInfoResponseItemData> data { get; set; }
    }

    public class QueryNodeInfoResponseItemData
    {
        public string business = null;

        public string type { get; set; }
        public string ip { get; set; }
        public string port { get; set; }
        public string networkType { get; set; }
        public string apiVersion { get; set; }
        public string serviceProvider { get; set; }
        public string nodeId { get; set; }
        public string supportFireBall { get; set; }
    }

    public class IPUserAgentInfoRspItemData
    {
        public string country { get; set; }
        public string short_name { get; set; }
        public string province { get; set; }
        public string city { get; set; }
        public string area { get; set; }
        public string isp { get; set; }
        public string net { get; set; }
        public string ip { get; set; }
        public string code { get; set; }
        public string desc { get; set; }
        public string localIP { get; set; }

        /// <summary>
        /// Checks the carrier name against three substrings in order and returns the code of the
        /// first match. A name that matches none still yields "2", the same code as the third
        /// match, so "2" alone cannot tell those two cases apart.
        /// </summary>
        public string ispCode
        {
            get
            {
                if (isp.Contains("移动")) return "0";
                if (isp.Contains("联通")) return "1";
                if (isp.Contains("电信")) return "2";

                return "2";
            }
        }
    }

    public class UserAgentIP
    {
        public string Ip;
        public int Port;
        public string isp;
    }
}
