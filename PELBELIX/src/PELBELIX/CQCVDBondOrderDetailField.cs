/*
 * Wraps one native bond order detail record in a disposable managed object. Its properties forward
 * every get and set to pelbelixPINVOKE using the stored handle. A flag records whether this
 * wrapper deletes the native object when it is disposed, finalized or released.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBondOrderDetailField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable during any native call that is given the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. It is false for adopted pointers that are
  /// not owned and after a release.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDBondOrderDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDBondOrderDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own its object. Otherwise it clears ownership, disposes
  /// without deleting, and returns the old handle to the caller.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBondOrderDetailField obj) {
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

  /// <summary>
  /// A safety net for an owned wrapper that is never disposed.
  /// </summary>
  ~CQCVDBondOrderDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, and skipped once the handle is zero. A second call therefore neither deletes again nor
  /// throws.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBondOrderDetailField(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public int OrderTime {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_OrderTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_OrderTime_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_Price_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume is marshalled as a 64-bit long, unlike the int sequence field MainSeq.
  /// </summary>
  public long Volume {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_Volume_get(swigCPtr);
    } 
  }

  public char Side {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_Side_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_Side_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_OrderType_get(swigCPtr);
    } 
  }

  public int MainSeq {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_MainSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_MainSeq_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SubSeq is 64-bit while MainSeq is 32-bit, so callers must not store the two in the same type.
  /// </summary>
  public long SubSeq {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_SubSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_SubSeq_get(swigCPtr);
    } 
  }

  public int Info1 {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_Info1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_Info1_get(swigCPtr);
    } 
  }

  public int Info2 {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_Info2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_Info2_get(swigCPtr);
    } 
  }

  public int Info3 {
    set {
      pelbelixPINVOKE.CQCVDBondOrderDetailField_Info3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondOrderDetailField_Info3_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns.
  /// </summary>
  public CQCVDBondOrderDetailField() : this(pelbelixPINVOKE.new_CQCVDBondOrderDetailField(), true) {
  }
}
}
