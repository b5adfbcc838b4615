/*
 * Exposes a native record of string fields, two doubles and two ints as .NET properties, and each
 * property get or set is one pelbelixPINVOKE call on the held pointer. Ownership follows
 * swigCMemOwn. The public constructor allocates and owns a record, while the internal constructor
 * may wrap a borrowed pointer. Dispose, the finalizer and swigRelease all end in Dispose(bool),
 * which deletes an owned record once and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDBankTransInfoField : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable during any native call that receives the handle; it becomes a
  /// zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this instance must delete the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDBankTransInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBankTransInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose so only the handle is
  /// zeroed, and the handle captured beforehand is returned. A borrowed instance throws, and null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBankTransInfoField obj) {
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

  ~CQCVDBankTransInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, a nonzero handle is deleted only if owned, then zeroed, so a second call finds
  /// a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBankTransInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string properties each read or write one native field per access, with no trimming,
  /// validation or caching here.
  /// </summary>
  public string ApplyNo {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_ApplyNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_ApplyNo_get(swigCPtr);
    } 
  }

  public string ApplyDate {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_ApplyDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_ApplyDate_get(swigCPtr);
    } 
  }

  public string ApplyTime {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_ApplyTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_ApplyTime_get(swigCPtr);
    } 
  }

  public string SysType {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_SysType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_SysType_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_InvestorID_get(swigCPtr);
    } 
  }

  public string BankCode {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_BankCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_BankCode_get(swigCPtr);
    } 
  }

  public string DepositNo {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_DepositNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_DepositNo_get(swigCPtr);
    } 
  }

  public string BankNo {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_BankNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_BankNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// amount1 and amount2 are independent doubles; this class derives neither from the other.
  /// </summary>
  public double amount1 {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_amount1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_amount1_get(swigCPtr);
    } 
  }

  public double amount2 {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_amount2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_amount2_get(swigCPtr);
    } 
  }

  public string NodeType {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_NodeType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_NodeType_get(swigCPtr);
    } 
  }

  public string HandleDate {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_HandleDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_HandleDate_get(swigCPtr);
    } 
  }

  public string HandleTime {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_HandleTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_HandleTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int fields; no check here relates PageLocate to PageTotal.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDBankTransInfoField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBankTransInfoField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so it must be disposed, or left to the finalizer,
  /// to free that memory.
  /// </summary>
  public CQCVDBankTransInfoField() : this(pelbelixPINVOKE.new_CQCVDBankTransInfoField(), true) {
  }

}

}
