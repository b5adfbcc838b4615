/*
 * Wraps a native structure holding one address-parameter record and exposes its fields as
 * properties that read and write native memory through thosttraderapiPINVOKE accessors. An
 * instance either allocates its own native struct through the public constructor or wraps an
 * existing pointer with an ownership flag. Dispose or the finalizer deletes the native struct only
 * when the wrapper owns it, while swigRelease hands that ownership to the caller without deleting.
 * After Dispose or swigRelease the handle is zero, so later property calls pass a null pointer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTGIpAddrParamField : IDisposable {
  /// <summary>
  /// Handle to the native struct; HandleRef keeps this wrapper reachable while a native call that
  /// uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native struct; it is cleared before any
  /// delete, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false, disposing this wrapper leaves the native
  /// struct alive.
  /// </summary>
  internal CThostFtdcTGIpAddrParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTGIpAddrParamField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // this line throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership. For an owned object the flag goes from true to false, so Dispose finds a
  /// nonzero handle but no ownership, skips the delete and zeroes the handle. The old handle, still
  /// pointing at the live struct, is returned.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTGIpAddrParamField obj) {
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
  /// Frees owned native memory when the wrapper was never disposed.
  /// </summary>
  ~CThostFtdcTGIpAddrParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native struct has already been deleted or disowned, so the finalizer need not run.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Keeps the handle check, the delete and the handle reset together when Dispose is called more
    // than once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTGIpAddrParamField(swigCPtr);
        }
        // Zeroing the handle, whether or not it was owned, turns any later Dispose into a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property forwards the handle to a native getter or setter, so the values are stored in
  /// the native struct rather than in this object.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string Address {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_Address_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_Address_get(swigCPtr);
      return ret;
    } 
  }

  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  public string DRIdentityName {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_DRIdentityName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_DRIdentityName_get(swigCPtr);
      return ret;
    } 
  }

  public char AddrSrvMode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrSrvMode_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrSrvMode_get(swigCPtr);
      return ret;
    } 
  }

  public char AddrVer {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrVer_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrVer_get(swigCPtr);
      return ret;
    } 
  }

  public int AddrNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrNo_get(swigCPtr);
      return ret;
    } 
  }

  public string AddrName {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrName_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSM {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_IsSM_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_IsSM_get(swigCPtr);
      return ret;
    } 
  }

  public int IsLocalAddr {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_IsLocalAddr_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_IsLocalAddr_get(swigCPtr);
      return ret;
    } 
  }

  public string Remark {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_Remark_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_Remark_get(swigCPtr);
      return ret;
    } 
  }

  public string Site {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_Site_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_Site_get(swigCPtr);
      return ret;
    } 
  }

  public string NetOperator {
    set {
      thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_NetOperator_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTGIpAddrParamField_NetOperator_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and marks it owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public CThostFtdcTGIpAddrParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcTGIpAddrParamField(), true) {
  }

}

}
