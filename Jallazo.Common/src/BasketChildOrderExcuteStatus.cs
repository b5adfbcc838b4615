/*
 * Lists the execution states of a basket child order; New is 0, the default.
 */
namespace Jallazo.Common
{
    /// <summary>
    /// 篮子子单执行状态
    /// </summary>
    public enum BasketChildOrderExcuteStatus
    {
        New,
        Running,
        UserStop,
        Finished,
    }
}
