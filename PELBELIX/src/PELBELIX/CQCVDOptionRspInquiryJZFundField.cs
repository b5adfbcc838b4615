/*
 * Wraps a native response record for a fund inquiry, which exposes account, currency and
 * department fields alongside two double-precision amounts. Getters read the current native values
 * through pelbelixPINVOKE at call time rather than from a managed snapshot. The ownership flag
 * controls whether Dispose or the finalizer deletes the native record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

  public class CQCVDOptionRspInquiryJZFundField : IDisposable {
    /// <summary>
    /// Handle to the native record. It becomes zero after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// The flag is set only when this wrapper must delete the native record. It is false for
    /// adopted pointers and after swigRelease.
    /// </summary>
    protected bool swigCMemOwn;

    internal CQCVDOptionRspInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CQCVDOptionRspInquiryJZFundField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands the native record to the caller. Clearing the flag before Dispose keeps the memory
    /// alive for the returned handle, and a non-owning wrapper throws.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDOptionRspInquiryJZFundField obj) {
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

    ~CQCVDOptionRspInquiryJZFundField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Only the first Dispose with a non-zero handle acts, and it deletes the record only when
        // owned.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDOptionRspInquiryJZFundField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string AccountID {
      set {
        pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_AccountID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_AccountID_get(swigCPtr);
        return ret;
      } 
    }

    public char CurrencyID {
      set {
        pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_CurrencyID_set(swigCPtr, value);
      } 
      get {
        char ret = pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_CurrencyID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The amount is read from and written to the native record as a double, with no conversion on
    /// the managed side.
    /// </summary>
    public double UsefulMoney {
      set {
        pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_UsefulMoney_set(swigCPtr, value);
      } 
      get {
        double ret = pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_UsefulMoney_get(swigCPtr);
        return ret;
      } 
    }

    public double FetchLimit {
      set {
        pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_FetchLimit_set(swigCPtr, value);
      } 
      get {
        double ret = pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_FetchLimit_get(swigCPtr);
        return ret;
      } 
    }

    public string DepartmentID {
      set {
        pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_DepartmentID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionRspInquiryJZFundField_DepartmentID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates a native record and owns it, so this wrapper frees it on Dispose or finalization.
    /// </summary>
    public CQCVDOptionRspInquiryJZFundField() : this(pelbelixPINVOKE.new_CQCVDOptionRspInquiryJZFundField(), true) {
    }

  }

}
