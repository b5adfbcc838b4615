/*
 * Holds an owned or borrowed handle to a native record that has no properties here, only creation,
 * handle lookup and freeing. Dispose frees the record once when it is owned and then zeroes the
 * handle. The finalizer does the same if Dispose was skipped.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryIPOInfoField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryIPOInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryIPOInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryIPOInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryIPOInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete call, so no later path frees the same record
        // again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryIPOInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDCreditQryIPOInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditQryIPOInfoField(), true) {
  }

}

}
