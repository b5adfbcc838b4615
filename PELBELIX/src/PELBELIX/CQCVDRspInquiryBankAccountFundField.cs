/*
 * Wraps a native record as a disposable .NET object: department, account, one-character currency
 * and bank codes, a bank account number and a balance. Each property passes its value to or from
 * pelbelixPINVOKE through the held handle. Ownership decides cleanup: an instance built with the
 * public constructor owns its record and deletes it on Dispose or finalization, whereas one
 * adopted with cMemoryOwn false only drops its handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRspInquiryBankAccountFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDRspInquiryBankAccountFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls; a null object maps to a zero handle
  /// rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDRspInquiryBankAccountFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDRspInquiryBankAccountFundField obj) {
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

  ~CQCVDRspInquiryBankAccountFundField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees native memory now and suppresses the finalizer, which would otherwise call
  /// Dispose(false) later; that later call would find a zero handle anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so concurrent Dispose calls cannot both reach the delete. The handle is zeroed whether
  /// or not this wrapper owned the record, so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspInquiryBankAccountFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccountID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  public double Balance {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_Balance_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryBankAccountFundField_Balance_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDRspInquiryBankAccountFundField() : this(pelbelixPINVOKE.new_CQCVDRspInquiryBankAccountFundField(), true) {
  }

}

}
