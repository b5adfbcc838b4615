/*
 * Wraps a native record of broker, peer address, net mask, identity number and local address
 * fields. Each property getter and setter calls the matching native accessor, so values live only
 * in native memory. The wrapper deletes the record on Dispose or finalization only when it owns
 * it. After disposal or release its handle is zero.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcLocalAddrConfigField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether disposal deletes the native record; false for wrappers around memory owned
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcLocalAddrConfigField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcLocalAddrConfigField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcLocalAddrConfigField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // With ownership cleared, this Dispose only zeroes swigCPtr, and the pointer saved
      // beforehand is returned.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcLocalAddrConfigField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an already disposed or released wrapper, so repeated calls skip
      // everything.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag was cleared on the line before, so even a reentrant call cannot reach this
          // delete twice.
          thostmdapiPINVOKE.delete_CThostFtdcLocalAddrConfigField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_BrokerID_get(swigCPtr);
    } 
  }

  public string PeerAddr {
    set {
      thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_PeerAddr_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_PeerAddr_get(swigCPtr);
    } 
  }

  public string NetMask {
    set {
      thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_NetMask_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_NetMask_get(swigCPtr);
    } 
  }

  public int DRIdentityID {
    set {
      thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_DRIdentityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A read builds a string from the native field each time, and a write passes the value to the
  /// native setter.
  /// </summary>
  public string LocalAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_LocalAddress_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcLocalAddrConfigField_LocalAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership (true) of it.
  /// </summary>
  public CThostFtdcLocalAddrConfigField() : this(thostmdapiPINVOKE.new_CThostFtdcLocalAddrConfigField(), true) {
  }

}

}
