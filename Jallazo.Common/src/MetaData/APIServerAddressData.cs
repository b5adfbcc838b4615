namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Server endpoints for a trading API, with separate market data and trade addresses.
    /// </summary>
    public class APIServerAddressData
    {
        /// <summary>
        /// 行情API所类型
        /// </summary>
        public APIType TraderAPIType { get; set; }

        /// <summary>
        /// 服务器名称
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// 行情地址
        /// </summary>
        public string ServerMDAddress { get; set; }

        /// <summary>
        /// 交易地址
        /// </summary>
        public string ServerTdAddress { get; set; }

        /// <summary>
        /// 语言
        /// </summary>
        public string ServerLocale { get; set; }

        /// <summary>
        /// Additional trade address. It is set alongside ServerTdAddress.
        /// </summary>
        public string ServerDeriveTdAddress { get; set; }

        public string FutuerProductInfo { get; set; }

        /// <summary>
        /// Futures authentication values, read together with FutuerProductInfo.
        /// </summary>
        public string FutureAuthCode { get; set; }
    }
}
