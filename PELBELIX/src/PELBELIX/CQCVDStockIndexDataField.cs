/*
 * Wraps one native index-data record so managed code can read and write its fields through
 * pelbelixPINVOKE. Every property access crosses into native code, and no value is cached in the
 * wrapper. The public constructor allocates a record that this object owns; the internal
 * constructor wraps a pointer obtained elsewhere, with ownership set by the caller. The record's
 * lifetime is settled in Dispose(bool), reached from Dispose, the finalizer or swigRelease, which
 * deletes an owned record once and then zeroes the handle, so the properties must not be touched
 * afterwards.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDStockIndexDataField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a native accessor is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the native record belongs to someone else and is never deleted here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given; a wrapper built with cMemoryOwn = false leaves the record alive
  /// after Dispose.
  /// </summary>
  internal CQCVDStockIndexDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
  /// the wrapper throwing. Ownership is unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDStockIndexDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to a new owner: obj must own it or ApplicationException is thrown. obj
  /// ends up disposed with a zero handle, and the returned handle is the caller's to free.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDStockIndexDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose is what keeps the returned record from being deleted.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees an owned record only if Dispose was not called first.
  /// </summary>
  ~CQCVDStockIndexDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper so concurrent Dispose and finalizer runs cannot both reach the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Set false ahead of the delete, so the native record is freed at most once.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDStockIndexDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_SecurityID_get(swigCPtr);
    } 
  }

  public double PreClosePrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_PreClosePrice_get(swigCPtr);
    } 
  }

  public double OpenPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_OpenPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume is a long here, while the other quotation records in this namespace store it as a
  /// double.
  /// </summary>
  public long Volume { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_Volume_get(swigCPtr);
    } 
  }

  public double Turnover { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_Turnover_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each price property is its own native double field; setting one does not touch any other on
  /// this side.
  /// </summary>
  public double LastPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_LastPrice_get(swigCPtr);
    } 
  }

  public double HighestPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_HighestPrice_get(swigCPtr);
    } 
  }

  public double LowestPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_LowestPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// UpdateTime and TradingDay are marshalled as strings on every access, with no format check in
  /// the wrapper.
  /// </summary>
  public string UpdateTime { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_UpdateTime_get(swigCPtr);
    } 
  }

  public double ClosePrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_ClosePrice_get(swigCPtr);
    } 
  }

  public double LXOpenPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_LXOpenPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_LXOpenPrice_get(swigCPtr);
    } 
  }

  public double LXLastPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_LXLastPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_LXLastPrice_get(swigCPtr);
    } 
  }

  public double LXHighestPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_LXHighestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_LXHighestPrice_get(swigCPtr);
    } 
  }

  public double LXLowestPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_LXLowestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_LXLowestPrice_get(swigCPtr);
    } 
  }

  public double LXClosePrice { set {
      pelbelixPINVOKE.CQCVDStockIndexDataField_LXClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexDataField_LXClosePrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record and takes ownership of it.
  /// </summary>
  public CQCVDStockIndexDataField() : this(pelbelixPINVOKE.new_CQCVDStockIndexDataField(), true) {
  }

}

}
