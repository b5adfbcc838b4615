/*
 * Carries a handle to a native record and offers only construction, handle lookup and release. An
 * owned record is deleted exactly once, by Dispose or the finalizer. The handle is then zeroed so
 * later calls skip all work.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDOptionQryInvestorLimitPositionField record; holds the fields its callers use.
/// </summary>
public class CQCVDOptionQryInvestorLimitPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is trusted as given; with cMemoryOwn false the caller remains responsible for
  /// freeing it.
  /// </summary>
  internal CQCVDOptionQryInvestorLimitPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryInvestorLimitPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDOptionQryInvestorLimitPositionField() {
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
          pelbelixPINVOKE.delete_CQCVDOptionQryInvestorLimitPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDOptionQryInvestorLimitPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionQryInvestorLimitPositionField(), true) {
  }

}

}
