/*
 * Wraps one native record of IPO listing details so managed code can create it, read and write its
 * fields, and free it. Every property forwards to a pelbelixPINVOKE accessor with the handle in
 * swigCPtr, so no field value is cached on the managed side. Ownership of the native memory is
 * tracked by swigCMemOwn. Dispose, the finalizer and swigRelease all consult it, and only an
 * owning wrapper ever calls the native delete. Once the wrapper is disposed or released, the
 * handle is zero and stays zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditIPOInfoField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete or on
  /// release, so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditIPOInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls; a null object maps to a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditIPOInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The returned HandleRef still carries the pointer, but
  /// this wrapper gives up ownership and is disposed without deleting, so its own handle becomes
  /// zero.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditIPOInfoField obj) {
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

  ~CQCVDCreditIPOInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps an explicit Dispose and the finalizer from both reaching the
    // delete; the zero-handle check turns every later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditIPOInfoField(swigCPtr);
        }
        // Zeroed even when the memory was not owned, so a borrowed wrapper (cMemoryOwn false) is
        // detached without freeing anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor passes swigCPtr as it stands; there is no disposed check here, so after Dispose
  /// the zero handle goes straight to the native call.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_MarketID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_SecurityType_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_Price_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_CurrencyID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_SecurityName_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_UnderlyingSecurityName_get(swigCPtr);
    } 
  }

  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_MinVolume_get(swigCPtr);
    } 
  }

  public int MaxVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_MaxVolume_get(swigCPtr);
    } 
  }

  public int VolumeUnit {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_VolumeUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_VolumeUnit_get(swigCPtr);
    } 
  }

  public char IssueMode {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_IssueMode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_IssueMode_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOInfoField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will free it.
  /// </summary>
  public CQCVDCreditIPOInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditIPOInfoField(), true) {
  }
}
}
