namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 策略服务器原生接口的返回值: 0 为成功 (各调用按 int 比较)
    /// </summary>
    enum STErrorID
    {
        NoError = 0
    }

    enum StApiError
    {
        SUCCESS = 0
    }

    static class ErrorId
    {
        public const int Success = 0;
    }
}

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// V2 策略服务器原生接口的返回值: 0 为发送成功
    /// </summary>
    enum StSendReturnCode
    {
        SendOk = 0
    }
}
