/*
 * Wraps a native request record for a fund inquiry keyed by an account identifier, a currency
 * code, a request number and a department identifier. The public constructor allocates and owns
 * the record, and each property gets or sets it in native memory through TSTPPINVOKE. Dispose or
 * the finalizer deletes it once while it is owned.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

public class CTORATstpReqInquiryJZFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Called with an existing native pointer; cMemoryOwn decides whether Dispose will delete that
  /// memory or only drop the handle.
  /// </summary>
  internal CTORATstpReqInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqInquiryJZFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpReqInquiryJZFundField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then takes
  /// the same release path.
  /// </summary>
  ~CTORATstpReqInquiryJZFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpReqInquiryJZFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryJZFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryJZFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CurrencyID is a single char code, not a string, and the value is passed through unchanged.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryJZFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryJZFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UserRequestID is an int supplied by the caller; this class neither assigns nor checks it.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryJZFundField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqInquiryJZFundField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryJZFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryJZFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpReqInquiryJZFundField() : this(TSTPPINVOKE.new_CTORATstpReqInquiryJZFundField(), true) {
  }

}

}
