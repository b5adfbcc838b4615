namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
///  报单操作错误
/// </summary>
/// <remarks>
///   <para>经纪公司代码</para>
///   <para>fieldType: string; fieldLength: 11</para>
///   <para>投资者代码</para>
///   <para>fieldType: string; fieldLength: 13</para>
///   <para>报单操作引用</para>
///   <para>fieldType: int</para>
///   <para>报单引用</para>
///   <para>fieldType: string; fieldLength: 13</para>
///   <para>请求编号</para>
///   <para>fieldType: int</para>
///   <para>前置编号</para>
///   <para>fieldType: int</para>
///   <para>会话编号</para>
///   <para>fieldType: int</para>
///   <para>交易所代码</para>
///   <para>fieldType: string; fieldLength: 9</para>
///   <para>报单编号</para>
///   <para>fieldType: string; fieldLength: 21</para>
///   <para>操作标志</para>
///   <para>fieldType: char</para>
///   <para>价格</para>
///   <para>fieldType: double</para>
///   <para>数量变化</para>
///   <para>fieldType: int</para>
///   <para>操作日期</para>
///   <para>fieldType: string; fieldLength: 9</para>
///   <para>操作时间</para>
///   <para>fieldType: string; fieldLength: 9</para>
///   <para>交易所交易员代码</para>
///   <para>fieldType: string; fieldLength: 21</para>
///   <para>安装编号</para>
///   <para>fieldType: int</para>
///   <para>本地报单编号</para>
///   <para>fieldType: string; fieldLength: 13</para>
///   <para>操作本地编号</para>
///   <para>fieldType: string; fieldLength: 13</para>
///   <para>会员代码</para>
///   <para>fieldType: string; fieldLength: 11</para>
///   <para>客户代码</para>
///   <para>fieldType: string; fieldLength: 11</para>
///   <para>业务单元</para>
///   <para>fieldType: string; fieldLength: 21</para>
///   <para>报单操作状态</para>
///   <para>fieldType: char</para>
///   <para>用户代码</para>
///   <para>fieldType: string; fieldLength: 16</para>
///   <para>状态信息</para>
///   <para>fieldType: string; fieldLength: 81</para>
///   <para>保留的无效字段</para>
///   <para>fieldType: string; fieldLength: 21</para>
///   <para>营业部编号</para>
///   <para>fieldType: string; fieldLength: 21</para>
///   <para>投资单元代码</para>
///   <para>fieldType: string; fieldLength: 17</para>
///   <para>保留的无效字段</para>
///   <para>fieldType: string; fieldLength: 31</para>
///   <para>Mac地址</para>
///   <para>fieldType: string; fieldLength: 41</para>
///   <para>错误代码</para>
///   <para>fieldType: int</para>
///   <para>错误信息</para>
///   <para>fieldType: string; fieldLength: 81</para>
///   <para>InstrumentID</para>
///   <para>fieldType: string; fieldLength: 81</para>
///   <para>IP地址</para>
///   <para>fieldType: string; fieldLength: 16</para>
///   <para>报单操作备注</para>
///   <para>fieldType: string; fieldLength: 1001</para>
///   <para>交易会话下发序号</para>
///   <para>fieldType: int</para>
/// </remarks>
public class CThostFtdcErrOrderActionField : IDisposable {
  /// <summary>
  /// Native struct pointer. HandleRef ties it to this wrapper, so the GC cannot finalize the
  /// wrapper and free the struct while a P/Invoke call that uses it is still running. It becomes a
  /// zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native struct itself. It is protected so overrides
  /// of Dispose(bool) can read it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only views a struct whose lifetime belongs elsewhere.
  /// Nothing here tracks when that owner frees it, so the wrapper must not be used after that
  /// point.
  /// </summary>
  internal CThostFtdcErrOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a null native pointer instead of throwing. Ownership does not change,
  /// so obj has to stay alive for as long as native code uses the pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcErrOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native struct over to the caller. The flag is cleared before Dispose, so Dispose
  /// zeroes the handle without deleting anything. The returned pointer is then the only remaining
  /// reference, and this wrapper's properties see a zero handle afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcErrOrderActionField obj) {
    if (obj != null) {
      // A borrowed struct is refused here, because releasing it would give away memory this
      // wrapper never owned.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null passes through as a null pointer, the same way getCPtr treats it.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Covers wrappers that are never disposed. It frees owned native memory on the finalizer thread.
  /// </summary>
  ~CThostFtdcErrOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native struct is already gone at this point, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// disposing is never read. The finalizer and an explicit Dispose take the same path, and it only
  /// touches native memory. After the first call the handle is zero, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls, so the delete below runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a repeated call cannot delete the same struct twice.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcErrOrderActionField(swigCPtr);
        }
        // Zeroed whether or not the struct was owned. A borrowed wrapper therefore also stops
        // pointing at memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
///   <para>BrokerID</para>
///   <para>经纪公司代码</para>
///   <para>fieldType: string; fieldLength: 11</para>
/// </summary>
  public string BrokerID {
    // Every setter writes into the native struct at once and every getter reads from it, so
    // nothing is cached on the managed side. After Dispose or swigRelease these calls receive a
    // zero handle.
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>InvestorID</para>
///   <para>投资者代码</para>
///   <para>fieldType: string; fieldLength: 13</para>
/// </summary>
  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>OrderActionRef</para>
///   <para>报单操作引用</para>
///   <para>fieldType: int</para>
/// </summary>
  public int OrderActionRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderActionRef_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>OrderRef</para>
///   <para>报单引用</para>
///   <para>fieldType: string; fieldLength: 13</para>
/// </summary>
  public string OrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>RequestID</para>
///   <para>请求编号</para>
///   <para>fieldType: int</para>
/// </summary>
  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>FrontID</para>
///   <para>前置编号</para>
///   <para>fieldType: int</para>
/// </summary>
  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>SessionID</para>
///   <para>会话编号</para>
///   <para>fieldType: int</para>
/// </summary>
  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ExchangeID</para>
///   <para>交易所代码</para>
///   <para>fieldType: string; fieldLength: 9</para>
/// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>OrderSysID</para>
///   <para>报单编号</para>
///   <para>fieldType: string; fieldLength: 21</para>
/// </summary>
  public string OrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ActionFlag</para>
///   <para>操作标志</para>
///   <para>fieldType: char</para>
/// </summary>
  public char ActionFlag {
    // A single-character code, passed through exactly as given. No value is checked on the managed
    // side.
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>LimitPrice</para>
///   <para>价格</para>
///   <para>fieldType: double</para>
/// </summary>
  public double LimitPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>VolumeChange</para>
///   <para>数量变化</para>
///   <para>fieldType: int</para>
/// </summary>
  public int VolumeChange {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_VolumeChange_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_VolumeChange_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ActionDate</para>
///   <para>操作日期</para>
///   <para>fieldType: string; fieldLength: 9</para>
/// </summary>
  public string ActionDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ActionDate_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ActionTime</para>
///   <para>操作时间</para>
///   <para>fieldType: string; fieldLength: 9</para>
/// </summary>
  public string ActionTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ActionTime_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>TraderID</para>
///   <para>交易所交易员代码</para>
///   <para>fieldType: string; fieldLength: 21</para>
/// </summary>
  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>InstallID</para>
///   <para>安装编号</para>
///   <para>fieldType: int</para>
/// </summary>
  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>OrderLocalID</para>
///   <para>本地报单编号</para>
///   <para>fieldType: string; fieldLength: 13</para>
/// </summary>
  public string OrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ActionLocalID</para>
///   <para>操作本地编号</para>
///   <para>fieldType: string; fieldLength: 13</para>
/// </summary>
  public string ActionLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ActionLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ActionLocalID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ParticipantID</para>
///   <para>会员代码</para>
///   <para>fieldType: string; fieldLength: 11</para>
/// </summary>
  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ClientID</para>
///   <para>客户代码</para>
///   <para>fieldType: string; fieldLength: 11</para>
/// </summary>
  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>BusinessUnit</para>
///   <para>业务单元</para>
///   <para>fieldType: string; fieldLength: 21</para>
/// </summary>
  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>OrderActionStatus</para>
///   <para>报单操作状态</para>
///   <para>fieldType: char</para>
/// </summary>
  public char OrderActionStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderActionStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderActionStatus_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>UserID</para>
///   <para>用户代码</para>
///   <para>fieldType: string; fieldLength: 16</para>
/// </summary>
  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>StatusMsg</para>
///   <para>状态信息</para>
///   <para>fieldType: string; fieldLength: 81</para>
/// </summary>
  public string StatusMsg {
    // This is a separate native field from ErrorMsg further down. Writing one never changes the
    // other.
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>reserve1</para>
///   <para>保留的无效字段</para>
///   <para>fieldType: string; fieldLength: 21</para>
/// </summary>
  public string reserve1 {
    // Kept so the properties mirror every native field. Its doc comment marks it as reserved and
    // unused.
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>BranchID</para>
///   <para>营业部编号</para>
///   <para>fieldType: string; fieldLength: 21</para>
/// </summary>
  public string BranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>InvestUnitID</para>
///   <para>投资单元代码</para>
///   <para>fieldType: string; fieldLength: 17</para>
/// </summary>
  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>reserve2</para>
///   <para>保留的无效字段</para>
///   <para>fieldType: string; fieldLength: 31</para>
/// </summary>
  public string reserve2 {
    // Also reserved per its doc comment. It is sized differently from reserve1, 31 against 21.
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>MacAddress</para>
///   <para>Mac地址</para>
///   <para>fieldType: string; fieldLength: 41</para>
/// </summary>
  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ErrorID</para>
///   <para>错误代码</para>
///   <para>fieldType: int</para>
/// </summary>
  public int ErrorID {
    // ErrorID and ErrorMsg hold the reason the cancel or change request was rejected. Both live in
    // native memory, so read them before the wrapper is disposed.
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ErrorMsg</para>
///   <para>错误信息</para>
///   <para>fieldType: string; fieldLength: 81</para>
/// </summary>
  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>InstrumentID</para>
///   <para>InstrumentID</para>
///   <para>fieldType: string; fieldLength: 81</para>
/// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>IPAddress</para>
///   <para>IP地址</para>
///   <para>fieldType: string; fieldLength: 16</para>
/// </summary>
  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>OrderMemo</para>
///   <para>报单操作备注</para>
///   <para>fieldType: string; fieldLength: 1001</para>
/// </summary>
  public string OrderMemo {
    // At 1001 per its doc comment, this is the largest string field in the struct.
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderMemo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_OrderMemo_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>SessionReqSeq</para>
///   <para>交易会话下发序号</para>
///   <para>fieldType: int</para>
/// </summary>
  public int SessionReqSeq {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_SessionReqSeq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrOrderActionField_SessionReqSeq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership of it, so it is deleted on Dispose or
  /// finalization. Dispose it promptly, because the GC does not count native memory when it decides
  /// when to collect.
  /// </summary>
  public CThostFtdcErrOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcErrOrderActionField(), true) {
  }

}
}
