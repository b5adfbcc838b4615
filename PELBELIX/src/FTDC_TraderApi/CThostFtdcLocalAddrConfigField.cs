/*
 * Wraps a native local-address configuration record and exposes its fields as properties. Each
 * property calls a thosttraderapiPINVOKE getter or setter with the pointer held in swigCPtr. The
 * wrapper keeps no field other than that pointer and the ownership flag, so every value lives only
 * in native memory. When the public constructor created the object, swigCMemOwn ties the native
 * object's lifetime to this wrapper, and swigRelease moves that duty elsewhere.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcLocalAddrConfigField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcLocalAddrConfigField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcLocalAddrConfigField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the memory. Otherwise it clears ownership, disposes so that
  /// only the handle is zeroed, and returns the original pointer for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcLocalAddrConfigField obj) {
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

  ~CThostFtdcLocalAddrConfigField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two threads from both passing the zero check and deleting the native object
  /// twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcLocalAddrConfigField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string PeerAddr {
    set {
      thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_PeerAddr_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_PeerAddr_get(swigCPtr);
      return ret;
    } 
  }

  public string NetMask {
    set {
      thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_NetMask_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_NetMask_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The int is written to and read from native memory as is, with no range check in this wrapper.
  /// </summary>
  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  public string LocalAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_LocalAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcLocalAddrConfigField_LocalAddress_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcLocalAddrConfigField() : this(thosttraderapiPINVOKE.new_CThostFtdcLocalAddrConfigField(), true) {
  }

}

}
