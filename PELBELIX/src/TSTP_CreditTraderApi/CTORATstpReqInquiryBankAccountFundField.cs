/*
 * Builds a native CTORATstpReqInquiryBankAccountFundField record from managed code. Each property
 * writes or reads the record through a native accessor using swigCPtr, so the fields exist only in
 * native memory. The fields are set through the properties, the record reaches native calls
 * through getCPtr, and Dispose deletes an owned record once and zeroes the handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpReqInquiryBankAccountFundField record; holds the fields its callers use.
/// </summary>
public class CTORATstpReqInquiryBankAccountFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpReqInquiryBankAccountFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqInquiryBankAccountFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpReqInquiryBankAccountFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpReqInquiryBankAccountFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each set goes straight into the native record and each get returns a fresh string, so no
  /// managed copy can drift from what native code sees.
  /// </summary>
  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BankID is a single char here, unlike the string-typed account fields, and no check on this
  /// side restricts its value.
  /// </summary>
  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter hands back whatever string the record holds, unmasked. The value stays in the
  /// native record until it is overwritten or the record is deleted.
  /// </summary>
  public string BankPassword {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_BankPassword_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_BankPassword_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpReqInquiryBankAccountFundField() : this(TSTPPINVOKE.new_CTORATstpReqInquiryBankAccountFundField(), true) {
  }

}

}
