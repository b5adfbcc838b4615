/*
 * Represents one native CThostFtdcInputQuoteField record as a disposable object. The public
 * constructor allocates and owns the record, and Dispose deletes it under the lock, at most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputQuoteField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputQuoteField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A pointer wrapped here with cMemoryOwn false is never deleted by Dispose in this class.
  /// </summary>
  internal CThostFtdcInputQuoteField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputQuoteField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInputQuoteField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcInputQuoteField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcInputQuoteField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputQuoteField(), true) {
  }

}

}
