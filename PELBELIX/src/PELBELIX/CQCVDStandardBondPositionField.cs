/*
 * Follows the same ownership and disposal pattern as the other record wrappers: a HandleRef to a
 * native record, a swigCMemOwn flag that decides whether Dispose deletes it, and properties that
 * call into pelbelixPINVOKE on every access. Fields of mixed types (string identifiers, char
 * ExchangeID and MarketID, double position amounts) pass straight through. A read therefore
 * returns whatever the native record holds at that moment, including changes made by native code
 * after this wrapper was created.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDStandardBondPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDStandardBondPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing this record into native calls, and does not transfer
  /// ownership. A null argument maps to a zero handle, so the native side receives a null pointer
  /// rather than this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDStandardBondPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDStandardBondPositionField obj) {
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

  ~CQCVDStandardBondPositionField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize comes after Dispose(true), so an already released record does not make
  /// another, redundant pass through the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an instance that is already disposed or released. For a borrowed
      // pointer (swigCMemOwn false), only the managed handle is cleared and the native record is
      // left to its owner.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDStandardBondPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each double property, like this one, is fetched by a separate native call. Code that reads
  /// AvailablePosition, AvailablePosFrozen and TotalPosition together gets values from three
  /// distinct reads rather than from one snapshot.
  /// </summary>
  public double AvailablePosition {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_AvailablePosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_AvailablePosition_get(swigCPtr);
    } 
  }

  public double AvailablePosFrozen {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_AvailablePosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_AvailablePosFrozen_get(swigCPtr);
    } 
  }

  public double TotalPosition {
    set {
      pelbelixPINVOKE.CQCVDStandardBondPositionField_TotalPosition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStandardBondPositionField_TotalPosition_get(swigCPtr);
    } 
  }

  public CQCVDStandardBondPositionField() : this(pelbelixPINVOKE.new_CQCVDStandardBondPositionField(), true) {
  }

} 

}
