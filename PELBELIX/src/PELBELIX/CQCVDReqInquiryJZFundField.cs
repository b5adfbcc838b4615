/*
 * Wraps a pointer to an unmanaged object holding an account ID, a single-char currency ID and a
 * department ID. All three are read and written through pelbelixPINVOKE with swigCPtr. The owning
 * instance deletes the object once, on Dispose or on finalization, whichever comes first.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInquiryJZFundField : IDisposable {
  /// <summary>
  /// Using HandleRef rather than a bare IntPtr keeps this wrapper reachable while a call is using
  /// the handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqInquiryJZFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqInquiryJZFundField obj) {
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

  ~CQCVDReqInquiryJZFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on this instance so that concurrent Dispose calls cannot both reach the delete call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInquiryJZFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryJZFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryJZFundField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryJZFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryJZFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryJZFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryJZFundField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new object and owns it, so this wrapper deletes it when disposed or finalized.
  /// </summary>
  public CQCVDReqInquiryJZFundField() : this(pelbelixPINVOKE.new_CQCVDReqInquiryJZFundField(), true) {
  }

}

}
