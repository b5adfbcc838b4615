/*
 * Exposes the fields of a native exchange-rate record as properties that call TSTPPINVOKE against
 * a held pointer. Ownership follows one rule throughout: only an owning wrapper deletes the
 * record, exactly once. Disposal or release zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpImcExchangeRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpImcExchangeRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpImcExchangeRateField obj) {
    // Passing a null wrapper yields a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpImcExchangeRateField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose turns it into a plain detach, so the caller receives a
      // live pointer it must now free.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpImcExchangeRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose, or the finalizer after release, finds a zero handle and does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpImcExchangeRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char FromCurrency {
    set {
      TSTPPINVOKE.CTORATstpImcExchangeRateField_FromCurrency_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcExchangeRateField_FromCurrency_get(swigCPtr);
    } 
  }

  public char ToCurrency {
    set {
      TSTPPINVOKE.CTORATstpImcExchangeRateField_ToCurrency_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcExchangeRateField_ToCurrency_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BidRate, OfferRate and MidPointRate are separate stored fields; the midpoint is kept as given,
  /// not computed here from the other two.
  /// </summary>
  public double BidRate {
    set {
      TSTPPINVOKE.CTORATstpImcExchangeRateField_BidRate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcExchangeRateField_BidRate_get(swigCPtr);
    } 
  }

  public double OfferRate {
    set {
      TSTPPINVOKE.CTORATstpImcExchangeRateField_OfferRate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcExchangeRateField_OfferRate_get(swigCPtr);
    } 
  }

  public double MidPointRate {
    set {
      TSTPPINVOKE.CTORATstpImcExchangeRateField_MidPointRate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcExchangeRateField_MidPointRate_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpImcExchangeRateField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcExchangeRateField_MarketID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CTORATstpImcExchangeRateField() : this(TSTPPINVOKE.new_CTORATstpImcExchangeRateField(), true) {
  }

}

}
