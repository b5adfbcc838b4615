/*
 * Wraps a native response record with account, currency and department identifiers plus two double
 * amounts, UsefulMoney and FetchLimit. Every property forwards the held HandleRef to its
 * pelbelixPINVOKE accessor, so the values always come from native memory. Whether Dispose and the
 * finalizer free that memory depends on the ownership flag, which is set at construction or
 * cleared by swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditRspInquiryJZFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditRspInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditRspInquiryJZFundField obj) {
    // A null argument maps to a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditRspInquiryJZFundField obj) {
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

  ~CQCVDCreditRspInquiryJZFundField() {
    Dispose(false);
  }

  public void Dispose() {
    // If the native delete throws, SuppressFinalize is skipped. The finalizer later finds the flag
    // already cleared and only zeroes the handle, without deleting again.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditRspInquiryJZFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amounts are doubles passed in and out unchanged, with no rounding, sign or limit check applied
  /// by the wrapper.
  /// </summary>
  public double UsefulMoney {
    set {
      pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_UsefulMoney_get(swigCPtr);
    } 
  }

  public double FetchLimit {
    set {
      pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_FetchLimit_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRspInquiryJZFundField_DepartmentID_get(swigCPtr);
    } 
  }

  public CQCVDCreditRspInquiryJZFundField() : this(pelbelixPINVOKE.new_CQCVDCreditRspInquiryJZFundField(), true) {
  }

}

}
