/*
 * Wraps a native response structure reporting funds for an account in one currency, with two money
 * amounts, a request number and a department. Every property getter and setter goes through
 * TSTPPINVOKE on the held handle. The lifetime members free the native struct only when this
 * wrapper owns it.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInquiryJZFundField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. swigRelease and Dispose both clear it so the native delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpRspInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInquiryJZFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters here: the flag is cleared before Dispose, otherwise Dispose would delete the
  /// struct being handed over.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpRspInquiryJZFundField obj) {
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

  ~CTORATstpRspInquiryJZFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so overlapping Dispose calls cannot both pass the zero-handle check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInquiryJZFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspInquiryJZFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRspInquiryJZFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both money fields are doubles read and written directly in native memory, and nothing here
  /// relates UsefulMoney to FetchLimit.
  /// </summary>
  public double UsefulMoney {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpRspInquiryJZFundField_UsefulMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double FetchLimit {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpRspInquiryJZFundField_FetchLimit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int carried as given, with no check on its range.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspInquiryJZFundField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspInquiryJZFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Public construction allocates a native struct and takes ownership of it.
  /// </summary>
  public CTORATstpRspInquiryJZFundField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryJZFundField(), true) {
  }

}

}
