namespace Jallazo.API
{

    #region Option

    /// <summary>
    /// 定义期权行情接口的回调函数类型
    /// </summary>
    internal class ApiOptionEventDef
    {
        #region OptionMD事件定义

        /// <summary>
        /// 当与行情前置机的网络通信连接成功时被调用的回调函数
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionMD_OnFrontConnected();

        /// <summary>
        /// 当与行情前置机的网络通信连接断开时被调用的回调函数
        /// </summary>
        /// <param name="nReason">连接断开原因</param>
        ///     <param name = "0" > 网络读失败</param>
        ///     <param name = "-1" > 网络写失败</param>
        ///     <param name = "-2" > 接收心跳超时</param>
        ///     <param name = "-3" > 发送心跳失败</param>
        ///     <param name = "-4" > 收到错误报文</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionMD_OnFrontDisconnected(int nReason);

        /// <summary>
        /// 错误应答
        /// </summary>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionMD_OnRspError(System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 订阅行情应答
        /// </summary>
        /// <param name="pSpecificSecurity">指定的合约</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionMD_OnRspSubMarketData(System.IntPtr pSpecificSecurity, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 取消订阅行情应答
        /// </summary>
        /// <param name="pSpecificSecurity">指定的合约</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionMD_OnRspUnSubMarketData(System.IntPtr pSpecificSecurity, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 登录请求响应
        /// </summary>
        /// <param name="pRspUserLogin">用户登录应答</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionMD_OnRspUserLogin(System.IntPtr pRspUserLogin, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 登出请求响应
        /// </summary>
        /// <param name="pUserLogout">用户登出请求</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionMD_OnRspUserLogout(System.IntPtr pUserLogout, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 行情应答
        /// </summary>
        /// <param name="pDepthMarketData">深度行情</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionMD_OnRtnDepthMarketData(System.IntPtr pDepthMarketData);

        #endregion

        #region OptionTrader 事件定义

        /// <summary>
        /// 条件单报单操作请求响应
        /// </summary>
        /// <param name="pInputCondOrderAction">输入的条件单操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnCondOrderAction(System.IntPtr pInputCondOrderAction, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 条件单录入请求响应
        /// </summary>
        /// <param name="pInputCondOrder">输入的条件单</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnCondOrderInsert(System.IntPtr pInputCondOrder, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 行权指令操作请求响应
        /// </summary>
        /// <param name="pInputExerciseAction">输入的行权指令操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnExerciseAction(System.IntPtr pInputExerciseAction, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 行权指令提交请求响应
        /// </summary>
        /// <param name="pInputExercise">输入的行权指令</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnExerciseInsert(System.IntPtr pInputExercise, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 锁定操作请求响应
        /// </summary>
        /// <param name="pInputLockAction">输入的锁定操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnLockAction(System.IntPtr pInputLockAction, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 锁定录入请求响应
        /// </summary>
        /// <param name="pInputLock">输入的锁定消息</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnLockInsert(System.IntPtr pInputLock, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 报单操作请求响应
        /// </summary>
        /// <param name="pInputOrderAction">输入的报单操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnOrderAction(System.IntPtr pInputOrderAction, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 报单录入请求响应
        /// </summary>
        /// <param name="pInputOrder">输入的报单</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnOrderInsert(System.IntPtr pInputOrder, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 资金划转操作请求响应
        /// </summary>
        /// <param name="pInputTransferFund">输入的资金划转指令</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnTransferFund(System.IntPtr pInputTransferFund, System.IntPtr pRspInfo,int nRequestID);
        
        

        /// <summary>
        /// 持仓划转操作请求响应
        /// </summary>
        /// <param name="pInputTransferPosition">输入的持仓划转操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnTransferPosition(System.IntPtr pInputTransferPosition, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 证券账户持仓划转请求响应
        /// </summary>
        /// <param name="pInputTransferStockPosition">输入的证券账户持仓划转指令</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnErrRtnTransferStockPosition(System.IntPtr pInputTransferStockPosition, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 当客户端与交易后台建立起通信连接时（还未登录前），该方法被调用
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnFrontConnected();

