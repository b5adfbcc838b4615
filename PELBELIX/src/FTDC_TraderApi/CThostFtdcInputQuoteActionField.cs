/*
 * Keeps one native CThostFtdcInputQuoteActionField record alive behind swigCPtr and frees it when
 * disposed, if owned. Explicit Dispose suppresses the finalizer, so the release checks run once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputQuoteActionField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputQuoteActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// This constructor adopts an existing pointer, and cMemoryOwn alone decides whether Dispose will
  /// delete that record.
  /// </summary>
  internal CThostFtdcInputQuoteActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputQuoteActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInputQuoteActionField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcInputQuoteActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcInputQuoteActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputQuoteActionField(), true) {
  }

}

}
