/*
 * Wraps a native record of trading-day, exchange, security, price and volume fields in a
 * disposable .NET object, and each property reads or writes one native field through
 * pelbelixPINVOKE. The public constructor allocates a new native record and owns it. The internal
 * constructor wraps an existing pointer, which may be owned or borrowed. Dispose, the finalizer
 * and swigRelease all end in Dispose(bool), which deletes the record only while this wrapper owns
 * it and then clears the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRationalInfoField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a native call
  /// that takes the HandleRef is running. It is reset to a zero handle once the wrapper is disposed
  /// or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before any delete or
  /// release, so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, freeing is left to the record's real
  /// owner, and Dispose only clears the handle.
  /// </summary>
  internal CQCVDRationalInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle of obj, and maps a null wrapper to a zero pointer instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDRationalInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. The flag is cleared before Dispose, so
  /// Dispose zeroes the handle without deleting, and the saved handle is returned. Throws for a
  /// borrowed wrapper because there is nothing to hand over. After the call this wrapper holds a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRationalInfoField obj) {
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
  /// Runs only if Dispose was never called, so an owned record is still freed when the wrapper is
  /// collected.
  /// </summary>
  ~CQCVDRationalInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is skipped after an explicit Dispose because Dispose(bool) has already done the
    // work.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and a concurrent call from both seeing a non-zero handle
    // and deleting twice. A second call finds a zero handle and does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRationalInfoField(swigCPtr);
        }
        // Cleared whether or not the record was owned, so later property calls pass a zero pointer
        // rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property forwards straight to the native field on every get or set, and nothing is cached
  /// on the managed side.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_Price_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_MarketID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_SecurityType_get(swigCPtr);
    } 
  }

  public int MaxVolume {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_MaxVolume_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_SecurityName_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityName {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_UnderlyingSecurityName_get(swigCPtr);
    } 
  }

  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_MinVolume_get(swigCPtr);
    } 
  }

  public int VolumeUnit {
    set {
      pelbelixPINVOKE.CQCVDRationalInfoField_VolumeUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRationalInfoField_VolumeUnit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so the record is deleted on Dispose or
  /// finalization.
  /// </summary>
  public CQCVDRationalInfoField() : this(pelbelixPINVOKE.new_CQCVDRationalInfoField(), true) {
  }

}

}
