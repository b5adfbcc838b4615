/*
 * Wraps a native record by handle with only creation, handle lookup and release shown. Ownership
 * set at construction decides whether Dispose or the finalizer deletes the record. Either way the
 * handle is cleared afterwards.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDOptionQryInvestorField record; holds the fields its callers use.
/// </summary>
public class CQCVDOptionQryInvestorField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryInvestorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryInvestorField obj) {
    // Returns the stored handle, or a zero handle when the wrapper is null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDOptionQryInvestorField() {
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
          pelbelixPINVOKE.delete_CQCVDOptionQryInvestorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDOptionQryInvestorField() : this(pelbelixPINVOKE.new_CQCVDOptionQryInvestorField(), true) {
  }

}

}
