/*
 * Holds a native record exposed as AccountID, CurrencyID, UsefulMoney, FetchLimit, UserRequestID
 * and DepartmentID. Each of these properties passes swigCPtr to TSTPPINVOKE on every get and set.
 * The public constructor allocates an owned record, and the internal constructor wraps a given
 * pointer with the given ownership. After Dispose or swigRelease the handle is zero, and later
 * property calls pass that zero handle on.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInquiryJZFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpRspInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInquiryJZFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpRspInquiryJZFundField obj) {
    if (obj != null) {
      // Only an owner can give ownership away. A wrapper built with cMemoryOwn false throws
      // ApplicationException here, and its handle and flag are left untouched.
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
    // The finalizer takes the same path as Dispose, so an owned record that was never disposed is
    // still deleted once the wrapper is collected.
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
          TSTPPINVOKE.delete_CTORATstpRspInquiryJZFundField(swigCPtr);
        }
        // The handle is cleared even when it is not owned, so a second Dispose finds IntPtr.Zero
        // and does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryJZFundField_AccountID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_AccountID_set(swigCPtr, value);
    } 
  }

  public char CurrencyID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryJZFundField_CurrencyID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_CurrencyID_set(swigCPtr, value);
    } 
  }

  public double UsefulMoney { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryJZFundField_UsefulMoney_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_UsefulMoney_set(swigCPtr, value);
    } 
  }

  public double FetchLimit { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryJZFundField_FetchLimit_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_FetchLimit_set(swigCPtr, value);
    } 
  }

  public int UserRequestID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryJZFundField_UserRequestID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_UserRequestID_set(swigCPtr, value);
    } 
  }

  public string DepartmentID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryJZFundField_DepartmentID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryJZFundField_DepartmentID_set(swigCPtr, value);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpRspInquiryJZFundField_ZeroMemory(swigCPtr);
  }

  public CTORATstpRspInquiryJZFundField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryJZFundField(), true) {
  }

}

}
