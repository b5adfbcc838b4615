/*
 * Wraps a native record of twelve fields, nine strings, two chars and one int, whose properties
 * read and write the native memory through pelbelixPINVOKE on every access. The wrapper holds only
 * the handle and an ownership flag; those two decide whether Dispose deletes the record. Objects
 * made with the public constructor own their record, while ones built from an existing pointer
 * follow the flag given to them. After Dispose or swigRelease the handle is zero, and getCPtr
 * returns that zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryStockDisposalField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a derived wrapper can read or change whether the native record is deleted on
  /// disposal.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag before wrapping the pointer; cPtr is taken as given, with no check
  /// for zero.
  /// </summary>
  internal CQCVDOptionQryStockDisposalField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryStockDisposalField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters here: the handle is copied before Dispose zeroes it, and the flag is cleared
  /// before Dispose so the record survives for the caller who receives ptr.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryStockDisposalField obj) {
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

  ~CQCVDOptionQryStockDisposalField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposal stops the finalizer from running Dispose(false) again
  /// on an object already released.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance means a finalizer and an explicit Dispose cannot both pass the
    // zero-handle check and delete the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryStockDisposalField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_ShareholderID_get(swigCPtr);
    } 
  }

  public string StockDisposalSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_StockDisposalSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_StockDisposalSysID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Held as a string, so the wrapper does no parsing and no check that it comes before
  /// InsertTimeEnd.
  /// </summary>
  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new record through new_CQCVDOptionQryStockDisposalField; pair this
  /// constructor with Dispose or a using block to free it promptly.
  /// </summary>
  public CQCVDOptionQryStockDisposalField() : this(pelbelixPINVOKE.new_CQCVDOptionQryStockDisposalField(), true) {
  }

}

}
