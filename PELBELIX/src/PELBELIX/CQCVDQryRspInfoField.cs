/*
 * Wraps a native record carrying an end flag character, an integer error code and an error message
 * string. Values are never held on the managed side; each get and set calls pelbelixPINVOKE on the
 * record behind swigCPtr. The record is deleted on disposal only when this wrapper owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryRspInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryRspInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryRspInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryRspInfoField obj) {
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

  ~CQCVDQryRspInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already disposed or released, so nothing is deleted or
      // reset.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryRspInfoField(swigCPtr);
        }
        // From here on, property calls pass a zero handle instead of the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char EndFlag {
    set {
      pelbelixPINVOKE.CQCVDQryRspInfoField_EndFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRspInfoField_EndFlag_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDQryRspInfoField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRspInfoField_ErrorID_get(swigCPtr);
    } 
  }

  public string ErrorMsg {
    set {
      pelbelixPINVOKE.CQCVDQryRspInfoField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRspInfoField_ErrorMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The record is allocated natively first, then adopted with ownership set to true.
  /// </summary>
  public CQCVDQryRspInfoField() : this(pelbelixPINVOKE.new_CQCVDQryRspInfoField(), true) {
  }

}

}
