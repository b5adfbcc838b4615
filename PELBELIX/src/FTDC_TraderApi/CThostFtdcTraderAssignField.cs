/*
 * Holds a pointer to an unmanaged record and exposes its four string fields and one integer field
 * as properties. Each getter and setter hands the pointer to a matching thosttraderapiPINVOKE
 * accessor, so values live only in the unmanaged record and nothing is cached here. Whether
 * Dispose or the finalizer frees that record depends on the ownership flag, and swigRelease gives
 * the pointer to a caller while leaving this wrapper with a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTraderAssignField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the record itself; the public constructor sets it, and
  /// release or disposal clears it.
  /// </summary>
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
      // Clearing ownership first makes the Dispose call below zero the handle without deleting, so
      // the returned pointer stays valid for its new owner.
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
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that a later Dispose finds nothing owned and cannot
          // free the record a second time.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTraderAssignField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderAssignField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderAssignField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderAssignField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderAssignField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderAssignField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderAssignField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderAssignField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderAssignField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderAssignField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTraderAssignField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new record through new_CThostFtdcTraderAssignField and owns it, so disposal or
  /// finalization deletes it.
  /// </summary>
  public CThostFtdcTraderAssignField() : this(thosttraderapiPINVOKE.new_CThostFtdcTraderAssignField(), true) {
  }

}

}
