/*
 * Exposes a native record to managed code through a pointer-holding wrapper whose properties
 * forward each read and write to pelbelixPINVOKE accessor functions. The wrapper's lifetime and
 * the native record's lifetime are tied by the ownership flag: the public constructor allocates
 * and owns a record, the internal constructor may wrap one owned elsewhere, and Dispose or the
 * finalizer frees the record only while the flag is set. swigRelease lets native-side code take
 * over a record by clearing the flag and dropping the handle here.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDEquityStructureDataField : IDisposable {
  /// <summary>
  /// Holds the native address together with this object so the wrapper stays reachable during each
  /// native call; set to a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record; false means another owner frees it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDEquityStructureDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDEquityStructureDataField obj) {
    // Passing null yields a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDEquityStructureDataField obj) {
    if (obj != null) {
      // Throws rather than hand over memory this wrapper never owned.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With the flag already false, the Dispose call only detaches this wrapper, so the native
      // record outlives it and belongs to whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDEquityStructureDataField() {
    // Runs only when Dispose was not called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a second call does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEquityStructureDataField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was deleted, detaching the wrapper in
        // both cases.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, this reads and writes the native record directly on each access.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_TradingDay_get(swigCPtr);
    } 
  }

  public double TotalShareToday {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_TotalShareToday_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_TotalShareToday_get(swigCPtr);
    } 
  }

  public double FloatShareToday {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_FloatShareToday_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_FloatShareToday_get(swigCPtr);
    } 
  }

  public double HolderTotalNum {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_HolderTotalNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_HolderTotalNum_get(swigCPtr);
    } 
  }

  public string AnnouncementDate {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_AnnouncementDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_AnnouncementDate_get(swigCPtr);
    } 
  }

  public string HolderEndDate {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_HolderEndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_HolderEndDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDEquityStructureDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDEquityStructureDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record through pelbelixPINVOKE and marks it as owned, so disposing this
  /// wrapper frees it.
  /// </summary>
  public CQCVDEquityStructureDataField() : this(pelbelixPINVOKE.new_CQCVDEquityStructureDataField(), true) {
  }

}

}
