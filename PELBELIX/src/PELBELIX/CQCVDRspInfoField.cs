/*
 * Wraps a native response-information record holding an int ErrorID and a string ErrorMsg, both
 * accessed directly in unmanaged memory. Ownership and disposal follow one rule: only an owned
 * record is deleted, and the handle is zeroed so that later disposal does nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRspInfoField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable while native code uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false makes this wrapper a borrower that never deletes cPtr.
  /// </summary>
  internal CQCVDRspInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRspInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDRspInfoField obj) {
    if (obj != null) {
      // A borrowed record cannot be released, so this path throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so that the Dispose call only detaches the record and does not
      // delete it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDRspInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ErrorID is an int in native memory, read fresh on each get.
  /// </summary>
  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDRspInfoField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspInfoField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      pelbelixPINVOKE.CQCVDRspInfoField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspInfoField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned native record that Dispose or the finalizer will delete.
  /// </summary>
  public CQCVDRspInfoField() : this(pelbelixPINVOKE.new_CQCVDRspInfoField(), true) {
  }

}

}
