/*
 * Holds the filter for a trading account query: investor, currency, account, account type and
 * department. These fields live in a native structure that each property reads or writes through
 * TSTPPINVOKE. The wrapper frees that structure only when it owns it, either because the public
 * constructor created it or because the internal constructor was told to own it.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPQryTradingAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPQryTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef keeps this wrapper reachable during native calls that receive the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryTradingAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and does nothing, so disposing more than once does nothing
  /// further.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so no later path can delete the same structure again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryTradingAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingAccountField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CurrencyID and AccountType are single characters, unlike the string account and department
  /// IDs.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingAccountField_CurrencyID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingAccountField_AccountID_get(swigCPtr);
    } 
  }

  public char AccountType {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingAccountField_AccountType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingAccountField_AccountType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingAccountField_DepartmentID_get(swigCPtr);
    } 
  }

  public CTORATstpSPQryTradingAccountField() : this(TSTPPINVOKE.new_CTORATstpSPQryTradingAccountField(), true) {
  }

}

}
