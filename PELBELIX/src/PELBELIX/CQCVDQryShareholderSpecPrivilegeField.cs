/*
 * Holds a handle to a native record with no field accessors here. Whether Dispose or the finalizer
 * deletes the record depends on the ownership flag set at construction. After the first cleanup
 * the handle is zero, so any later call has nothing to do.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDQryShareholderSpecPrivilegeField record; holds the fields its callers use.
/// </summary>
public class CQCVDQryShareholderSpecPrivilegeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false this wrapper only borrows the pointer, and its cleanup never deletes the
  /// record.
  /// </summary>
  internal CQCVDQryShareholderSpecPrivilegeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryShareholderSpecPrivilegeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDQryShareholderSpecPrivilegeField() {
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
          pelbelixPINVOKE.delete_CQCVDQryShareholderSpecPrivilegeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDQryShareholderSpecPrivilegeField() : this(pelbelixPINVOKE.new_CQCVDQryShareholderSpecPrivilegeField(), true) {
  }

}

}
