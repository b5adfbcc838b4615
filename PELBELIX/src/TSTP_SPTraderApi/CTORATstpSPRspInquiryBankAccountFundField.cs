/*
 * Exposes a native bank-account fund inquiry response record, where each property get or set calls
 * TSTPPINVOKE on the stored pointer, so values always reflect the native memory. Ownership decides
 * cleanup: an owned record is deleted on the first Dispose or finalization, and a borrowed one
 * only loses its handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPRspInquiryBankAccountFundField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPRspInquiryBankAccountFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the record stays owned elsewhere, so this wrapper must not outlive that
  /// memory, since its properties would then read through a stale pointer.
  /// </summary>
  internal CTORATstpSPRspInquiryBankAccountFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPRspInquiryBankAccountFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPRspInquiryBankAccountFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes at most once, because the flag is cleared before the delete and the zero-handle check
  /// stops repeat calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPRspInquiryBankAccountFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// AccountID, DepartmentID and BankAccountID are strings read fresh from the native field on each
  /// get.
  /// </summary>
  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Balance is stored as a double with no managed rounding or checks, so a value such as 100.1
  /// comes back as the nearest double the native field holds.
  /// </summary>
  public double Balance {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_Balance_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_Balance_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccountID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BankID and CurrencyID are single char values passed through unchanged.
  /// </summary>
  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPRspInquiryBankAccountFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record; dispose it to free that memory promptly.
  /// </summary>
  public CTORATstpSPRspInquiryBankAccountFundField() : this(TSTPPINVOKE.new_CTORATstpSPRspInquiryBankAccountFundField(), true) {
  }

}

}
