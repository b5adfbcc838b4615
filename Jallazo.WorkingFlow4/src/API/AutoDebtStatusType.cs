namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// 自动还款指令发送后、服务端应答前的本地状态
    /// </summary>
    static class AutoDebtStatusType
    {
        public const char Doing = 'D';          // 处理中
    }
}
