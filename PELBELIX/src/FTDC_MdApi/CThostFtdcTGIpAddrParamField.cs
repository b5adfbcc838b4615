/*
 * Gives managed code read and write access to one native TGIpAddrParam record through a disposable
 * wrapper over the pointer in swigCPtr. Every property call crosses into native code through a
 * thostmdapiPINVOKE accessor, so values are never cached in the managed object. The public
 * constructor allocates and owns a new struct, the internal constructor can wrap memory owned
 * elsewhere, and swigCMemOwn decides whether disposal deletes it. swigRelease transfers an owned
 * struct to another holder and leaves this wrapper empty.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTGIpAddrParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTGIpAddrParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTGIpAddrParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTGIpAddrParamField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose only zeroes the handle and the struct
      // survives for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcTGIpAddrParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated Dispose
      // calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcTGIpAddrParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Address is a plain string; no parsing or validation happens on the managed side before it is
  /// stored.
  /// </summary>
  public string Address {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_Address_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_Address_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// DRIdentityID is an int stored apart from the DRIdentityName string below; setting one does not
  /// update the other.
  /// </summary>
  public int DRIdentityID {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  public string DRIdentityName {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_DRIdentityName_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_DRIdentityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// AddrSrvMode and AddrVer are single char codes passed through unchecked.
  /// </summary>
  public char AddrSrvMode {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrSrvMode_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrSrvMode_get(swigCPtr);
      return ret;
    } 
  }

  public char AddrVer {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrVer_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrVer_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// AddrNo is a plain int; nothing here keeps it unique across records.
  /// </summary>
  public int AddrNo {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrNo_get(swigCPtr);
      return ret;
    } 
  }

  public string AddrName {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrName_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_AddrName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IsSM and IsLocalAddr are ints rather than bools, and the setters do not restrict them to 0 or
  /// 1, so any int reaches the native field.
  /// </summary>
  public int IsSM {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_IsSM_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_IsSM_get(swigCPtr);
      return ret;
    } 
  }

  public int IsLocalAddr {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_IsLocalAddr_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_IsLocalAddr_get(swigCPtr);
      return ret;
    } 
  }

  public string Remark {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_Remark_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_Remark_get(swigCPtr);
      return ret;
    } 
  }

  public string Site {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_Site_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_Site_get(swigCPtr);
      return ret;
    } 
  }

  public string NetOperator {
    set {
      thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_NetOperator_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcTGIpAddrParamField_NetOperator_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct with ownership set, so it is deleted on Dispose or
  /// finalization.
  /// </summary>
  public CThostFtdcTGIpAddrParamField() : this(thostmdapiPINVOKE.new_CThostFtdcTGIpAddrParamField(), true) {
  }

}

}
