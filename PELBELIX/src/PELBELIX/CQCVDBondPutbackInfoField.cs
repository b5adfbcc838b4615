/*
 * Wraps one native bond putback information record behind properties that forward to
 * pelbelixPINVOKE through a stored handle. The two constructors differ only in where the pointer
 * comes from and who owns it. Dispose, the finalizer and swigRelease share the handle and
 * ownership flag, and each of them leaves the handle zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBondPutbackInfoField : IDisposable {
  /// <summary>
  /// The HandleRef is passed to every accessor call, and it keeps this wrapper alive for the length
  /// of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native object when it is disposed or finalized.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// No native allocation happens here. The pointer and the ownership flag are taken as given.
  /// </summary>
  internal CQCVDBondPutbackInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBondPutbackInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership check comes first, so a non-owning wrapper throws and is left untouched. For an
  /// owner, the flag is cleared before Dispose, so the returned handle still points to a live
  /// native object that the caller must now delete.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBondPutbackInfoField obj) {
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
  /// Deletes the native object only if the wrapper still owns a non-zero handle.
  /// </summary>
  ~CQCVDBondPutbackInfoField() {
    Dispose(false);
  }

  /// <summary>
  /// Disposes and then stops finalization, because nothing is left for the finalizer to release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized on this object. The zero-handle check makes every call after the first do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is dropped just before this call, so the native object is deleted at most
          // once.
          pelbelixPINVOKE.delete_CQCVDBondPutbackInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public string PutbackOrderID {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackOrderID_get(swigCPtr);
    } 
  }

  public double PutbackPrice {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The volume limits are ints, while PutbackPrice is a double.
  /// </summary>
  public int PutbackVolUnit {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackVolUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackVolUnit_get(swigCPtr);
    } 
  }

  public int PutbackVolMax {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackVolMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackVolMax_get(swigCPtr);
    } 
  }

  public int PutbackVolMin {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackVolMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackVolMin_get(swigCPtr);
    } 
  }

  public string BeginDate {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_BeginDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_BeginDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_EndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The three IsSupport fields are exposed as raw ints, with no conversion to bool here.
  /// </summary>
  public int IsSupportCancel {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_IsSupportCancel_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_IsSupportCancel_get(swigCPtr);
    } 
  }

  public string PutbackName {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_PutbackName_get(swigCPtr);
    } 
  }

  public int IsSupportPutback {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_IsSupportPutback_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_IsSupportPutback_get(swigCPtr);
    } 
  }

  public int IsSupportDelieve {
    set {
      pelbelixPINVOKE.CQCVDBondPutbackInfoField_IsSupportDelieve_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondPutbackInfoField_IsSupportDelieve_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which Dispose or the finalizer later deletes.
  /// </summary>
  public CQCVDBondPutbackInfoField() : this(pelbelixPINVOKE.new_CQCVDBondPutbackInfoField(), true) {
  }



}

}
