/*
 * Gives managed code a disposable object that stands for one native CThostFtdcInputCombActionField
 * record. The record is either allocated here through thosttraderapiPINVOKE or adopted from a
 * pointer passed to the internal constructor, and swigCMemOwn decides whether Dispose or the
 * finalizer frees it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputCombActionField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputCombActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInputCombActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputCombActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInputCombActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls apart. The first call clears swigCMemOwn before
    // the native delete and then zeroes swigCPtr, so a later call finds a zero handle and deletes
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInputCombActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcInputCombActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputCombActionField(), true) {
  }

}

}
