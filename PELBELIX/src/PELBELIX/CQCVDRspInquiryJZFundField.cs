/*
 * Wraps a native record holding an account, a one-character currency code, two money amounts and a
 * department in a disposable .NET object. Construction either allocates and owns a new record or
 * adopts a supplied pointer. Disposal deletes the record only when owned, then zeroes the handle.
 * The property accessors keep no .NET copy: every get reads the native field anew through
 * pelbelixPINVOKE.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRspInquiryJZFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDRspInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRspInquiryJZFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: after this returns, the wrapper is disposed with a zero handle and
  /// the returned handle is the caller's to free. Calling it on an unowned wrapper throws
  /// ApplicationException and changes nothing.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRspInquiryJZFundField obj) {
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
  /// Finalizer path for wrappers that were never disposed; it frees an owned record late, on the
  /// collector's finalizer thread.
  /// </summary>
  ~CQCVDRspInquiryJZFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspInquiryJZFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryJZFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryJZFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryJZFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryJZFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public double UsefulMoney {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryJZFundField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryJZFundField_UsefulMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double FetchLimit {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryJZFundField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryJZFundField_FetchLimit_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryJZFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryJZFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so this wrapper deletes the record it has just allocated.
  /// </summary>
  public CQCVDRspInquiryJZFundField() : this(pelbelixPINVOKE.new_CQCVDRspInquiryJZFundField(), true) {
  }

}

}
