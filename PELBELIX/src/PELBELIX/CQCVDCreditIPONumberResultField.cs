/*
 * Holds one native result record of IPO numbers behind a managed, disposable wrapper. Field access
 * goes straight through pelbelixPINVOKE using the handle in swigCPtr, with no managed copy of any
 * value. The internal constructor, getCPtr and swigRelease let other wrapper code adopt, pass or
 * take over the native pointer. Dispose and the finalizer free that pointer only when swigCMemOwn
 * is set.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditIPONumberResultField : IDisposable {
  /// <summary>
  /// Pointer to the native record; it becomes a zero handle once the wrapper is disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditIPONumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for native calls; a null wrapper becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditIPONumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: it requires swigCMemOwn, returns the live pointer, then disposes this
  /// wrapper without freeing the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditIPONumberResultField obj) {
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

  ~CQCVDCreditIPONumberResultField() {
    Dispose(false);
  }

  /// <summary>
  /// Calling SuppressFinalize after the explicit cleanup stops the finalizer from running
  /// Dispose(false) later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Only a nonzero handle is processed, and the delete also needs ownership. A wrapper built
      // with cMemoryOwn false, or one already released, is just detached.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditIPONumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_SecurityID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_MarketID_get(swigCPtr);
    } 
  }

  public string Day {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_Day_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_Day_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_SecurityName_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_SecurityType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Setting BeginNumberID writes straight to the native field like every other property here;
  /// nothing in the wrapper ties it to Volume.
  /// </summary>
  public string BeginNumberID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_BeginNumberID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_BeginNumberID_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_Volume_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_InvestorID_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPONumberResultField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPONumberResultField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Public construction allocates the native record and marks it owned, so disposing it releases
  /// native memory without waiting for the finalizer.
  /// </summary>
  public CQCVDCreditIPONumberResultField() : this(pelbelixPINVOKE.new_CQCVDCreditIPONumberResultField(), true) {
  }
}
}
