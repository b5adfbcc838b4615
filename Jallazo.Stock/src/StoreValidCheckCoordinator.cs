using System;

namespace Jallazo.Stock
{
    /// <summary>
    /// 本终端所下条件单的附加信息标记 (szInfo/SInfo 写 "标记|本次运行值", IInfo 写标记), 用来认出自己下的单
    /// </summary>
    public static class StoreValidCheckCoordinator
    {
        /// <summary>
        /// 价格条件单的标记
        /// </summary>
        public const int UniqueSign = 1;

        /// <summary>
        /// 排队数量条件单的标记
        /// </summary>
        public const int UniqueSignForQueueAmount = 2;

        /// <summary>
        /// 界面下单的标记
        /// </summary>
        public const string UniqueWorkingKeyUi = "UI";

        /// <summary>
        /// 本次运行的值 (启动时刻)
        /// </summary>
        public static readonly string UniqueWorkingValue = DateTime.Now.ToString("HHmmssfff");
    }
}
