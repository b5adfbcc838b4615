/*
 * Wraps a native record with eight fields, mixing string and single-char values. Property
 * accessors pass the stored pointer to pelbelixPINVOKE getters and setters, so the managed object
 * holds no copy of the data. Ownership set at construction decides whether disposing or finalizing
 * deletes the record, and swigRelease transfers that duty elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Either takes over a pointer or only borrows it, depending on cMemoryOwn; nothing is allocated
  /// here.
  /// </summary>
  internal CQCVDOptionQryPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets internal code pass a possibly null wrapper to a native call; null maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For example, releasing an owned wrapper returns its pointer and leaves swigCMemOwn false and
  /// the handle zero. Calling it again on the same wrapper then throws, because it no longer owns
  /// anything.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryPositionField obj) {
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

  ~CQCVDOptionQryPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Only a live handle needs work. Deleting happens only for owned records, while borrowed
      // ones are merely forgotten.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Character fields such as PosiDirection and HedgeFlag pass one char each way; no validation of
  /// the value happens here.
  /// </summary>
  public char PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryPositionField_PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionQryPositionField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryPositionField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a record owned by this wrapper.
  /// </summary>
  public CQCVDOptionQryPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionQryPositionField(), true) {
  }

}

}
