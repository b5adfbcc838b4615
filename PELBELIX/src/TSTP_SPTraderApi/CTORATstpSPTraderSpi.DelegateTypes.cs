namespace TSTP_SPTraderApi {
public partial class CTORATstpSPTraderSpi : global::System.IDisposable {
  /// <summary>用户口令变更应答类型。</summary>
  /// <param name="pUserPasswordUpdateField">用户口令变更</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_6(global::System.IntPtr pUserPasswordUpdateField, global::System.IntPtr pRspInfo, int nRequestID);

  /// <summary>录入设备序列应答类型。</summary>
  /// <param name="pRspInputDeviceSerialField">输入应答设备序列</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_7(global::System.IntPtr pRspInputDeviceSerialField, global::System.IntPtr pRspInfo, int nRequestID);

  /// <summary>报单录入操作类型。</summary>
  /// <param name="pInputOrderField">报单录入</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_8(global::System.IntPtr pInputOrderField, global::System.IntPtr pRspInfo, int nRequestID);

  /// <summary>报单响应操作类型。</summary>
  /// <param name="pOrder">普通报单响应</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_9(global::System.IntPtr pOrder);

  /// <summary>查询交易所操作类型。</summary>
  /// <param name="pExchange">交易所</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_56(global::System.IntPtr pExchange, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询行情操作类型。</summary>
  /// <param name="pMarketData">市场行情</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_57(global::System.IntPtr pMarketData, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询证券操作类型。</summary>
  /// <param name="pSecurity">证券</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_58(global::System.IntPtr pSecurity, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询经纪商分配买券还券比例操作类型。</summary>
  /// <param name="pBUProxy">经纪商分配买券还券比例</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_59(global::System.IntPtr pBUProxy, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询用户操作类型。</summary>
  /// <param name="pUser">用户</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_60(global::System.IntPtr pUser, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询投资者操作类型。</summary>
  /// <param name="pInvestor">投资者</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_61(global::System.IntPtr pInvestor, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询证券账户操作类型。</summary>
  /// <param name="pShareholderAccount">证券账户</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_62(global::System.IntPtr pShareholderAccount, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询资金账户操作类型。</summary>
  /// <param name="pTradingAccount">资金账户</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_63(global::System.IntPtr pTradingAccount, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询报单操作类型。</summary>
  /// <param name="pOrder">报单</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_64(global::System.IntPtr pOrder, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询成交操作类型。</summary>
  /// <param name="pTrade">成交</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_65(global::System.IntPtr pTrade, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询持仓操作类型。</summary>
  /// <param name="pPosition">持仓</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_66(global::System.IntPtr pPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询交易手续费操作类型。</summary>
  /// <param name="pTradingFee">交易手续费</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_67(global::System.IntPtr pTradingFee, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询投资者交易手续费操作类型。</summary>
  /// <param name="pInvestorTradingFee">投资者手续费率</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_68(global::System.IntPtr pInvestorTradingFee, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询投资者保证金费率操作类型。</summary>
  /// <param name="pInvestorMarginFee">证券保证金费率</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_69(global::System.IntPtr pInvestorMarginFee, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询资金委托操作类型。</summary>
  /// <param name="pOrderFundDetail">资金委托</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_70(global::System.IntPtr pOrderFundDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询资金流水操作类型。</summary>
  /// <param name="pFundTransferDetail">资金流水</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_71(global::System.IntPtr pFundTransferDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询持仓划拨明细操作类型。</summary>
  /// <param name="pPositionTransferDetail">持仓划拨明细</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_72(global::System.IntPtr pPositionTransferDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询报单操作操作类型。</summary>
  /// <param name="pOrderAction">报单操作</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_73(global::System.IntPtr pOrderAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询证券持仓操作类型。</summary>
  /// <param name="pStockPosition">证券持仓</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_74(global::System.IntPtr pStockPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询锁定操作类型。</summary>
  /// <param name="pLock">锁定</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_75(global::System.IntPtr pLock, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询行权操作类型。</summary>
  /// <param name="pExercise">行权</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_76(global::System.IntPtr pExercise, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询锁定仓位操作类型。</summary>
  /// <param name="pLockPosition">锁定仓位</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_77(global::System.IntPtr pLockPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询行权操作操作类型。</summary>
  /// <param name="pExerciseAction">行权操作</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_78(global::System.IntPtr pExerciseAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询锁定操作操作类型。</summary>
  /// <param name="pLockAction">锁定操作</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_79(global::System.IntPtr pLockAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询证券持仓划拨明细操作类型。</summary>
  /// <param name="pStockPositionTransferDetail">证券持仓划拨明细</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_80(global::System.IntPtr pStockPositionTransferDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询交易通知操作类型。</summary>
  /// <param name="pTradingNotice">交易通知</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_81(global::System.IntPtr pTradingNotice, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询证券处置操作类型。</summary>
  /// <param name="pStockDisposal">证券处置</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_82(global::System.IntPtr pStockDisposal, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询证券处置操作操作类型。</summary>
  /// <param name="pStockDisposalAction">证券处置操作</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_83(global::System.IntPtr pStockDisposalAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询条件单操作类型。</summary>
  /// <param name="pCondOrder">条件单</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_84(global::System.IntPtr pCondOrder, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询条件单操作操作类型。</summary>
  /// <param name="pCondOrderAction">条件单操作</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_85(global::System.IntPtr pCondOrderAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询投资者限仓操作类型。</summary>
  /// <param name="pInvestorLimitPosition">投资者限仓</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_86(global::System.IntPtr pInvestorLimitPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询投资者限额操作类型。</summary>
  /// <param name="pInvestorLimitAmount">投资者限额</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_87(global::System.IntPtr pInvestorLimitAmount, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询组合报单操作操作类型。</summary>
  /// <param name="pCombOrderAction">组合报单操作</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_88(global::System.IntPtr pCombOrderAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询组合报单操作类型。</summary>
  /// <param name="pCombOrder">组合报单</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_89(global::System.IntPtr pCombOrder, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询组合持仓类型。</summary>
  /// <param name="pCombPosition">组合持仓</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_90(global::System.IntPtr pCombPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询组合持仓明细类型。</summary>
  /// <param name="pCombPosDetail">组合持仓明细</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_91(global::System.IntPtr pCombPosDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询行权指派类型。</summary>
  /// <param name="pExerciseAppointment">行权指派</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_92(global::System.IntPtr pExerciseAppointment, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询备兑证券不足引起的备兑持仓类型。</summary>
  /// <param name="pInsufficientCoveredStockPosition">备兑证券不足引起的备兑持仓</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_93(global::System.IntPtr pInsufficientCoveredStockPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询组合证券类型。</summary>
  /// <param name="pCombSecurity">组合证券</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_94(global::System.IntPtr pCombSecurity, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询组合行权类型。</summary>
  /// <param name="pCombExercise">组合行权</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_95(global::System.IntPtr pCombExercise, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>查询组合行权操作类型。</summary>
  /// <param name="pCombExerciseAction">组合行权操作</param>
  /// <param name="pRspInfo">响应信息</param>
  /// <param name="nRequestID">请求的ID</param>
  /// <param name="bIsLast">是否最后一次返回</param>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_96(global::System.IntPtr pCombExerciseAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast);
}
}
