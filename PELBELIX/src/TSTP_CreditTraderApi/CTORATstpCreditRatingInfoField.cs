/*
 * Lets C# read and write a native credit-rating record whose rating string and rate fields live in
 * unmanaged memory behind swigCPtr. Each property access is a TSTPPINVOKE call with that handle.
 * swigCMemOwn tells Dispose and the finalizer whether to delete the record, and swigRelease clears
 * it to hand the record to another owner.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpCreditRatingInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Owned records are deleted by this wrapper; unowned ones belong to whoever created them.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpCreditRatingInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpCreditRatingInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The saved handle is returned only after Dispose has zeroed this wrapper's copy without
  /// deleting, so the new owner holds the only live reference through these wrappers.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCreditRatingInfoField obj) {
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
  /// Finalization covers owned records whose Dispose was never called.
  /// </summary>
  ~CTORATstpCreditRatingInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeated disposal harmless, and the lock stops two calls on the
  /// same object from interleaving.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCreditRatingInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CreditRating { 
    set {
      TSTPPINVOKE.CTORATstpCreditRatingInfoField_CreditRating_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditRatingInfoField_CreditRating_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The rates are plain doubles passed through unchanged; no range or sign is checked on set.
  /// </summary>
  public double  CollateralCreditRatio { 
    set {
      TSTPPINVOKE.CTORATstpCreditRatingInfoField_CollateralCreditRatio_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditRatingInfoField_CollateralCreditRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double  CreditBuyInterestRate { 
    set {
      TSTPPINVOKE.CTORATstpCreditRatingInfoField_CreditBuyInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditRatingInfoField_CreditBuyInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double  CreditSellFeeRate { 
    set {
      TSTPPINVOKE.CTORATstpCreditRatingInfoField_CreditSellFeeRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditRatingInfoField_CreditSellFeeRate_get(swigCPtr);
      return ret;
    } 
  }

  public double  QuotaCreditBuyInterestRate { 
    set {
      TSTPPINVOKE.CTORATstpCreditRatingInfoField_QuotaCreditBuyInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditRatingInfoField_QuotaCreditBuyInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double  QuotaCreditBuyOccupyRate { 
    set {
      TSTPPINVOKE.CTORATstpCreditRatingInfoField_QuotaCreditBuyOccupyRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditRatingInfoField_QuotaCreditBuyOccupyRate_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCreditRatingInfoField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// The native record is allocated and owned here, so it must be disposed or left for the
  /// finalizer to delete.
  /// </summary>
  public CTORATstpCreditRatingInfoField() : this(TSTPPINVOKE.new_CTORATstpCreditRatingInfoField(), true) {
  }

}

}
