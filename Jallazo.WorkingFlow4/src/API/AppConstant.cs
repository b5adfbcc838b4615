namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// 策略指令在本地的状态：已生成、未上送服务端
    /// </summary>
    static class AppConstant
    {
        public const char ORDER_STATUS_UNUPLOAD = 'U';      // 未上送
    }
}
