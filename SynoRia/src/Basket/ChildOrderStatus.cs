using Jallazo.Common;

namespace SynoRia.Basket
{
    /// <summary>
    /// 子单算法单(orgPolicyOrder.iStatus)的状态字符
    /// </summary>
    public static class ChildOrderStatus
    {
        // 新建: 算法单刚加入、尚未被服务端改变状态
        public const char New = (char)StServerS13CombOrderStatus.APPENDED;
    }
}
