/*
 * Holds a native exchange-rate record through swigCPtr and exposes two currency strings and three
 * rates. Each property getter and setter calls pelbelixPINVOKE every time it is used. Lifetime
 * runs one way: construct it as owning or borrowing, use the properties, then call Dispose or
 * leave it to the finalizer. Both paths reach Dispose(bool), which deletes the record only when
 * swigCMemOwn is set and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSZSEImcExchangeRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDSZSEImcExchangeRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSZSEImcExchangeRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDSZSEImcExchangeRateField obj) {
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

  ~CQCVDSZSEImcExchangeRateField() {
    // Dispose(bool) never reads its disposing argument, so finalization releases the record
    // exactly as an explicit Dispose does.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record is released the finalizer has nothing left to do, so the object is taken off
    // the finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose or swigRelease calls on the same instance, so only
    // one of them can see the owned, non-zero state.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSZSEImcExchangeRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string FromCurrency {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_FromCurrency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_FromCurrency_get(swigCPtr);
    } 
  }

  public string ToCurrency {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_ToCurrency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_ToCurrency_get(swigCPtr);
    } 
  }

  public double BidRate {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_BidRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_BidRate_get(swigCPtr);
    } 
  }

  public double OfferRate {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_OfferRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_OfferRate_get(swigCPtr);
    } 
  }

  public double MidPointRate {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_MidPointRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcExchangeRateField_MidPointRate_get(swigCPtr);
    } 
  }

  public CQCVDSZSEImcExchangeRateField() : this(pelbelixPINVOKE.new_CQCVDSZSEImcExchangeRateField(), true) {
  }

}

}
