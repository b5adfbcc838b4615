/*
 * Wraps a native ITPDK_ZJHBCL record holding three string fields, a long NodeId, a string Market
 * and a double Rate. Each field is read and written through itpdkPINVOKE with the stored handle.
 * Whether Dispose or the finalizer deletes the native object depends on swigCMemOwn, which
 * swigRelease clears when it hands the pointer to a caller.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class ITPDK_ZJHBCL : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_ZJHBCL(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Keeps this wrapper as the HandleRef target, so it cannot be collected in the middle of a
    // native call that uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_ZJHBCL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_ZJHBCL obj) {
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

  ~ITPDK_ZJHBCL() {
    Dispose(false);
  }

  /// <summary>
  /// Calling Dispose more than once does no harm: after the first call the handle is zero, and
  /// Dispose(bool) skips all work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_ZJHBCL(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_ZJHBCL_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJHBCL_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string FundAccount {
    set {
      itpdkPINVOKE.ITPDK_ZJHBCL_FundAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJHBCL_FundAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_ZJHBCL_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJHBCL_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NodeId crosses as a 64-bit long, unlike the string fields around it.
  /// </summary>
  public long NodeId {
    set {
      itpdkPINVOKE.ITPDK_ZJHBCL_NodeId_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_ZJHBCL_NodeId_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_ZJHBCL_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZJHBCL_Market_get(swigCPtr);
      return ret;
    } 
  }

  public double Rate {
    set {
      itpdkPINVOKE.ITPDK_ZJHBCL_Rate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZJHBCL_Rate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record is owned, so this wrapper deletes it on Dispose or finalization.
  /// </summary>
  public ITPDK_ZJHBCL() : this(itpdkPINVOKE.new_ITPDK_ZJHBCL(), true) {
  }

}

}
