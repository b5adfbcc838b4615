/*
 * Wraps one native option combined-exercise action record in a managed object, so every property
 * read or write is a pelbelixPINVOKE call on the held pointer rather than access to a managed
 * field. An instance either allocates the record itself through the public constructor and owns
 * it, or wraps an existing pointer through the internal constructor, with ownership chosen by the
 * caller. getCPtr hands the pointer to other native calls, and swigRelease gives ownership away to
 * a caller. Dispose or the finalizer deletes the record only while this object still owns it.
 * After release the held handle is IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
/// <summary>
/// 期权组合行权操作请求结构体
/// </summary>
public class CQCVDOptionCombExerciseActionField : IDisposable {
  /// <summary>
  /// Handle of the native record. HandleRef ties it to this wrapper, so the wrapper stays reachable
  /// while a native call that receives it is running. Dispose replaces it with a zero handle, and
  /// that zero handle marks the object as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before the delete and on
  /// release, so this object deletes the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating. Pass cMemoryOwn true only when nothing else will
  /// free the record, because Dispose will then delete it. With false, this class never deletes the
  /// record.
  /// </summary>
  internal CQCVDOptionCombExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass a wrapper to native calls. A null wrapper becomes a zero handle instead of
  /// throwing a NullReferenceException, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionCombExerciseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record out to the caller and leaves this wrapper released. A
  /// wrapper that does not own its memory throws, since it has no ownership to give. A null wrapper
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCombExerciseActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be saved here, because the Dispose below replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so the following Dispose skips the native delete. The returned
      // pointer then still refers to a live record for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization. It still deletes
  /// an owned record, so dropping an undisposed wrapper does not leak it.
  /// </summary>
  ~CQCVDOptionCombExerciseActionField() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release. SuppressFinalize runs after the release, so the finalizer will not make
  /// a second pass over this object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so the finalizer and Dispose take the same steps. The lock
  /// serialises overlapping calls on this object, and the zero-handle check turns a repeat call
  /// into a no-op. Example: an owned wrapper disposed twice deletes once, then on the second call
  /// finds IntPtr.Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, so no later or overlapping release on this
          // object can reach this call again.
          pelbelixPINVOKE.delete_CQCVDOptionCombExerciseActionField(swigCPtr);
        }
        // Runs whether or not the record was owned. A non-owning wrapper therefore also drops its
        // pointer and can no longer reach the record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// 交易日
  /// </summary>
  public string TradingDay {
    set {
      // Each setter in this class forwards the value and swigCPtr to the matching native setter.
      // No managed copy is kept, so the native record is the only storage and every read goes back
      // through the getter.
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      // Each getter reads the native field on every call, and no getter or setter checks the
      // handle. After Dispose or swigRelease, the zero handle is what gets passed.
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 营业部编号
  /// </summary>
  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PBU
  /// </summary>
  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 待撤消的合并行权本地编号
  /// </summary>
  public string CancelCombExerciseLocalID {
    set {
      // This ID is a field of its own, apart from CombExerciseLocalID further down, so each one
      // must be set on its own.
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CancelCombExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CancelCombExerciseLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 操作前置编号
  /// </summary>
  public int ActionFrontID {
    set {
      // ActionFrontID, ActionSessionID and CombExerciseActionRef each have their own native setter
      // and getter. They are separate from FrontID, SessionID and CombExerciseRef further down.
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ActionFrontID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 操作会话编号
  /// </summary>
  public int ActionSessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ActionSessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 报单操作引用
  /// </summary>
  public int CombExerciseActionRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CombExerciseActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CombExerciseActionRef_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 合并行权本地编号
  /// </summary>
  public string CombExerciseLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CombExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CombExerciseLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 合并行权系统编号
  /// </summary>
  public string CombExerciseSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CombExerciseSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CombExerciseSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 前置编号
  /// </summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 会话编号
  /// </summary>
  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 期权组合行权引用
  /// </summary>
  public int CombExerciseRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CombExerciseRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CombExerciseRef_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 投资者代码
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 业务单元
  /// </summary>
  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 交易市场 MarketType
  /// </summary>
  public char MarketID {
    set {
      // MarketID, ExchangeID, ExerciseActionFlag, CancelOrderStatus and Operway each hold a single
      // char code. The codes they accept are not defined or checked in this class.
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 股东代码
  /// </summary>
  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 交易所代码
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 认购期权合约代码
  /// </summary>
  public string CallSecurityID {
    set {
      // The call and put contract IDs are set through separate native setters, so a record may
      // carry either one or both.
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CallSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CallSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 认沽期权合约代码 
  /// </summary>
  public string PutSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_PutSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_PutSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 期权行权操作标志FuncFlagType
  /// </summary>
  public char ExerciseActionFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ExerciseActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ExerciseActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 委托状态OrderStatus
  /// </summary>
  public char CancelOrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_CancelOrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 已撤单数量
  /// </summary>
  public int VolumeCanceled {
    set {
      // No range check is made here, so any int, including a negative one, is handed to the native
      // setter.
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_VolumeCanceled_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 状态信息
  /// </summary>
  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 错误代码
  /// </summary>
  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 插入操作员
  /// </summary>
  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InsertUserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 插入日期
  /// </summary>
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 插入时间
  /// </summary>
  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 插入毫秒
  /// </summary>
  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InsertMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 内部IP地址
  /// </summary>
  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 物理地址
  /// </summary>
  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 请求编号
  /// </summary>
  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 终端信息
  /// </summary>
  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 字符型项备用
  /// </summary>
  public string BInfo {
    set {
      // BInfo, SInfo and IInfo are read and written like the other fields. Nothing in this class
      // gives them a further use.
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 短字符型项备用
  /// </summary>
  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 整数型项备用
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 内部编号
  /// </summary>
  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_RecordNumber_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 操作方式
  /// </summary>
  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 硬盘序列号
  /// </summary>
  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 手机型号
  /// </summary>
  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 外部IP地址
  /// </summary>
  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 外部端口
  /// </summary>
  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// 服务器ID
  /// </summary>
  public string ServerID {
    set {
      // ServerID is the last property. Like the others, it is available only while swigCPtr still
      // holds a live handle.
      pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombExerciseActionField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true for ownership. This wrapper therefore deletes
  /// the record on Dispose or finalization, unless swigRelease hands it off first.
  /// </summary>
  public CQCVDOptionCombExerciseActionField() : this(pelbelixPINVOKE.new_CQCVDOptionCombExerciseActionField(), true) {
  }

}

}
