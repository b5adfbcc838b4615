/*
 * Exposes one native header record to managed code through a handle. Each property getter and
 * setter calls pelbelixPINVOKE to read or write the native field directly. The public constructor
 * allocates an owned record, while the internal constructor wraps an existing pointer. Dispose,
 * the finalizer and swigRelease all end in Dispose(bool), which deletes an owned record once and
 * zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDStockHeaderDataField : IDisposable {
  /// <summary>
  /// Zeroed after Dispose or swigRelease, and the accessors below must not be used after that
  /// point. HandleRef keeps this wrapper alive during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record or only forgets it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDStockHeaderDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDStockHeaderDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when obj does not own its record, since ownership it lacks cannot
  /// be passed on. Otherwise it returns the handle and leaves obj empty.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDStockHeaderDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership first makes the following Dispose forget the pointer instead of
      // deleting it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDStockHeaderDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer, because the record is already freed or handed off.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Prevents the finalizer and an explicit Dispose from both deleting the same record.
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeat calls do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDStockHeaderDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Rank, ConUpperLimitNum and BatchNum are plain native ints, and no range check is made before
  /// they are written.
  /// </summary>
  public int Rank { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_Rank_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_Rank_get(swigCPtr);
    } 
  }

  public double UpDownRate { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_UpDownRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_UpDownRate_get(swigCPtr);
    } 
  }

  public int ConUpperLimitNum { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_ConUpperLimitNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_ConUpperLimitNum_get(swigCPtr);
    } 
  }

  public string IndexID1 { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_IndexID1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_IndexID1_get(swigCPtr);
    } 
  }

  public string IndexID2 { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_IndexID2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_IndexID2_get(swigCPtr);
    } 
  }

  public string UpdateTime { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_UpdateTime_get(swigCPtr);
    } 
  }

  public string TradingDay { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_TradingDay_get(swigCPtr);
    } 
  }

  public int BatchNum { set {
      pelbelixPINVOKE.CQCVDStockHeaderDataField_BatchNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockHeaderDataField_BatchNum_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CQCVDStockHeaderDataField() : this(pelbelixPINVOKE.new_CQCVDStockHeaderDataField(), true) {
  }

}

}
