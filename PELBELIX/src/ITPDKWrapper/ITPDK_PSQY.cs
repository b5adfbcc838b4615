/*
 * Wraps a native ITPDK_PSQY record with three string fields, two long fields and one int field.
 * Each property forwards to itpdkPINVOKE with the held handle, and ownership decides whether
 * disposal deletes the record.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_PSQY : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_PSQY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The wrapper itself is the HandleRef wrapper, so it cannot be collected during a native call
    // that uses this handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_PSQY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_PSQY obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copies the handle before disposal zeroes it, then clears ownership so disposal drops the
      // pointer without deleting.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ITPDK_PSQY() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Only a nonzero handle owned by this wrapper triggers deletion; either way the handle is
      // zeroed afterward.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_PSQY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_PSQY_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PSQY_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_PSQY_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PSQY_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string SecuAccount {
    set {
      itpdkPINVOKE.ITPDK_PSQY_SecuAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PSQY_SecuAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both quantity fields pass through as 64-bit values, so no narrowing happens on this side.
  /// </summary>
  public long StarQty {
    set {
      itpdkPINVOKE.ITPDK_PSQY_StarQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_PSQY_StarQty_get(swigCPtr);
      return ret;
    } 
  }

  public long EquityQty {
    set {
      itpdkPINVOKE.ITPDK_PSQY_EquityQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_PSQY_EquityQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SettleMentDate is carried as a plain int; no date conversion is done here.
  /// </summary>
  public int SettleMentDate {
    set {
      itpdkPINVOKE.ITPDK_PSQY_SettleMentDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_PSQY_SettleMentDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Starts owning a newly allocated native record.
  /// </summary>
  public ITPDK_PSQY() : this(itpdkPINVOKE.new_ITPDK_PSQY(), true) {
  }

}

}
