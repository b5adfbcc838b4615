/*
 * Wraps a native CTORATstpReqInquiryJZFundField record whose AccountID, CurrencyID and
 * DepartmentID properties read and write native memory through swigCPtr. The public constructor
 * owns the record, getCPtr passes it to native calls, and Dispose deletes an owned record once
 * before zeroing the handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpReqInquiryJZFundField record; holds the fields its callers use.
/// </summary>
public class CTORATstpReqInquiryJZFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpReqInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqInquiryJZFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpReqInquiryJZFundField() {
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
          TSTPPINVOKE.delete_CTORATstpReqInquiryJZFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String properties round-trip through native accessors. A get after Dispose would hand a zero
  /// handle to native code, so the wrapper should be used only while it is live.
  /// </summary>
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
  /// CurrencyID is stored as a single char, and no check on this side limits its value.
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
