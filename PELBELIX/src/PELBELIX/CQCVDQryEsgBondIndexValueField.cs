/*
 * Lets managed code fill or read a native query record with StartDate and EndDate strings, a char
 * EsgType, a SecurityCodeList string and two int fields. Each access calls the matching
 * pelbelixPINVOKE function with swigCPtr. The public constructor creates and owns the native
 * object, and the internal constructor wraps an existing pointer. That memory is freed by Dispose
 * or by the finalizer, or not by this wrapper at all if swigRelease passed ownership elsewhere or
 * the wrapper never owned it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDQryEsgBondIndexValueField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef is built with this as its wrapper, tying each P/Invoke use of the native pointer
  /// to this object's lifetime.
  /// </summary>
  internal CQCVDQryEsgBondIndexValueField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryEsgBondIndexValueField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryEsgBondIndexValueField obj) {
    // Releasing an unowned object throws ApplicationException because the wrapper has no ownership
    // to transfer; a null argument instead yields a zero HandleRef.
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

  ~CQCVDQryEsgBondIndexValueField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag goes false before delete_CQCVDQryEsgBondIndexValueField, so no later pass
          // through this method treats the object as still owned.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryEsgBondIndexValueField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string StartDate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_StartDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_StartDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_EndDate_get(swigCPtr);
    } 
  }

  public char EsgType {
    set {
      pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_EsgType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_EsgType_get(swigCPtr);
    } 
  }

  public string SecurityCodeList {
    set {
      pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_SecurityCodeList_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_SecurityCodeList_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEsgBondIndexValueField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryEsgBondIndexValueField() : this(pelbelixPINVOKE.new_CQCVDQryEsgBondIndexValueField(), true) {
  }

}
}
