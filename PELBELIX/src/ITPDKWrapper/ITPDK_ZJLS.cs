/*
 * Wraps a native ITPDK_ZJLS record with long, int, double and string fields, from SerialNo to
 * BrowIndex. Each field is forwarded to its own itpdkPINVOKE getter or setter using the stored
 * handle. The swigCMemOwn flag marks whether this wrapper deletes the native object. Dispose, the
 * finalizer and swigRelease all go through Dispose(bool), which deletes at most once and then
 * zeroes the handle.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class ITPDK_ZJLS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_ZJLS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_ZJLS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null input is allowed and returns a zero handle. A wrapper that only borrows its pointer
  /// cannot hand over ownership, so it throws instead.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_ZJLS obj) {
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
  /// Passes false; this is the path taken when no explicit Dispose happened.
  /// </summary>
  ~ITPDK_ZJLS() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Example: after Dispose, a second Dispose sees IntPtr.Zero here and skips both the delete
      // and the reset.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_ZJLS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long SerialNo {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_SerialNo_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_ZJLS_SerialNo_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJLS_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string FundAccount {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_FundAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJLS_FundAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJLS_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OccurDate and FrozenType cross as int, SerialNo and BrowIndex as long, and FrozenBalance as
  /// double; the rest are strings.
  /// </summary>
  public int OccurDate {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_OccurDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZJLS_OccurDate_get(swigCPtr);
      return ret;
    } 
  }

  public int FrozenType {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_FrozenType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZJLS_FrozenType_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenBalance {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_FrozenBalance_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZJLS_FrozenBalance_get(swigCPtr);
      return ret;
    } 
  }

  public string ApplyTime {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_ApplyTime_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJLS_ApplyTime_get(swigCPtr);
      return ret;
    } 
  }

  public string Summary {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_Summary_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJLS_Summary_get(swigCPtr);
      return ret;
    } 
  }

  public long BrowIndex {
    set {
      itpdkPINVOKE.ITPDK_ZJLS_BrowIndex_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_ZJLS_BrowIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through new_ITPDK_ZJLS and owns the result, so each object made this way is deleted
  /// when it is disposed or finalized.
  /// </summary>
  public ITPDK_ZJLS() : this(itpdkPINVOKE.new_ITPDK_ZJLS(), true) {
  }

}

}
