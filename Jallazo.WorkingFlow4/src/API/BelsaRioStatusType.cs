namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// BelsaRio 指令发送后、服务端应答前的本地状态
    /// </summary>
    static class BelsaRioStatusType
    {
        public const char Doing = 'D';          // 处理中
    }
}
