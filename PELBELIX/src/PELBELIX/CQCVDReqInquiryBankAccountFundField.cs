/*
 * Wraps a pointer to an unmanaged object with department, account, currency, bank and bank
 * password fields, each read or written by a pelbelixPINVOKE call given swigCPtr. The wrapper
 * stores no field values, only the handle and the ownership flag. Those two decide when
 * delete_CQCVDReqInquiryBankAccountFundField runs.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInquiryBankAccountFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqInquiryBankAccountFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to code that needs it, without changing ownership.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqInquiryBankAccountFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper from the public constructor has swigCMemOwn true. Releasing it returns its
  /// address, leaves the object undeleted and turns this wrapper's handle to zero. A second release
  /// then throws, because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqInquiryBankAccountFundField obj) {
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

  ~CQCVDReqInquiryBankAccountFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInquiryBankAccountFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CurrencyID and BankID are single chars, unlike the string fields around them.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_BankID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_BankID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Setting BankPassword hands the string to pelbelixPINVOKE, and reading it asks the unmanaged
  /// object again.
  /// </summary>
  public string BankPassword {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_BankPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryBankAccountFundField_BankPassword_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates the object through pelbelixPINVOKE and takes ownership of it.
  /// </summary>
  public CQCVDReqInquiryBankAccountFundField() : this(pelbelixPINVOKE.new_CQCVDReqInquiryBankAccountFundField(), true) {
  }

}

}
