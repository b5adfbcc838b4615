/*
 * Wraps one native ITPDK_KHH record behind a managed object that stores none of the record's data
 * itself. The handle in swigCPtr comes from the public constructor or from internal code, and
 * every property reads or writes through it with an itpdkPINVOKE accessor. swigCMemOwn decides
 * whether disposal, explicit or by finalizer, asks itpdkPINVOKE to delete the record, and
 * swigRelease hands that duty to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_KHH : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a platform
  /// call uses it; it is set to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before deletion so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_KHH(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_KHH obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws if this wrapper does not own the record, then
  /// clears the flag so the Dispose call only zeroes the handle without deleting, and returns the
  /// old handle. A null wrapper gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_KHH obj) {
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

  ~ITPDK_KHH() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is never read, so the finalizer and Dispose take the same path. The lock
  /// and the zero-handle check make a second call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_KHH(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_KHH_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_KHH_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountName {
    set {
      itpdkPINVOKE.ITPDK_KHH_AccountName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_KHH_AccountName_get(swigCPtr);
      return ret;
    } 
  }

  public string CertificateNo {
    set {
      itpdkPINVOKE.ITPDK_KHH_CertificateNo_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_KHH_CertificateNo_get(swigCPtr);
      return ret;
    } 
  }

  public int CertificateType {
    set {
      itpdkPINVOKE.ITPDK_KHH_CertificateType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_KHH_CertificateType_get(swigCPtr);
      return ret;
    } 
  }

  public string OrgCode {
    set {
      itpdkPINVOKE.ITPDK_KHH_OrgCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_KHH_OrgCode_get(swigCPtr);
      return ret;
    } 
  }

  public int OrgAccFlag {
    set {
      itpdkPINVOKE.ITPDK_KHH_OrgAccFlag_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_KHH_OrgAccFlag_get(swigCPtr);
      return ret;
    } 
  }

  public int EntrustWayAvl {
    set {
      itpdkPINVOKE.ITPDK_KHH_EntrustWayAvl_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_KHH_EntrustWayAvl_get(swigCPtr);
      return ret;
    } 
  }

  public int ServiceAvl {
    set {
      itpdkPINVOKE.ITPDK_KHH_ServiceAvl_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_KHH_ServiceAvl_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks this wrapper as its owner.
  /// </summary>
  public ITPDK_KHH() : this(itpdkPINVOKE.new_ITPDK_KHH(), true) {
  }

}

}
