/*
 * Presents a native record as a disposable class whose properties call itpdkPINVOKE on every get
 * and set, keeping no copy of the values. The wrapper tracks the native address in swigCPtr and
 * whether it owns it in swigCMemOwn, and all cleanup routes through Dispose(bool), which deletes
 * an owned record once and zeroes the address.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_GTZJLS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer created elsewhere; if cMemoryOwn is false the record outlives this wrapper's
  /// Dispose.
  /// </summary>
  internal ITPDK_GTZJLS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_GTZJLS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without freeing: the flag is cleared, Dispose then only zeroes swigCPtr,
  /// and the original handle is returned to the caller. A non-owning wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_GTZJLS obj) {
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

  ~ITPDK_GTZJLS() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: the zero-handle check and the flag cleared before delete_ITPDK_GTZJLS ensure the
  /// record is freed at most once, even when the finalizer and an explicit Dispose race.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_GTZJLS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GTZJLS_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string FundAccount {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_FundAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GTZJLS_FundAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GTZJLS_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OccurDate is an int while ApplyTime is a string, so the two time fields are read and written
  /// in different forms.
  /// </summary>
  public int OccurDate {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_OccurDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_GTZJLS_OccurDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ApplyTime {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_ApplyTime_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GTZJLS_ApplyTime_get(swigCPtr);
      return ret;
    } 
  }

  public int FrozenType {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_FrozenType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_GTZJLS_FrozenType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrozenBalance is a double passed through unchanged; FrozenType is a plain int with no value
  /// check here.
  /// </summary>
  public double FrozenBalance {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_FrozenBalance_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_GTZJLS_FrozenBalance_get(swigCPtr);
      return ret;
    } 
  }

  public string Summary {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_Summary_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GTZJLS_Summary_get(swigCPtr);
      return ret;
    } 
  }

  public string BrowIndex {
    set {
      itpdkPINVOKE.ITPDK_GTZJLS_BrowIndex_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GTZJLS_BrowIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record via new_ITPDK_GTZJLS and owns it, so it is deleted on Dispose or
  /// finalization.
  /// </summary>
  public ITPDK_GTZJLS() : this(itpdkPINVOKE.new_ITPDK_GTZJLS(), true) {
  }

}

}
