namespace Jallazo.Framework.LoginV2
{
    /// <summary>
    /// MOM仿真环境的经纪商类型(带柜员号的账户类型从6起)
    /// </summary>
    public enum MOMBrokerType
    {
        /// <summary>
        /// MOM外网仿真
        /// </summary>
        ProduceNetwork = 6,
        /// <summary>
        /// MOM内网仿真
        /// </summary>
        OpsNetwork = 7
    }
}
