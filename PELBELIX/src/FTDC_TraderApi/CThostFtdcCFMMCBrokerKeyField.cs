/*
 * Wraps one native broker-key record in a disposable managed object. swigCPtr holds the native
 * address and swigCMemOwn says whether this object must free it. The public constructor allocates
 * a record and owns it, while the internal one adopts an existing pointer with whatever ownership
 * the caller chooses. Each property reads or writes a single field through thosttraderapiPINVOKE
 * on every access and keeps no managed copy. Dispose, the finalizer and swigRelease all leave
 * swigCPtr zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcCFMMCBrokerKeyField : IDisposable {
  /// <summary>
  /// HandleRef ties the native address to this wrapper, so the wrapper cannot be collected and
  /// finalized while a P/Invoke call using the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCFMMCBrokerKeyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCFMMCBrokerKeyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Clearing swigCMemOwn before Dispose makes Dispose zero the
  /// handle without deleting the record, so the returned pointer stays live. A wrapper that owns
  /// nothing throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcCFMMCBrokerKeyField obj) {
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

  ~CThostFtdcCFMMCBrokerKeyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Dispose(true) and the finalizer share this body, and the zero-handle check turns any later
    // call into a no-op, so the record is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCFMMCBrokerKeyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_BrokerID_get(swigCPtr);
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_ParticipantID_get(swigCPtr);
    } 
  }

  public string CreateDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_CreateDate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_CreateDate_get(swigCPtr);
    } 
  }

  public string CreateTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_CreateTime_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_CreateTime_get(swigCPtr);
    } 
  }

  public int KeyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_KeyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_KeyID_get(swigCPtr);
    } 
  }

  public string CurrentKey {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_CurrentKey_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_CurrentKey_get(swigCPtr);
    } 
  }

  public char KeyKind {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_KeyKind_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcCFMMCBrokerKeyField_KeyKind_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose or the finalizer will delete the new
  /// record.
  /// </summary>
  public CThostFtdcCFMMCBrokerKeyField() : this(thosttraderapiPINVOKE.new_CThostFtdcCFMMCBrokerKeyField(), true) {
  }

}

}
