/*
 * Wraps a native record of four strings and an int, letting managed code fill or read it field by
 * field through thostmdapiPINVOKE. Ownership follows the swigCMemOwn flag. Objects made with new
 * own their record and delete it on Dispose or finalization. Objects built from an existing
 * pointer delete it only if told they own it. swigRelease transfers ownership out and leaves this
 * wrapper with a zero handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTraderAssignField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTraderAssignField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTraderAssignField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTraderAssignField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose zeroes the handle without deleting the
      // record that the returned pointer still refers to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcTraderAssignField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After Dispose(true) the handle is zero, so a later finalizer run would only repeat a no-op,
    // and suppressing it skips that work.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcTraderAssignField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcTraderAssignField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcTraderAssignField_BrokerID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcTraderAssignField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcTraderAssignField_ExchangeID_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      thostmdapiPINVOKE.CThostFtdcTraderAssignField_TraderID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcTraderAssignField_TraderID_get(swigCPtr);
    } 
  }

  public string ParticipantID {
    set {
      thostmdapiPINVOKE.CThostFtdcTraderAssignField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcTraderAssignField_ParticipantID_get(swigCPtr);
    } 
  }

  public int DRIdentityID {
    // Each set crosses into native code at once, with no batching or validation on the managed
    // side.
    set {
      thostmdapiPINVOKE.CThostFtdcTraderAssignField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcTraderAssignField_DRIdentityID_get(swigCPtr);
    } 
  }

  public CThostFtdcTraderAssignField() : this(thostmdapiPINVOKE.new_CThostFtdcTraderAssignField(), true) {
  }

}

}
