/*
 * Wraps a native record that describes a broker's address entry with string, int and char fields.
 * Each property reads or writes the native field through a thostmdapiPINVOKE call at the moment of
 * access. The wrapper itself stores only the pointer and an ownership flag. Records made by the
 * public constructor are owned and deleted on Dispose or by the finalizer. A wrapped pointer is
 * deleted only if the internal constructor was told the wrapper owns it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcIpAddrParamField : IDisposable {
  /// <summary>
  /// Paired with this wrapper in a HandleRef so the wrapper cannot be collected while a native
  /// accessor is running; it is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcIpAddrParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Stores the pointer as given without allocating; ownership comes entirely from cMemoryOwn.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcIpAddrParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcIpAddrParamField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose means the record survives and the returned pointer stays
      // valid for its new owner.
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
    // The record has already been dealt with, so the finalizer is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus the zero-handle check make Dispose idempotent: only the first call can reach
    // the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcIpAddrParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_BrokerID_get(swigCPtr);
    } 
  }

  public string Address {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_Address_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_Address_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A plain int stored in the native record; it is passed through unchanged in both directions.
  /// </summary>
  public int DRIdentityID {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_DRIdentityID_get(swigCPtr);
    } 
  }

  public string DRIdentityName {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_DRIdentityName_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_DRIdentityName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Exchanged with the native record as a single char on each get and set.
  /// </summary>
  public char AddrSrvMode {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_AddrSrvMode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_AddrSrvMode_get(swigCPtr);
    } 
  }

  public char AddrVer {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_AddrVer_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_AddrVer_get(swigCPtr);
    } 
  }

  public int AddrNo {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_AddrNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_AddrNo_get(swigCPtr);
    } 
  }

  public string AddrName {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_AddrName_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_AddrName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Typed as int rather than bool, so whatever integer the native record holds is returned as is.
  /// </summary>
  public int IsSM {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_IsSM_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_IsSM_get(swigCPtr);
    } 
  }

  public int IsLocalAddr {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_IsLocalAddr_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_IsLocalAddr_get(swigCPtr);
    } 
  }

  public string Remark {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_Remark_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_Remark_get(swigCPtr);
    } 
  }

  public string Site {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_Site_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_Site_get(swigCPtr);
    } 
  }

  public string NetOperator {
    set {
      thostmdapiPINVOKE.CThostFtdcIpAddrParamField_NetOperator_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcIpAddrParamField_NetOperator_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so this wrapper frees it.
  /// </summary>
  public CThostFtdcIpAddrParamField() : this(thostmdapiPINVOKE.new_CThostFtdcIpAddrParamField(), true) {
  }

}

}
