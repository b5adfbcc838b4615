using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 服务器登陆响应
    /// </summary>
    public class ManageLoginResponse : AppResponse
    {
        /// <summary>
        /// Public fields with no documentation; their meaning is set by the code that fills them.
        /// </summary>
        public string guiyuan;
        public string apexpwd;
        /// <summary>
        /// 标准登录认证响应信息，用于会话信息更新
        /// </summary>
        public StandardAuthResponse standardAuthResponse;
        /// <summary>
        /// 账户类型
        /// </summary>
        public AppAssetType AssetType;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string reqMobileNo { get; set; }
        /// <summary>
        /// 账户token
        /// </summary>
        public string JallazoToken { get; set; }
        /// <summary>
        /// 底牌登录
        /// </summary>
        public int JallazoUserId { get; set; }
        /// <summary>
        /// 登录后的可用报单数量
        /// </summary>
        public int maxConderOrderTime { get; set; }
        /// <summary>
        /// 当前订单条件数量
        /// </summary>
        public int currentConderOrderTime { set; get; }
        /// <summary>
        /// API账户数据
        /// </summary>
        public List<JallazoApiAccountData> ApiAccounts { get; set; }
        /// <summary>
        /// NSight账户数据
        /// </summary>
        public NSightAccountData NsAccount { get; set; }

        /// <summary>
        /// 工作流类型
        /// </summary>
        public AppWorkingFlowType workingFlowType { get; set; }

        /// <summary>
        /// 策略服务端登录、初始化应答所属的节点Id
        /// </summary>
        public string NodeId { get; set; }

        /// <summary>
        /// CTP服务器
        /// </summary>
        public APIServerAddressData ctpServer { get; set; }
        /// <summary>
        /// 托管服务器
        /// </summary>
        public APIServerAddressData toraServer { get; set; }
        /// <summary>
        /// 信用服务器
        /// </summary>
        public APIServerAddressData creditServer { get; set; }
        /// <summary>
        /// api登陆方式
        /// </summary>
        public ApiLoginType apiLoginType { get; set; }
        /// <summary>
        /// 登录数据,底牌用
        /// </summary>
        public AppAccLoginData loginData { get; set; }
        /// <summary>
        /// 匹配前置机,合并登录用
        /// </summary>
        public string MatchedInnerTradeFront { get; set; }
        /// <summary>
        /// 错误登录的账户
        /// </summary>
        public JallazoApiAccountData deletedAccount { get; set; }
        /// <summary>
        /// 节点信息列表
        /// </summary>
        public List<QueryNodeInfoResponseItemData> nodeInfoList { get; set; }
        /// <summary>
        /// 标准认证请求
        /// </summary>
        public StandardAuthRequestPara StandardAuthReqPara { get; set; }

        /// <summary>
        /// 是否登录A杯端
        /// </summary>
        public bool IsAPex = false;

        /// <summary>
        /// 经纪商类型 0：证券账户；1：资金账户
        /// </summary>
        public int BrokderType = 0;
        /// <summary>
        /// 构造方法
        /// </summary>
        public ManageLoginResponse() { }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="wfType"></param>
        public ManageLoginResponse(AppWorkingFlowType wfType)
        {
            // Only this constructor sets workingFlowType; the parameterless one leaves it at the
            // enum's default value.
            workingFlowType = wfType;
        }
    }
}
