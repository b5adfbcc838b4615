/*
 * Holds a native record of client system details behind a HandleRef. Each property forwards a get
 * or set of one field to thosttraderapiPINVOKE. Ownership follows swigCMemOwn. An owned record
 * comes from the public constructor or from the internal one with cMemoryOwn true. Such a record
 * is passed to the delete call once, on Dispose or finalization. A borrowed pointer is only
 * zeroed. swigRelease clears ownership and empties the wrapper, so the returned pointer becomes
 * the caller's to manage.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcUserSystemInfoField : IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose or swigRelease. Property calls made after that receive the
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcUserSystemInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null input maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcUserSystemInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a wrapper that does not own its record. Otherwise it disposes
  /// without deleting and returns the pointer captured beforehand.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcUserSystemInfoField obj) {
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

  ~CThostFtdcUserSystemInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance. The zero-handle check turns repeated disposal into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcUserSystemInfoField(swigCPtr);
        }
        // Cleared even for a borrowed record, which ends the wrapper's use of the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int stored separately from ClientSystemInfo. The setters do not tie the two together, so a
  /// caller must set each one.
  /// </summary>
  public int ClientSystemInfoLen {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientSystemInfoLen_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientSystemInfoLen_get(swigCPtr);
    } 
  }

  public string ClientSystemInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientSystemInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientSystemInfo_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_reserve1_get(swigCPtr);
    } 
  }

  public int ClientIPPort {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientIPPort_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientIPPort_get(swigCPtr);
    } 
  }

  public string ClientLoginTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientLoginTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientLoginTime_get(swigCPtr);
    } 
  }

  public string ClientAppID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientAppID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientAppID_get(swigCPtr);
    } 
  }

  public string ClientPublicIP {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientPublicIP_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientPublicIP_get(swigCPtr);
    } 
  }

  public string ClientLoginRemark {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientLoginRemark_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserSystemInfoField_ClientLoginRemark_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new native record is owned, so it is deleted when this wrapper is disposed or finalized.
  /// </summary>
  public CThostFtdcUserSystemInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcUserSystemInfoField(), true) {
  }

}

}
