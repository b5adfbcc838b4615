/*
 * Wraps a native IP-address parameter record so managed code can read and write its fields. Each
 * property forwards to a thosttraderapiPINVOKE getter or setter, passing the pointer held in
 * swigCPtr. Instances come from one of two constructors. The public one allocates a native object
 * and owns it, while the internal one wraps an existing pointer with the ownership flag it is
 * given. swigCMemOwn decides whether Dispose or the finalizer deletes the native object, and
 * swigRelease hands that duty to the caller.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcIpAddrParamField : IDisposable {
  /// <summary>
  /// Pointer to the native record; the HandleRef also keeps this wrapper from being collected while
  /// a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion and by
  /// swigRelease, so this wrapper deletes it at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything; pass cMemoryOwn false when
  /// someone else frees the object, since an owning wrapper deletes it on disposal.
  /// </summary>
  internal CThostFtdcIpAddrParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcIpAddrParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes
  /// the handle and the saved HandleRef still carries the live pointer. Throws if this wrapper did
  /// not own the memory; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcIpAddrParamField obj) {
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

  ~CThostFtdcIpAddrParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs the same way whether reached from Dispose or from the finalizer; the lock and the
  /// zero-handle check make a second call do nothing, and only an owning wrapper deletes the native
  /// object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcIpAddrParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string Address {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_Address_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_Address_get(swigCPtr);
      return ret;
    } 
  }

  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  public string DRIdentityName {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_DRIdentityName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_DRIdentityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The char is passed straight through to the native field, with no check on its value here.
  /// </summary>
  public char AddrSrvMode {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_AddrSrvMode_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_AddrSrvMode_get(swigCPtr);
      return ret;
    } 
  }

  public char AddrVer {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_AddrVer_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_AddrVer_get(swigCPtr);
      return ret;
    } 
  }

  public int AddrNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_AddrNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_AddrNo_get(swigCPtr);
      return ret;
    } 
  }

  public string AddrName {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_AddrName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_AddrName_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSM {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_IsSM_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_IsSM_get(swigCPtr);
      return ret;
    } 
  }

  public int IsLocalAddr {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_IsLocalAddr_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_IsLocalAddr_get(swigCPtr);
      return ret;
    } 
  }

  public string Remark {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_Remark_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_Remark_get(swigCPtr);
      return ret;
    } 
  }

  public string Site {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_Site_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_Site_get(swigCPtr);
      return ret;
    } 
  }

  public string NetOperator {
    set {
      thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_NetOperator_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcIpAddrParamField_NetOperator_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so disposing this wrapper deletes it.
  /// </summary>
  public CThostFtdcIpAddrParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcIpAddrParamField(), true) {
  }

}

}
