namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// 策略指令发送后、服务端应答前的本地状态
    /// </summary>
    static class OrderStatusDef
    {
        public const char Submitting = 'D';     // 提交中
    }
}
