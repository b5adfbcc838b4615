/*
 * Wraps a native condition-order action request, a record of request, session, order and
 * client-terminal fields, as a managed object holding a pointer and an ownership flag. Setting a
 * property writes directly into the native record through pelbelixPINVOKE, and reading a property
 * fetches the value back, so values live only in native memory and changes are visible to any
 * native code that shares the pointer. The public constructor allocates a record this object owns,
 * while the internal constructor wraps an existing pointer with ownership given by its caller.
 * Dispose(bool) is the single release path used by Dispose, the finalizer and swigRelease.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

///<summary>
///*条件单操作 对应类CThostFtdcInputCondOrderActionField
///</summary>
public class CQCVDInputCondOrderActionField : IDisposable {
  /// <summary>
  /// Handle whose wrapper is this object, which keeps the object alive during native calls; it is
  /// replaced by a zero handle after dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; swigRelease clears it to hand the record
  /// over to its caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDInputCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls can be made for an absent record.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDInputCondOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership. For an owned wrapper the handle is saved, the flag is cleared, and
  /// Dispose then only zeroes the field, so the returned handle still points at a live record. An
  /// unowned wrapper throws instead, since this object has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInputCondOrderActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDInputCondOrderActionField() {
    Dispose(false);
  }

  /// <summary>
  /// Repeat calls do nothing further, because the first call zeroes the handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read, so the managed and finalizer paths behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only for owned records, and only after the flag has been cleared.
          pelbelixPINVOKE.delete_CQCVDInputCondOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  ///<summary>
  ///*请求编号
  ///</summary>
  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_RequestID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*交易所代码
  ///</summary>
  public char ExchangeID {
    // The exchange code is a single char here, not a string like the other ID fields.
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*条件单操作引用
  ///</summary>
  public string CondOrderActionRef {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_CondOrderActionRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_CondOrderActionRef_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*条件单引用
  ///</summary>
  public string CondOrderRef {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_CondOrderRef_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*前置编号
  ///</summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_FrontID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*会话编号
  ///</summary>
  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_SessionID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*条件单编号
  ///</summary>
  public int CondOrderID {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_CondOrderID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*操作标志
  ///</summary>
  public char ActionFlag {
    // This single-character flag is passed through as given; its allowed values are not checked
    // here.
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_ActionFlag_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*投资者代码
  ///</summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_InvestorID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*ID
  ///</summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_SecurityID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*用户代码
  ///</summary>
  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_UserID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*请求IP地址
  ///</summary>
  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_IPAddress_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*Mac地址
  ///</summary>
  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_MacAddress_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*被撤单的条件单编号
  ///</summary>
  public int CancelCondOrderID {
    // Kept separate from CondOrderID; both are plain ints written straight to native memory.
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_CancelCondOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_CancelCondOrderID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*终端信息
  ///</summary>
  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_TerminalInfo_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*预留的字符串信息
  ///</summary>
  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_BInfo_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*预留的字符串信息
  ///</summary>
  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_SInfo_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*预留的整形字段
  ///</summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_IInfo_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*操作方式
  ///</summary>
  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_Operway_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*客户端终端设备信息
  ///</summary>
  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_HDSerial_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*客户端设备手机号
  ///</summary>
  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDInputCondOrderActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputCondOrderActionField_Mobile_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// Allocates a new native action record and owns it; disposing this object frees that memory.
  /// </summary>
  public CQCVDInputCondOrderActionField() : this(pelbelixPINVOKE.new_CQCVDInputCondOrderActionField(), true) {
  }
  
}

}
