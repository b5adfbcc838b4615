/*
 * Wraps one native record holding exchange, security, price, volume and trading-day fields. Each
 * field is a property whose getter and setter call straight into pelbelixPINVOKE with the held
 * handle. The public constructor creates a fresh native record that this wrapper owns, while the
 * internal constructor wraps a pointer handed in by other wrapper code, with or without ownership.
 * getCPtr lends the handle to native calls, swigRelease gives ownership away, and Dispose or the
 * finalizer deletes the record only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDIPOInfoField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef keeps this wrapper reachable for the length of each
  /// native call that receives it, so the finalizer cannot run mid-call. It becomes a zero handle
  /// after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record. It is cleared before
  /// any delete or hand-off, so one wrapper passes its record to the delete call at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer as given. With cMemoryOwn false the native record is left alone, and
  /// Dispose only forgets the pointer.
  /// </summary>
  internal CQCVDIPOInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to a native
  /// call. Ownership is not changed.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDIPOInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The flag is cleared first, so the Dispose call below zeroes
  /// the handle without deleting, and the saved handle is returned. For example, a wrapper from the
  /// public constructor yields its pointer once; a second call on it, or a call on a non-owning
  /// wrapper, throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIPOInfoField obj) {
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

  /// <summary>
  /// Runs only for wrappers never disposed, and deletes an owned record from the finalizer thread.
  /// </summary>
  ~CQCVDIPOInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record has already been dealt with, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a repeated Dispose
      // call does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIPOInfoField(swigCPtr);
        }
        // The handle is dropped for owning and non-owning wrappers alike, so later property access
        // no longer reaches the old record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property read or write is a separate native call on the current handle. Nothing is
  /// cached on the managed side.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_MarketID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_SecurityType_get(swigCPtr);
    } 
  }

  public int MaxVolume {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_MaxVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MinPrice, MaxPrice, MinVolume, MaxVolume and VolumeUnit are written independently. Nothing
  /// here checks that minimums stay below maximums or that volumes are multiples of the unit.
  /// </summary>
  public double MinPrice {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_MinPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_MinPrice_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_CurrencyID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_SecurityName_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityName {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_UnderlyingSecurityName_get(swigCPtr);
    } 
  }

  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_MinVolume_get(swigCPtr);
    } 
  }

  public int VolumeUnit {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_VolumeUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_VolumeUnit_get(swigCPtr);
    } 
  }

  public char IssueMode {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_IssueMode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_IssueMode_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_TradingDay_get(swigCPtr);
    } 
  }

  public double MaxPrice {
    set {
      pelbelixPINVOKE.CQCVDIPOInfoField_MaxPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOInfoField_MaxPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record through pelbelixPINVOKE and takes ownership. Dispose or
  /// swigRelease must be called for the record to be handed to the delete call.
  /// </summary>
  public CQCVDIPOInfoField() : this(pelbelixPINVOKE.new_CQCVDIPOInfoField(), true) {
  }

}

}
