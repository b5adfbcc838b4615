/*
 * Presents a native response structure describing a bank account's fund position. It holds
 * department, account, currency and bank identifiers, a bank account number and a balance. Each
 * property forwards straight to TSTPPINVOKE with the held handle, so values always come from and
 * go to native memory. The ownership flag decides whether Dispose frees that memory.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInquiryBankAccountFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Borrowed pointers should be wrapped with cMemoryOwn false, otherwise disposal deletes memory
  /// the wrapper does not own.
  /// </summary>
  internal CTORATstpRspInquiryBankAccountFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInquiryBankAccountFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpRspInquiryBankAccountFundField obj) {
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
  /// Frees owned native memory when the object is collected without Dispose.
  /// </summary>
  ~CTORATstpRspInquiryBankAccountFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from repeating the release after an explicit Dispose.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInquiryBankAccountFundField(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Bank and currency are each a single char code, not a string.
  /// </summary>
  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccountID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double-valued amount read from and written to the native field on each access, with no
  /// rounding or range check applied here.
  /// </summary>
  public double Balance {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_Balance_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_Balance_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a fresh native struct.
  /// </summary>
  public CTORATstpRspInquiryBankAccountFundField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryBankAccountFundField(), true) {
  }

}

}