        /// <summary>
        /// 当客户端与交易后台通信连接断开时，该方法被调用
        /// </summary>
        /// <param name="nReason">断开原因</param>
        ///     <param name = "0" >网络读失败</param>
        ///     <param name = "-1" >网络写失败</param>
        ///     <param name = "-2" >接收心跳超时</param>
        ///     <param name = "-3" >发送心跳失败</param>
        ///     <param name = "-4" >收到错误报文</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnFrontDisconnected(int nReason);

        /// <summary>
        /// 条件单报单操作请求响应
        /// </summary>
        /// <param name="pInputCondOrderActionField">输入的条件单操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspCondOrderAction(System.IntPtr pInputCondOrderActionField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 条件单录入请求响应
        /// </summary>
        /// <param name="pInputCondOrderField">输入的条件单</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspCondOrderInsert(System.IntPtr pInputCondOrderField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 错误应答
        /// </summary>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspError(System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 行权指令操作请求响应
        /// </summary>
        /// <param name="pInputExerciseActionField">输入的行权指令操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspExerciseAction(System.IntPtr pInputExerciseActionField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 行权指令提交请求响应
        /// </summary>
        /// <param name="pInputExerciseField">输入的行权指令</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspExerciseInsert(System.IntPtr pInputExerciseField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 查询身份校验设备串号响应
        /// </summary>
        /// <param name="pRspInputDeviceSerialField">输入的设备串号</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspInputDeviceSerial(System.IntPtr pRspInputDeviceSerialField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 查询银行账户资金请求的响应
        /// </summary>
        /// <param name="pRspInquiryBankAccountFundField">银行账户资金查询响应</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspInquiryBankAccountFund(System.IntPtr pRspInquiryBankAccountFundField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 查询交易主推资金账户响应
        /// </summary>
        /// <param name="pRspInquiryJZFundField">交易主推资金账户查询响应</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspInquiryJZFund(System.IntPtr pRspInquiryJZFundField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 查询证券账户持仓响应
        /// </summary>
        /// <param name="pRspInquiryStockPositionField">证券账户持仓查询响应</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspInquiryStockPosition(System.IntPtr pRspInquiryStockPositionField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 锁定操作请求响应
        /// </summary>
        /// <param name="pInputLockActionField">输入的锁定操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspLockAction(System.IntPtr pInputLockActionField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 锁定录入请求响应
        /// </summary>
        /// <param name="pInputLockField">输入的锁定消息</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspLockInsert(System.IntPtr pInputLockField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 报单操作请求响应
        /// </summary>
        /// <param name="pInputOrderActionField">输入的报单操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspOrderAction(System.IntPtr pInputOrderActionField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 报单录入请求响应
        /// </summary>
        /// <param name="pInputOrderField">输入的报单</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspOrderInsert(System.IntPtr pInputOrderField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 请求查询报盘‑经纪公司交易参数的响应
        /// </summary>
        /// <param name="pBUProxy">报盘-经纪公司交易参数</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryBUProxy(System.IntPtr pBUProxy, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询行权组合响应
        /// </summary>
        /// <param name="pCombExercise">行权组合</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCombExercise(System.IntPtr pCombExercise, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询组合行权操作响应
        /// </summary>
        /// <param name="pCombExerciseAction">组合行权操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCombExerciseAction(System.IntPtr pCombExerciseAction, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询组合委托响应
        /// </summary>
        /// <param name="pCombOrder">组合委托</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCombOrder(System.IntPtr pCombOrder, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询组合委托操作响应
        /// </summary>
        /// <param name="pCombOrderAction">组合委托操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCombOrderAction(System.IntPtr pCombOrderAction, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询组合持仓明细响应
        /// </summary>
        /// <param name="pCombPosDetail">组合持仓明细</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCombPosDetail(System.IntPtr pCombPosDetail, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询组合持仓响应
        /// </summary>
        /// <param name="pCombPosition">组合持仓</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCombPosition(System.IntPtr pCombPosition, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询组合应答
        /// </summary>
        /// <param name="pCombSecurity">组合应答</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCombSecurity(System.IntPtr pCombSecurity, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询条件单响应
        /// </summary>
        /// <param name="pCondOrder">条件单</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCondOrder(System.IntPtr pCondOrder, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询条件单操作响应
        /// </summary>
        /// <param name="pCondOrderAction">条件单操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryCondOrderAction(System.IntPtr pCondOrderAction, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询交易所响应
        /// </summary>
        /// <param name="pExchange">交易所</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryExchange(System.IntPtr pExchange, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询行权指令响应
        /// </summary>
        /// <param name="pExercise">行权指令</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryExercise(System.IntPtr pExercise, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询行权指令操作响应
        /// </summary>
        /// <param name="pExerciseAction">行权指令操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryExerciseAction(System.IntPtr pExerciseAction, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询行权分配响应
        /// </summary>
        /// <param name="pExerciseAppointment">行权分配</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryExerciseAppointment(System.IntPtr pExerciseAppointment, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询资金划转明细响应
        /// </summary>
        /// <param name="pFundTransferDetail">资金划转明细</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryFundTransferDetail(System.IntPtr pFundTransferDetail, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);
        
