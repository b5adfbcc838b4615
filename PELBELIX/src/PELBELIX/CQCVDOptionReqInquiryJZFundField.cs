/*
 * Wraps a native request record for a fund inquiry, carrying account, currency, department and
 * investor fields that are set before the request is passed on. Each property reads or writes the
 * native record directly through pelbelixPINVOKE. The ownership flag makes Dispose or the
 * finalizer delete the record once, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

  public class CQCVDOptionReqInquiryJZFundField : IDisposable {
    /// <summary>
    /// Handle to the native record. HandleRef keeps the wrapper alive during each native call.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CQCVDOptionReqInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CQCVDOptionReqInquiryJZFundField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Passes ownership to the caller. For an owned object the flag is cleared, Dispose zeroes the
    /// local handle without deleting, and the saved handle is returned. A non-owning wrapper
    /// throws, and null gives a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDOptionReqInquiryJZFundField obj) {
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

    ~CQCVDOptionReqInquiryJZFundField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock and the zero-handle check make repeated or concurrent Dispose calls free the
      // native record no more than once.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDOptionReqInquiryJZFundField(swigCPtr);
          }
          // The handle is zeroed after any release, so the accessors of this wrapper then pass a
          // zero handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string AccountID {
      set {
        pelbelixPINVOKE.CQCVDOptionReqInquiryJZFundField_AccountID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionReqInquiryJZFundField_AccountID_get(swigCPtr);
        return ret;
      } 
    }

    public char CurrencyID {
      set {
        pelbelixPINVOKE.CQCVDOptionReqInquiryJZFundField_CurrencyID_set(swigCPtr, value);
      } 
      get {
        char ret = pelbelixPINVOKE.CQCVDOptionReqInquiryJZFundField_CurrencyID_get(swigCPtr);
        return ret;
      } 
    }

    public string DepartmentID {
      set {
        pelbelixPINVOKE.CQCVDOptionReqInquiryJZFundField_DepartmentID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionReqInquiryJZFundField_DepartmentID_get(swigCPtr);
        return ret;
      } 
    }

    public string InvestorID {
      set {
        pelbelixPINVOKE.CQCVDOptionReqInquiryJZFundField_InvestorID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionReqInquiryJZFundField_InvestorID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native request record owned by this wrapper.
    /// </summary>
    public CQCVDOptionReqInquiryJZFundField() : this(pelbelixPINVOKE.new_CQCVDOptionReqInquiryJZFundField(), true) {
    }

  }

}
