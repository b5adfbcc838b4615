/*
 * Exposes one native option stock position record to managed code, so its fields can be read and
 * written in place. The object holds only a handle to native memory and a flag saying whether it
 * must free that memory. Every property get or set passes the handle to a matching pelbelixPINVOKE
 * accessor, so no field value is kept on the managed side. Dispose and the finalizer delete the
 * native object only while the flag is set, and swigRelease hands that duty to a caller. After
 * disposal the handle is zero, and the accessors receive a zero pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionStockPositionField : IDisposable {
  /// <summary>
  /// Pointer to the native struct. HandleRef pairs it with this object so the object is not
  /// collected while a P/Invoke call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object must delete the native struct. It is protected, so a derived class sees
  /// the same flag.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. Pass false when the memory is freed elsewhere, so that
  /// Dispose leaves it alone.
  /// </summary>
  internal CQCVDOptionStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives marshalling code the raw handle. A null object maps to a zero pointer instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionStockPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. For an owned object around pointer p, it returns p, clears the
  /// flag and zeroes the stored handle without deleting anything. A second call on the same object
  /// throws, because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionStockPositionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that disposal skips the delete and the returned
      // pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDOptionStockPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read, so the finalizer and an explicit Dispose follow the same
  /// path. The lock serializes disposal, and a second call finds a zero handle and does nothing, so
  /// the delete happens at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionStockPositionField(swigCPtr);
        }
        // The handle is zeroed even when the memory was not owned, so the object stops pointing at
        // memory it never freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes the native field on every access. Setters run no checks in
  /// managed code and pass the value through as given.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char fields hold single-character codes exactly as the native struct stores them.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int values are fetched fresh on each get, so two reads can differ if native code changes the
  /// struct between them.
  /// </summary>
  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int HistoryPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_HistoryPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSPos {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_TodayBSPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_TodayBSPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_TodayBSPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRPos {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_TodayPRPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_TodayPRPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_TodayPRPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionStockPositionField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionStockPositionField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and takes ownership of it, so Dispose or the finalizer must run
  /// to free it.
  /// </summary>
  public CQCVDOptionStockPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionStockPositionField(), true) {
  }

}

}