        /// <summary>
        /// 请求查询证券账户资金不足担保持仓响应
        /// </summary>
        /// <param name="pInsufficientCoveredStockPosition">证券账户资金不足担保持仓</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryInsufficientCoveredStockPosition(System.IntPtr pInsufficientCoveredStockPosition, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询投资者响应
        /// </summary>
        /// <param name="pInvestor">投资者</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryInvestor(System.IntPtr pInvestor, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询投资者限额响应
        /// </summary>
        /// <param name="pInvestorLimitAmount">投资者限额</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryInvestorLimitAmount(System.IntPtr pInvestorLimitAmount, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询投资者持仓量限制响应
        /// </summary>
        /// <param name="pInvestorLimitPosition">投资者持仓量限制</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryInvestorLimitPosition(System.IntPtr pInvestorLimitPosition, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询投资者保证金手续费响应
        /// </summary>
        /// <param name="pInvestorMarginFee">投资者保证金手续费</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryInvestorMarginFee(System.IntPtr pInvestorMarginFee, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询投资者交易费用响应
        /// </summary>
        /// <param name="pInvestorTradingFee">投资者交易费用</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryInvestorTradingFee(System.IntPtr pInvestorTradingFee, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询锁定响应
        /// </summary>
        /// <param name="pLock">锁定</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryLock(System.IntPtr pLock, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询锁定操作响应
        /// </summary>
        /// <param name="pLockAction">锁定操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryLockAction(System.IntPtr pLockAction, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);
        
        /// <summary>
        /// 请求查询锁定持仓明细响应
        /// </summary>
        /// <param name="pLockPosition">锁定持仓明细</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryLockPosition(System.IntPtr pLockPosition, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询行情响应
        /// </summary>
        /// <param name="pMarketData">行情</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryMarketData(System.IntPtr pMarketData, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询委托响应
        /// </summary>
        /// <param name="pOrder">委托</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryOrder(System.IntPtr pOrder, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询委托操作响应
        /// </summary>
        /// <param name="pOrderAction">委托操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryOrderAction(System.IntPtr pOrderAction, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询委托资金明细响应
        /// </summary>
        /// <param name="pOrderFundDetail">委托资金明细</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryOrderFundDetail(System.IntPtr pOrderFundDetail, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询持仓响应
        /// </summary>
        /// <param name="pPosition">持仓</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryPosition(System.IntPtr pPosition, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询持仓划转明细响应
        /// </summary>
        /// <param name="pPositionTransferDetail">持仓划转明细</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryPositionTransferDetail(System.IntPtr pPositionTransferDetail, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询合约响应
        /// </summary>
        /// <param name="pSecurity">合约</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQrySecurity(System.IntPtr pSecurity, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询股东账户响应
        /// </summary>
        /// <param name="pShareholderAccount">股东账户</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryShareholderAccount(System.IntPtr pShareholderAccount, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);
        
