/*
 * Wraps a pointer to an unmanaged record with string, integer and char fields. Each property reads
 * or writes that record directly through a thosttraderapiPINVOKE accessor, passing the current
 * handle, so a value set here is seen by any other holder of the same pointer. Instances built by
 * the public constructor own their record and delete it on Dispose or finalization, while ones
 * built from an existing pointer with cMemoryOwn false only borrow it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTraderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTraderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTraderField obj) {
    // A null wrapper maps to a zero handle rather than throwing, so callers can pass a missing
    // record straight through.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTraderField obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its record over; a borrowing one throws instead of giving
      // away memory it does not own.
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

  ~CThostFtdcTraderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already run, so the finalizer is suppressed and will not call Dispose(false)
    // later.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes overlapping Dispose calls, and the zero-handle check makes every call
    // after the first do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTraderField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed record, so this wrapper no longer refers to it
        // after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderField_Password_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallCount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_InstallCount_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTraderField_InstallCount_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The char is passed to and from the accessor as is; this wrapper does not check it against any
  /// set of codes.
  /// </summary>
  public char OrderCancelAlg {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_OrderCancelAlg_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTraderField_OrderCancelAlg_get(swigCPtr);
      return ret;
    } 
  }

  public int TradeInstallCount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_TradeInstallCount_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTraderField_TradeInstallCount_get(swigCPtr);
      return ret;
    } 
  }

  public int MDInstallCount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderField_MDInstallCount_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTraderField_MDInstallCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh record through new_CThostFtdcTraderField and takes ownership of it.
  /// </summary>
  public CThostFtdcTraderField() : this(thosttraderapiPINVOKE.new_CThostFtdcTraderField(), true) {
  }

}

}
