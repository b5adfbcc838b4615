/*
 * Exposes a native broker credit security record to managed code through properties that call
 * TSTPPINVOKE accessors on the held pointer. Nothing is stored on the managed side beyond the
 * handle and an ownership flag, so every get and set crosses into native code. Release runs
 * through Dispose(bool), reached from Dispose or the finalizer, and it deletes the record only
 * when this wrapper owns it.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpBrokerCreditSecurityField record; holds the fields its callers use.
/// </summary>
public class CTORATstpBrokerCreditSecurityField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper alive for the duration of any native call it is passed to, so
  /// the finalizer cannot free the record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived classes share it; it is set by the constructor and cleared on release.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpBrokerCreditSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpBrokerCreditSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpBrokerCreditSecurityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the zero check and the delete one step, so two simultaneous Dispose calls
    // cannot both delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpBrokerCreditSecurityField(swigCPtr);
        }
        // Unowned records are not deleted, only detached by zeroing the handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double ConversionRate {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_ConversionRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_ConversionRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The int-typed flag fields hold whatever integer the native record holds; the wrapper does no
  /// conversion to bool.
  /// </summary>
  public int bCollateral {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_bCollateral_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_bCollateral_get(swigCPtr);
      return ret;
    } 
  }

  public int bCreditSell {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_bCreditSell_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_bCreditSell_get(swigCPtr);
      return ret;
    } 
  }

  public int bCreditBuy {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_bCreditBuy_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_bCreditBuy_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyRate {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_CreditBuyRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_CreditBuyRate_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellRate {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_CreditSellRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_CreditSellRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char fields carry single-character values, marshalled to and from a .NET char on each access.
  /// </summary>
  public char SecurityCreditStatus {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_SecurityCreditStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_SecurityCreditStatus_get(swigCPtr);
      return ret;
    } 
  }

  public int IsWhiteList {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_IsWhiteList_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_IsWhiteList_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxExtendNum {
    set {
      TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_MaxExtendNum_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBrokerCreditSecurityField_MaxExtendNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which Dispose or the finalizer will delete.
  /// </summary>
  public CTORATstpBrokerCreditSecurityField() : this(TSTPPINVOKE.new_CTORATstpBrokerCreditSecurityField(), true) {
  }

}

}
