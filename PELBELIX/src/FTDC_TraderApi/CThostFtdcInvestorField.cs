/*
 * Wraps one native CThostFtdcInvestorField record and exposes InvestorName through native get and
 * set calls. The record is allocated by the public constructor or adopted by the internal one, and
 * it is deleted on disposal only when owned.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInvestorField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInvestorField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInvestorField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both passing the nonzero-handle check and
    // deleting the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every read of InvestorName calls the native getter again, so a value written on the native
  /// side is seen on the next read.
  /// </summary>
  public string InvestorName {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorField_InvestorName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorField_InvestorName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record that must be disposed, or finalized, to be released.
  /// </summary>
  public CThostFtdcInvestorField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorField(), true) {
  }

}

}
