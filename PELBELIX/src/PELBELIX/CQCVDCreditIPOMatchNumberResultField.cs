/*
 * Exposes a native result record for IPO match numbers as a disposable managed object. The record
 * lives in native memory reached through swigCPtr. Each property getter and setter is a direct
 * call into pelbelixPINVOKE, so reads reflect the native field at that moment. Lifetime follows
 * one rule across the constructors, swigRelease, Dispose and the finalizer: the native object is
 * deleted once, and only when swigCMemOwn says this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditIPOMatchNumberResultField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; false means the wrapper only borrows the native record and
  /// never deletes it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether disposal frees it.
  /// </summary>
  internal CQCVDCreditIPOMatchNumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditIPOMatchNumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the memory, since it cannot pass on ownership it lacks;
  /// null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditIPOMatchNumberResultField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the native delete while still zeroing
      // this wrapper's handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditIPOMatchNumberResultField() {
    // Finalizer path, which runs only if Dispose was never called, because Dispose suppresses
    // finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Example: an owning wrapper disposed twice deletes on the first call and sets swigCMemOwn to
    // false and the handle to zero. The second call sees the zero handle and returns.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditIPOMatchNumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_SecurityID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_MarketID_get(swigCPtr);
    } 
  }

  public string MatchNumberID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_MatchNumberID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_MatchNumberID_get(swigCPtr);
    } 
  }

  public string Day {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_Day_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_Day_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_SecurityName_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_SecurityType_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_Volume_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_Price_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amout is a separate native field with its own accessors; the wrapper does not compute it from
  /// Price or Volume.
  /// </summary>
  public double Amout {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_Amout_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_Amout_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_InvestorID_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOMatchNumberResultField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which is freed on Dispose or finalization.
  /// </summary>
  public CQCVDCreditIPOMatchNumberResultField() : this(pelbelixPINVOKE.new_CQCVDCreditIPOMatchNumberResultField(), true) {
  }
}
}
