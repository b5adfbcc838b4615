/*
 * Static wrappers pass system-info and data-collect version queries straight through to the native
 * interop layer.
 */
namespace FTDC_TraderApi {
public partial class thosttraderapi {
  /// <summary>
  /// nLen is passed by ref, so the native call can both read and overwrite it.
  /// </summary>
  public static int CTP_GetSystemInfo(byte[] pSystemInfo, ref int nLen) {
    return thosttraderapiPINVOKE.CTP_GetSystemInfo(pSystemInfo, ref nLen);
  }

  public static string CTP_GetDataCollectApiVersion() {
  return thosttraderapiPINVOKE.CTP_GetDataCollectApiVersion();
  }

}

}
