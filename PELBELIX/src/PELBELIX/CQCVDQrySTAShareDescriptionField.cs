/*
 * Keeps an owned or borrowed handle to a native record with no accessors here. Ownership decides
 * whether cleanup deletes the record. Dispose and the finalizer share one path that runs the
 * delete at most once and then zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDQrySTAShareDescriptionField record; holds the fields its callers use.
/// </summary>
public class CQCVDQrySTAShareDescriptionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQrySTAShareDescriptionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQrySTAShareDescriptionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDQrySTAShareDescriptionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Checking the handle and clearing ownership under one lock keeps two concurrent Dispose calls
    // from both deleting the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQrySTAShareDescriptionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDQrySTAShareDescriptionField() : this(pelbelixPINVOKE.new_CQCVDQrySTAShareDescriptionField(), true) {
  }

}

}
