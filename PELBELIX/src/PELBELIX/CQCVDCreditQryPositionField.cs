/*
 * Wraps a native record of investor, security, exchange, market, shareholder and business-unit
 * fields. Properties hold no data themselves: each get or set calls pelbelixPINVOKE with the
 * current handle. Ownership decides whether Dispose or the finalizer deletes the record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDCreditQryPositionField : IDisposable {
  /// <summary>
  /// Native address; HandleRef keeps this wrapper alive during calls that receive it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the given pointer; cMemoryOwn decides whether this wrapper will free it.
  /// </summary>
  internal CQCVDCreditQryPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null input gives a zero handle; otherwise ownership must be held, or ApplicationException is
  /// thrown before anything changes.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryPositionField obj) {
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

  ~CQCVDCreditQryPositionField() {
    // Passes false; the native record is still deleted if it is owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skips all work once the handle is zero, so repeated Dispose calls have no further effect.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExchangeID and MarketID are single char codes.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record that this wrapper owns and deletes.
  /// </summary>
  public CQCVDCreditQryPositionField() : this(pelbelixPINVOKE.new_CQCVDCreditQryPositionField(), true) {
  }

}

}
