/*
 * Holds a pointer to a native ITPDK_JDJZJHBMX record and exposes that record's fields as
 * properties. Each property get or set goes to itpdkPINVOKE on every access, and nothing is cached
 * on the managed side. A flag records whether this wrapper owns the native memory, and only an
 * owning wrapper deletes it, once, from Dispose or the finalizer. The public constructor allocates
 * a new owned record, while the internal constructor wraps an existing pointer with whatever
 * ownership the caller chooses. After disposal or swigRelease the stored handle is zero, and later
 * property calls pass that zero handle along.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_JDJZJHBMX : IDisposable {
  /// <summary>
  /// The HandleRef's wrapper is this object, which keeps it from being collected, and so finalized,
  /// while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this object must free the native record; it is cleared before deletion or
  /// hand-off, so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_JDJZJHBMX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_JDJZJHBMX obj) {
    // A null wrapper maps to a zero handle, so callers can pass null where a native pointer is
    // expected.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_JDJZJHBMX obj) {
    if (obj != null) {
      // For example, a wrapper built with cMemoryOwn false throws here rather than handing away
      // memory it never owned.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below zero the handle without deleting the
      // record, so the returned handle still points at a live record for its new holder.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ITPDK_JDJZJHBMX() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, so only one of them sees a nonzero owned
    // handle and deletes it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_JDJZJHBMX(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a second Dispose finds a
        // zero handle and does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string FundAccount {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_FundAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_FundAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeId1 {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_NodeId1_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_NodeId1_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeId2 {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_NodeId2_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_NodeId2_get(swigCPtr);
      return ret;
    } 
  }

  public int TradeDate {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_TradeDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public int TransDate {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_TransDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_TransDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ApplyTime {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_ApplyTime_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_ApplyTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OccurAmt crosses the native boundary as a double, and each get re-reads the native field
  /// rather than a stored copy.
  /// </summary>
  public double OccurAmt {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_OccurAmt_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_OccurAmt_get(swigCPtr);
      return ret;
    } 
  }

  public string Summary {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_Summary_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_Summary_get(swigCPtr);
      return ret;
    } 
  }

  public string BrowIndex {
    set {
      itpdkPINVOKE.ITPDK_JDJZJHBMX_BrowIndex_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JDJZJHBMX_BrowIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and frees it on
  /// Dispose or finalization.
  /// </summary>
  public ITPDK_JDJZJHBMX() : this(itpdkPINVOKE.new_ITPDK_JDJZJHBMX(), true) {
  }

}

}
