/*
 * Wraps a native query record with a single inner branch identifier, reached through a handle that
 * the pelbelixPINVOKE calls read and write. Whether Dispose deletes the record depends on the
 * ownership flag set when the wrapper was built.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryInnerBranchInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryInnerBranchInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryInnerBranchInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Used when native code takes the record over. The handle is returned intact while this wrapper
  /// forgets it, and a borrowed record makes it throw ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryInnerBranchInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryInnerBranchInfoField() {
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
          pelbelixPINVOKE.delete_CQCVDQryInnerBranchInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get asks the native side again; nothing is cached in the wrapper.
  /// </summary>
  public string InnerBranchID {
    set {
      pelbelixPINVOKE.CQCVDQryInnerBranchInfoField_InnerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInnerBranchInfoField_InnerBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryInnerBranchInfoField() : this(pelbelixPINVOKE.new_CQCVDQryInnerBranchInfoField(), true) {
  }

}

}
