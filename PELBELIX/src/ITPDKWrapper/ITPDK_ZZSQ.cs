/*
 * Exposes a native ITPDK_ZZSQ record through string, int and double properties. Each getter and
 * setter forwards the held pointer, and the value for a setter, to a matching itpdkPINVOKE
 * function, so no field value is stored on the managed side. The lifetime of the native record
 * depends on the ownership flag. The public constructor allocates a fresh record and owns it. The
 * internal constructor wraps a given pointer with a given ownership. Disposal deletes the record
 * only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper
{
public class ITPDK_ZZSQ : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_ZZSQ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapped pointer so it can be passed to native calls. A null wrapper maps to a zero
  /// pointer instead of causing a null dereference here.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_ZZSQ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper and throws if the wrapper does not own the record.
  /// Otherwise it clears the flag first, so the Dispose call below only forgets the pointer. It
  /// then returns the copy of the pointer taken before disposal.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_ZZSQ obj) {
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

  /// <summary>
  /// The finalizer path deletes an owned record that was never disposed explicitly.
  /// </summary>
  ~ITPDK_ZZSQ() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Callers that lock on the wrapper are serialized, and ownership is cleared before the delete,
  /// so two Dispose calls cannot delete the same record twice. Zeroing the pointer afterwards makes
  /// any repeat call a no-op. A wrapper that does not own its record drops the pointer without
  /// deleting it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_ZZSQ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string OrgCode {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_OrgCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_OrgCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  public string ReportNo {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_ReportNo_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_ReportNo_get(swigCPtr);
      return ret;
    } 
  }

  public string TransType {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_TransType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_TransType_get(swigCPtr);
      return ret;
    } 
  }

  public int ResultCode {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_ResultCode_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZZSQ_ResultCode_get(swigCPtr);
      return ret;
    } 
  }

  public double OccurAmt {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_OccurAmt_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZZSQ_OccurAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double FundBalance {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_FundBalance_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZZSQ_FundBalance_get(swigCPtr);
      return ret;
    } 
  }

  public string ResultInfo {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_ResultInfo_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_ResultInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string ResultTime {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_ResultTime_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_ResultTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ApplyTime {
    set {
      itpdkPINVOKE.ITPDK_ZZSQ_ApplyTime_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZZSQ_ApplyTime_get(swigCPtr);
      return ret;
    } 
  }

  public ITPDK_ZZSQ() : this(itpdkPINVOKE.new_ITPDK_ZZSQ(), true) {
  }

}
}
