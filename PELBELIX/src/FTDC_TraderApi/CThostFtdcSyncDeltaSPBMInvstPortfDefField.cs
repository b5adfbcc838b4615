/*
 * Wraps one native struct holding six values behind an IDisposable object that stores just a
 * handle and an ownership flag. Every property forwards to a thosttraderapiPINVOKE getter or
 * setter on that handle. Objects made with the public constructor own their struct. The internal
 * constructor adopts a pointer with ownership chosen by the caller, and swigRelease can later pass
 * that ownership on.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPBMInvstPortfDefField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMInvstPortfDefField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
    // call using the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMInvstPortfDefField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The handle is copied first, then the flag is cleared so that Dispose
  /// zeroes the handle without deleting, and the copy is returned to the new owner. Calling it on a
  /// non-owning wrapper throws ApplicationException, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMInvstPortfDefField obj) {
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
  /// Finalizer path for a wrapper that was never disposed; it reuses Dispose(false), so an owned
  /// struct is still freed.
  /// </summary>
  ~CThostFtdcSyncDeltaSPBMInvstPortfDefField() {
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
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMInvstPortfDefField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int passed unchanged to and from the native field.
  /// </summary>
  public int PortfolioDefID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_PortfolioDefID_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  public CThostFtdcSyncDeltaSPBMInvstPortfDefField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPBMInvstPortfDefField(), true) {
  }

}

}
