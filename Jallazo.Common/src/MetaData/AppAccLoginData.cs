/*
 * Holds one account's login record as plain settable properties with no checks or conversions. The
 * two derived members only return LoginNode and LoginTradeFront unchanged, so they always match
 * those fields.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>账户登录信息: 账户信息表的一行 (市场、账户、节点、状态), 及上次登录的时间、地址</summary>
    public class AppAccLoginData
    {
        /// <summary>普通账户 / 两融账户 / 期货账户 / 期权账户</summary>
        public string Market { get; set; }
        public AppAssetType AssetType { get; set; }
        public ApiLoginType LoginType { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string InvestorId { get; set; }
        public string ShareHolderId { get; set; }
        /// <summary>生产环境为节点编号, 其他为节点名称; 期货为服务器名称</summary>
        public string LoginNode { get; set; }
        /// <summary>
        /// Both text aliases are read-only and recomputed on every read, so setting LoginNode or
        /// LoginTradeFront is enough to update them.
        /// </summary>
        public string LoginNodeTxt => LoginNode;
        public string NodeID { get; set; }
        public string LoginTradeFront { get; set; }
        public string LoginTradeFrontStr => LoginTradeFront;
        /// <summary>已登录 / 未登录 / 断线</summary>
        public string Status { get; set; }
        /// <summary>
        /// ExchangeID is a single char code while ExchangeChn is free text, and nothing here keeps
        /// the two in step.
        /// </summary>
        public char ExchangeID { get; set; }
        public string ExchangeChn { get; set; }

        /// <summary>登录账号(服务端应答的键)</summary>
        public string LoginAccount { get; set; }
        /// <summary>yyyy/MM/dd</summary>
        public string LastLoginDate { get; set; }
        /// <summary>HH:mm:ss</summary>
        public string LastLoginTime { get; set; }
        public string LastLoginIPAddr { get; set; }
        public string LastLoginMacAddr { get; set; }
        public string LastLoginLocation { get; set; }
        public string LastLoginNode { get; set; }
    }
}
