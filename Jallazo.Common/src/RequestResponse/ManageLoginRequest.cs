using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 应用层登陆请求
    /// </summary>
    public class ManageLoginRequest : AppRequest
    {
        /// <summary>
        /// 华锐服务器获取用户信息请求参数
        /// </summary>
        public StandardAuthRequestPara standardAuthRequestPara;
        /// <summary>
        /// 华锐服务器响应参数当前节点相关信息
        /// </summary>
        public StandardAuthResponse_MarketItem_SelectedMarketItem loginParaByNode;
        /// <summary>
        /// 验证大户信息请求参数
        /// </summary>
        public object[] reqVerifyBigInvestor;
        /// <summary>
        /// 验证前置机匹配信息请求
        /// </summary>
        public object[] reqInnerTradeFrontMath;
        /// <summary>
        /// 节点信息请求
        /// </summary>
        public object[] reqQueryNodeInfo;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string reqMobileNo { get; set; }
        /// <summary>
        /// 验证码
        /// </summary>
        public string reqAuthKey { get; set; }
        /// <summary>
        /// 启动参数
        /// </summary>
        public object[] reqLoginAppData { get; set; }
        /// <summary>
        /// 服务器设置参数
        /// </summary>
        public SkywayServerAddressData swServer { get; set; }
        /// <summary>
        /// api登陆方式
        /// </summary>
        public ApiLoginType apiLoginType { get; set; }
        /// <summary>
        /// 当前域
        /// </summary>
        public AppLoginEnvironment appLoginEnv { get; set; }
        /// <summary>
        /// 注销所有交易员,转账使用
        /// </summary>
        public bool isExitAll = false;
        /// <summary>
        /// 退出登录是否注销CQC
        /// </summary>
        public bool logoutCQC = true;

	    /// <summary>
	    /// 是否登录A杯端
	    /// </summary>
	    public bool IsAPex = false;
    
	    /// <summary>
	    /// 经纪商类型 0：证券账户；1：资金账户
	    /// </summary>
	    public int BrokderType = 0;
        /// <summary>
        /// The working flow type is passed to AppRequest; a request cannot be built without one.
        /// </summary>
        public ManageLoginRequest(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
