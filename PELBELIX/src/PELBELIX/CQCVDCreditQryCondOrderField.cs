/*
 * Exposes a native record as properties: investor, security, shareholder and business-unit
 * identifiers, an exchange code, a conditional-order number, a start/end insert-time pair and a
 * spare string/int pair. Getters and setters forward to native accessors through the stored
 * handle, so the native record holds the only copy of each value. Ownership of that record decides
 * whether Dispose deletes it. The public constructor always owns; the internal one owns only when
 * told to.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditQryCondOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn decides whether Dispose later deletes it.
  /// </summary>
  internal CQCVDCreditQryCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Detaches an owned record and returns its handle to the caller; after this the wrapper holds a
  /// zero handle and will never delete the record. A borrowed wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryCondOrderField obj) {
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

  ~CQCVDCreditQryCondOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that two Dispose calls cannot both see the non-zero handle. Clearing the flag before
  /// the delete, and then zeroing the handle, makes any later call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryCondOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Int identifier stored natively; zero or negative values pass through unchecked.
  /// </summary>
  public int CondOrderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InsertTimeStart and InsertTimeEnd are separate strings. This wrapper does not check their
  /// format or that start precedes end.
  /// </summary>
  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_SInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Spare int slot kept in the native record, with no meaning given here.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public CQCVDCreditQryCondOrderField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCondOrderField(), true) {
  }

}

}
