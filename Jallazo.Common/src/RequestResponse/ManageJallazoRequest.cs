/*
 * Request for management operations; the workflow type goes to the AppRequest base, and the public
 * fields carry the inputs for whichever operation is asked.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 表示股权系后台管理终端应用程序请求的结构数据定义。
    /// </summary>
    public class ManageJallazoRequest : AppRequest
    {
        public ManageJallazoRequest(AppWorkingFlowType wfType)
            : base(wfType)
        {
        }
        /// <summary>
        /// SK后台登录的地址信息
        /// </summary>
        public SkywayServerAddressData LoginSKServerData;

        /// <summary>
        /// User-defined security record to operate on.
        /// </summary>
        public JallazoApiUdSecurityData udSecurityToOprt;

        /// <summary>
        /// 是否请求操作删除所有的自定义合约
        /// </summary>
        public bool udSecurityRmvAll;

        public SmartIPOPara smartIPOPara;

        /// <summary>
        /// 判断期权行情是以哪一个客户端为基准:@"下单机"下单
        /// </summary>
        public string SysCodeForOptionRefPrice;
    }
}