        /// <summary>
        /// 请求查询证券处置响应
        /// </summary>
        /// <param name="pStockDisposal">证券处置</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryStockDisposal(System.IntPtr pStockDisposal, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询证券处置操作响应
        /// </summary>
        /// <param name="pStockDisposalAction">证券处置操作</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryStockDisposalAction(System.IntPtr pStockDisposalAction, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询证券账户持仓响应
        /// </summary>
        /// <param name="pStockPosition">证券账户持仓</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryStockPosition(System.IntPtr pStockPosition, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询证券账户持仓划转明细响应
        /// </summary>
        /// <param name="pStockPositionTransferDetail">证券账户持仓划转明细</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryStockPositionTransferDetail(System.IntPtr pStockPositionTransferDetail, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询成交响应
        /// </summary>
        /// <param name="pTrade">成交</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryTrade(System.IntPtr pTrade, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询客户的AccountClass=1的资金账号信息响应（即原交易系统操作员功能查询的资金账号信息）
        /// </summary>
        /// <param name="pTradingAccount">资金账户</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryTradingAccount(System.IntPtr pTradingAccount, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询交易费用响应
        /// </summary>
        /// <param name="pTradingFee">交易费用</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryTradingFee(System.IntPtr pTradingFee, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询交易公告应答
        /// </summary>
        /// <param name="pTradingNotice">交易公告</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryTradingNotice(System.IntPtr pTradingNotice, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 请求查询用户响应
        /// </summary>
        /// <param name="pUser">用户</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        /// <param name="bIsLast">指示该消息是否为请求的最后一条应答, 为1表示该消息是响应包的结束</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspQryUser(System.IntPtr pUser, System.IntPtr pRspInfo,int nRequestID,  bool bIsLast);

        /// <summary>
        /// 资金划转响应
        /// </summary>
        /// <param name="pInputTransferFundField">输入的资金划转指令</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspTransferFund(System.IntPtr pInputTransferFundField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 证券账户持仓划转响应
        /// </summary>
        /// <param name="pInputTransferStockPositionField">输入的证券账户持仓划转指令</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspTransferStockPosition(System.IntPtr pInputTransferStockPositionField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 登录请求响应
        /// </summary>
        /// <param name="pRspUserLoginField">用户登录应答</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspUserLogin(System.IntPtr pRspUserLoginField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 登出请求响应
        /// </summary>
        /// <param name="pUserLogoutField">用户登出请求</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspUserLogout(System.IntPtr pUserLogoutField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 用户口令更新请求响应
        /// </summary>
        /// <param name="pUserPasswordUpdateField">用户口令更新请求</param>
        /// <param name="pRspInfo">响应信息</param>
        /// <param name="nRequestID">返回用户操作请求的ID，该ID由用户在操作执行时指定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRspUserPasswordUpdate(System.IntPtr pUserPasswordUpdateField, System.IntPtr pRspInfo,int nRequestID);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pConditionOrder">条件单</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnCondOrder(System.IntPtr pConditionOrder);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pExercise">行权指令</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnExercise(System.IntPtr pExercise);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pLock">锁定</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnLock(System.IntPtr pLock);

        /// <summary>
        /// 交易通知，转发交易所新增的通知（是否公开根据上交所规则而决定）
        /// </summary>
        /// <param name="pMarketStatus">市场状态</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnMarketStatus(System.IntPtr pMarketStatus);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pOrder">委托</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnOrder(System.IntPtr pOrder);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pStockDisposal">证券处置</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnStockDisposal(System.IntPtr pStockDisposal);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pTrade">成交</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnTrade(System.IntPtr pTrade);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pTradingNotice">交易公告</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnTradingNotice(System.IntPtr pTradingNotice);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pTransferFund">资金划转</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnTransferFund(System.IntPtr pTransferFund);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pTransferPosition">持仓划转</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnTransferPosition(System.IntPtr pTransferPosition);

        /// <summary>
        /// 交易通知
        /// </summary>
        /// <param name="pTransferStockPosition">证券账户持仓划转</param>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void OptionTrader_OnRtnTransferStockPosition(System.IntPtr pTransferStockPosition);

        #endregion
    }

    #endregion
}
