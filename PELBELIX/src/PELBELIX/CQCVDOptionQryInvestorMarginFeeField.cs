/*
 * Wraps a native record through a handle, with no field accessors here. The public constructor
 * creates an owned record. Dispose, or the finalizer when Dispose is skipped, frees an owned
 * record once and always leaves the handle zero.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDOptionQryInvestorMarginFeeField record; holds the fields its callers use.
/// </summary>
public class CQCVDOptionQryInvestorMarginFeeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryInvestorMarginFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryInvestorMarginFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDOptionQryInvestorMarginFeeField() {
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
          pelbelixPINVOKE.delete_CQCVDOptionQryInvestorMarginFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Ownership is set to true, so this wrapper is the one that deletes the allocated record.
  /// </summary>
  public CQCVDOptionQryInvestorMarginFeeField() : this(pelbelixPINVOKE.new_CQCVDOptionQryInvestorMarginFeeField(), true) {
  }

}

}
