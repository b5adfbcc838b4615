/*
 * Holds the request for a bank account fund inquiry, including the account, currency, department
 * and bank account password. These live in a native structure reached through a handle. Every
 * property calls TSTPPINVOKE on each access, and Dispose or the finalizer deletes an owned
 * structure once.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPReqInquiryBankAccountFundField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only zeros the handle and leaves the native structure alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPReqInquiryBankAccountFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPReqInquiryBankAccountFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPReqInquiryBankAccountFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The release path is the same whether Dispose or the finalizer calls it; the lock prevents two
  /// deletes of one structure.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPReqInquiryBankAccountFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPReqInquiryBankAccountFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPReqInquiryBankAccountFundField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPReqInquiryBankAccountFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPReqInquiryBankAccountFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPReqInquiryBankAccountFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPReqInquiryBankAccountFundField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The password is kept in the native structure and read back from it on each get; this class
  /// stores no managed copy.
  /// </summary>
  public string BankAccountPassword {
    set {
      TSTPPINVOKE.CTORATstpSPReqInquiryBankAccountFundField_BankAccountPassword_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPReqInquiryBankAccountFundField_BankAccountPassword_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native structure and owns it.
  /// </summary>
  public CTORATstpSPReqInquiryBankAccountFundField() : this(TSTPPINVOKE.new_CTORATstpSPReqInquiryBankAccountFundField(), true) {
  }

}

}
