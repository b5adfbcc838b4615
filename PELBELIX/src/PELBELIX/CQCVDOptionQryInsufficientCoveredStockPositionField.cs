/*
 * Holds an owned or borrowed handle to a native record with no accessors here. The public
 * constructor allocates and owns a record. An owned record is deleted once, by Dispose or by the
 * finalizer, and then the handle is zeroed so repeated cleanup does nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDOptionQryInsufficientCoveredStockPositionField record; holds the fields its callers use.
/// </summary>
public class CQCVDOptionQryInsufficientCoveredStockPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryInsufficientCoveredStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryInsufficientCoveredStockPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDOptionQryInsufficientCoveredStockPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record has been handled explicitly, suppressing the finalizer keeps it from running
    // the same cleanup again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryInsufficientCoveredStockPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDOptionQryInsufficientCoveredStockPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionQryInsufficientCoveredStockPositionField(), true) {
  }

}

}
