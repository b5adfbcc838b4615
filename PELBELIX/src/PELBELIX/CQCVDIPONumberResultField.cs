/*
 * Gives managed code a handle to a native result record rather than a managed copy, so every
 * property reads or writes that record through pelbelixPINVOKE. The public constructor allocates
 * the record natively and owns it. The internal constructor wraps an existing pointer and owns it
 * only when told to. Dispose, the finalizer and swigRelease all leave the wrapper holding a zero
 * handle. Only the path that still holds ownership deletes the native record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDIPONumberResultField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for as long as each
  /// native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this object is responsible for deleting the native record; it is cleared before
  /// deletion or hand-off so that deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDIPONumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIPONumberResultField obj) {
    // A null wrapper maps to a zero handle, so a caller can pass null wherever the native side
    // takes an empty pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDIPONumberResultField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below only zero the handle, instead of deleting
      // memory the caller is now taking over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDIPONumberResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes an explicit Dispose against the finalizer; a second call finds a zero
    // handle and does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIPONumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDIPONumberResultField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIPONumberResultField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string Day {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_Day_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIPONumberResultField_Day_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIPONumberResultField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIPONumberResultField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDIPONumberResultField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginNumberID {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_BeginNumberID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIPONumberResultField_BeginNumberID_get(swigCPtr);
      return ret;
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIPONumberResultField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIPONumberResultField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDIPONumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIPONumberResultField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the newly allocated native record, so disposing or finalizing this object deletes it.
  /// </summary>
  public CQCVDIPONumberResultField() : this(pelbelixPINVOKE.new_CQCVDIPONumberResultField(), true) {
  }

}

}
