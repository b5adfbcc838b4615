/*
 * Wraps a native request record for a bank account fund inquiry: a request number, department and
 * account identifiers, currency and bank codes, and a bank password string. All values sit in
 * native memory allocated by the public constructor and are read or written through TSTPPINVOKE on
 * each access. The wrapper deletes that memory on Dispose or finalization only while it owns it.
 * swigRelease can pass ownership to other code, after which this wrapper's handle is zero.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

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

  internal static HandleRef swigRelease(CTORATstpReqInquiryBankAccountFundField obj) {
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

  ~CTORATstpReqInquiryBankAccountFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the wrapper. The handle is reset to zero after the owned record is
  /// deleted, so every property used afterward passes a zero handle to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpReqInquiryBankAccountFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqInquiryBankAccountFundField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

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
  /// The password is held in the native record until that record is deleted or overwritten, and the
  /// getter returns it as a managed string.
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

  /// <summary>
  /// Passes true so the new wrapper owns the record it allocates.
  /// </summary>
  public CTORATstpReqInquiryBankAccountFundField() : this(TSTPPINVOKE.new_CTORATstpReqInquiryBankAccountFundField(), true) {
  }

}

}
