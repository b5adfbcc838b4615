/*
 * Exposes a native JZ fund inquiry response record for the SP trading API: account and department
 * strings, a currency char, and two money doubles. Every property goes straight to the native
 * record through TSTPPINVOKE, and the wrapper itself keeps only the pointer and an ownership flag.
 * Dispose deletes the record only when it is owned, then zeroes the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPRspInquiryJZFundField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPRspInquiryJZFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps the pointer as given; cMemoryOwn true makes this object responsible for deleting the
  /// record.
  /// </summary>
  internal CTORATstpSPRspInquiryJZFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPRspInquiryJZFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPRspInquiryJZFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call more than once: after the first call the handle is zero and the method does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPRspInquiryJZFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UsefulMoney and FetchLimit are doubles stored with no checks; a negative value is kept as it
  /// is.
  /// </summary>
  public double UsefulMoney {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_UsefulMoney_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_UsefulMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double FetchLimit {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_FetchLimit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_FetchLimit_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryJZFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record, freed on Dispose or by the finalizer.
  /// </summary>
  public CTORATstpSPRspInquiryJZFundField() : this(TSTPPINVOKE.new_CTORATstpSPRspInquiryJZFundField(), true) {
  }

}

}
