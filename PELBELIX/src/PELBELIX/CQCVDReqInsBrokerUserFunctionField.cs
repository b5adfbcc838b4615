/*
 * Wraps a native record that holds two string identifiers and a single-character RangeMode,
 * reached only through the handle stored in this object. Every property forwards to a
 * pelbelixPINVOKE getter or setter, so the record is the one copy of the data. Disposal, explicit
 * or through the finalizer, frees the record only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInsBrokerUserFunctionField  : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper only views a record whose lifetime other code controls, and
  /// disposing it never frees that record.
  /// </summary>
  internal CQCVDReqInsBrokerUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqInsBrokerUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqInsBrokerUserFunctionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Example: for an owned object with pointer P, this call clears the flag, zeroes the
      // object's handle through Dispose, and returns a copy that still holds P.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// If Dispose is never called, the finalizer still frees an owned record once the wrapper is
  /// collected.
  /// </summary>
  ~CQCVDReqInsBrokerUserFunctionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a repeated or overlapping disposal cannot
        // free the same record twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInsBrokerUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDReqInsBrokerUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsBrokerUserFunctionField_UserID_get(swigCPtr);
    } 
  }

  public string FunctionID {
    set {
      pelbelixPINVOKE.CQCVDReqInsBrokerUserFunctionField_FunctionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsBrokerUserFunctionField_FunctionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both accessors pass a single char; any meaning of its values rests with the native side.
  /// </summary>
  public char RangeMode {
    set {
      pelbelixPINVOKE.CQCVDReqInsBrokerUserFunctionField_RangeMode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsBrokerUserFunctionField_RangeMode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Every wrapper built this way owns its record, so it must be disposed or released.
  /// </summary>
  public CQCVDReqInsBrokerUserFunctionField() : this(pelbelixPINVOKE.new_CQCVDReqInsBrokerUserFunctionField(), true) {
  }

}

}
