namespace TSTP_CreditTraderApi {

/// <summary>
/// 操作标志 (ActionFlag) values, as the native field takes them.
/// </summary>
public static class TTORATstpActionFlagType {
  /// <summary>删除</summary>
  public const char Delete = '0';
}

}
