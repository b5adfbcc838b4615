/*
 * Gives C# access to a native fund-quota record through the handle swigCPtr, with every property
 * forwarding to a TSTPPINVOKE get or set call. Lifetime depends on swigCMemOwn: owned records are
 * deleted on Dispose or finalization, unowned ones are only forgotten, and swigRelease moves
 * ownership out before disposing.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpCreditFundQuotaField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor and cleared on disposal or release; it guards against deleting the
  /// native record twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpCreditFundQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpCreditFundQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Disposing after clearing the flag zeroes this wrapper without freeing the record, so the
  /// returned handle stays usable by its new owner.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCreditFundQuotaField obj) {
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

  ~CTORATstpCreditFundQuotaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when owned and not yet disposed; the handle is zeroed either way, so repeat calls
  /// do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCreditFundQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string FundQuotaID { 
    set {
      TSTPPINVOKE.CTORATstpCreditFundQuotaField_FundQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditFundQuotaField_FundQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public char  CreditQuotaType { 
    set {
      TSTPPINVOKE.CTORATstpCreditFundQuotaField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditFundQuotaField_CreditQuotaType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TotalAmount, ConsumeAmount and FrozenAmount are separate native doubles; no remaining balance
  /// is computed or checked here.
  /// </summary>
  public double  TotalAmount { 
    set {
      TSTPPINVOKE.CTORATstpCreditFundQuotaField_TotalAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditFundQuotaField_TotalAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double  ConsumeAmount { 
    set {
      TSTPPINVOKE.CTORATstpCreditFundQuotaField_ConsumeAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditFundQuotaField_ConsumeAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double  FrozenAmount { 
    set {
      TSTPPINVOKE.CTORATstpCreditFundQuotaField_FrozenAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditFundQuotaField_FrozenAmount_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCreditFundQuotaField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// The new native record is owned, so this wrapper is responsible for deleting it.
  /// </summary>
  public CTORATstpCreditFundQuotaField() : this(TSTPPINVOKE.new_CTORATstpCreditFundQuotaField(), true) {
  }

}

}
