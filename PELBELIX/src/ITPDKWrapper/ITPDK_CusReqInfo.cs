/*
 * Exposes one native ITPDK_CusReqInfo record to managed code, with every property forwarding its
 * get or set to a native accessor and keeping no managed copy. A value read back is whatever the
 * native record holds at that moment. The public constructor allocates a record this wrapper owns,
 * and Dispose or the finalizer frees it once.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native ITPDK_CusReqInfo record; holds the fields its callers use.
/// </summary>
public class ITPDK_CusReqInfo : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper so the wrapper cannot be collected while a native call
  /// is using it; it is replaced by a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument: only an owning wrapper deletes the record, and the flag is
  /// cleared first so deletion happens once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_CusReqInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Callers get a zero pointer for a null wrapper instead of an exception.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_CusReqInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITPDK_CusReqInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal so the record is freed at most once even if Dispose and the finalizer
    // overlap; the disposing argument is not consulted.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_CusReqInfo(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose a no-op; properties used after this point
        // pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_CusReqInfo_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_CusReqInfo_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string SecuAccount {
    set {
      itpdkPINVOKE.ITPDK_CusReqInfo_SecuAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_CusReqInfo_SecuAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string NodeInfo {
    set {
      itpdkPINVOKE.ITPDK_CusReqInfo_NodeInfo_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_CusReqInfo_NodeInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string DevelCode {
    set {
      itpdkPINVOKE.ITPDK_CusReqInfo_DevelCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_CusReqInfo_DevelCode_get(swigCPtr);
      return ret;
    } 
  }

  public int TYPE {
    set {
      itpdkPINVOKE.ITPDK_CusReqInfo_TYPE_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_CusReqInfo_TYPE_get(swigCPtr);
      return ret;
    } 
  }

  public string LOGINID {
    set {
      itpdkPINVOKE.ITPDK_CusReqInfo_LOGINID_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_CusReqInfo_LOGINID_get(swigCPtr);
      return ret;
    } 
  }

  public string LOGINPWD {
    set {
      itpdkPINVOKE.ITPDK_CusReqInfo_LOGINPWD_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_CusReqInfo_LOGINPWD_get(swigCPtr);
      return ret;
    } 
  }

  public int ZHBH {
    set {
      itpdkPINVOKE.ITPDK_CusReqInfo_ZHBH_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_CusReqInfo_ZHBH_get(swigCPtr);
      return ret;
    } 
  }

  public ITPDK_CusReqInfo() : this(itpdkPINVOKE.new_ITPDK_CusReqInfo(), true) {
  }

}

}
