namespace PELBELIX {
using global::System;
using global::System.Runtime.InteropServices;

public class CQCVDEffectDetailItemField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDEffectDetailItemField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDEffectDetailItemField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own its struct. Otherwise it clears ownership before calling
  /// Dispose, so the struct survives, and returns the struct's pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDEffectDetailItemField obj) {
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

  ~CQCVDEffectDetailItemField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the struct only when it is owned and the handle is nonzero. The handle is zeroed
  /// either way, so a second call is a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEffectDetailItemField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDEffectDetailItemField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDEffectDetailItemField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDEffectDetailItemField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEffectDetailItemField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as a double; no range check is made here.
  /// </summary>
  public double EffectRatio {
    set {
      pelbelixPINVOKE.CQCVDEffectDetailItemField_EffectRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDEffectDetailItemField_EffectRatio_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native struct that this wrapper owns and deletes on disposal.
  /// </summary>
  public CQCVDEffectDetailItemField() : this(pelbelixPINVOKE.new_CQCVDEffectDetailItemField(), true) {
  }

}

}
