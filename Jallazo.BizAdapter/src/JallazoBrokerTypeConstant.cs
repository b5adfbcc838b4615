namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 账户的经纪商类型 (JallazoApiAccountData.brokerType). 期权1 期货2 证券4 两融5 与登录框保存密码的后缀、UserCache 写入的取值一致;
    /// 6 起为带柜员号的账户 (LoginAccoutPresenter: 类型 >= 6 有柜员号).
    /// </summary>
    public enum JallazoBrokerTypeConstant
    {
        期权客户 = 1,
        期货客户 = 2,
        两融本地客户 = 3,
        证券客户 = 4,
        两融客户 = 5,
        AMS账号客户 = 6
    }
}
