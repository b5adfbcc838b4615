/*
 * Wraps a native request record with an account ID, a currency char and a department ID, read and
 * written through pelbelixPINVOKE with the held pointer. The public constructor owns the native
 * memory, and the internal constructor adopts a pointer with whatever ownership it is given. Only
 * an owning wrapper deletes the block, and only once, after which the handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditReqInquiryJZFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditReqInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditReqInquiryJZFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditReqInquiryJZFundField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose turns Dispose into a plain detach, leaving the native
      // block alive for whoever takes the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditReqInquiryJZFundField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditReqInquiryJZFundField(swigCPtr);
        }
        // Zeroing the handle also covers the non-owning case, so later property calls on a
        // disposed wrapper pass a zero pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditReqInquiryJZFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditReqInquiryJZFundField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditReqInquiryJZFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditReqInquiryJZFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditReqInquiryJZFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditReqInquiryJZFundField_DepartmentID_get(swigCPtr);
    } 
  }

  public CQCVDCreditReqInquiryJZFundField() : this(pelbelixPINVOKE.new_CQCVDCreditReqInquiryJZFundField(), true) {
  }

}

}
