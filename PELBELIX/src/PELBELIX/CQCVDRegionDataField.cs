/*
 * Wraps a native record describing an industry or region entry, with code, names, alias, level,
 * used flag, sequence, memo, definition, exchange and security IDs, and a page position. Each
 * property goes to the native field on every access through pelbelixPINVOKE. The public
 * constructor allocates and owns a record. The internal constructor wraps an existing pointer,
 * which may be owned or borrowed. Dispose, the finalizer and swigRelease all route through
 * Dispose(bool), which deletes only an owned record and always clears the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRegionDataField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable during native calls.
  /// It holds a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, this wrapper never deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. Pass cMemoryOwn true only if this wrapper alone must free
  /// it.
  /// </summary>
  internal CQCVDRegionDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRegionDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The throw prevents two parties from both believing they own a record that this wrapper only
  /// borrowed.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRegionDataField obj) {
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

  ~CQCVDRegionDataField() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes any owned record now, and the finalizer is suppressed because nothing is left for it
  /// to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRegionDataField(swigCPtr);
        }
        // Zeroed even for a borrowed record, so the wrapper stops referring to memory it no longer
        // tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every getter re-reads the native field, and every setter writes it immediately.
  /// </summary>
  public string IndustriesCode {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_IndustriesCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_IndustriesCode_get(swigCPtr);
    } 
  }

  public string IndustriesName {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_IndustriesName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_IndustriesName_get(swigCPtr);
    } 
  }

  public int LevelNum {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_LevelNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_LevelNum_get(swigCPtr);
    } 
  }

  public int Used {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_Used_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_Used_get(swigCPtr);
    } 
  }

  public string IndustriesAlias {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_IndustriesAlias_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_IndustriesAlias_get(swigCPtr);
    } 
  }

  public int Sequence {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_Sequence_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_Sequence_get(swigCPtr);
    } 
  }

  public string Memo {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_Memo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_Memo_get(swigCPtr);
    } 
  }

  public string ChineseDfinition {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_ChineseDfinition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_ChineseDfinition_get(swigCPtr);
    } 
  }

  public string IndustriesNameEng {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_IndustriesNameEng_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_IndustriesNameEng_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDRegionDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record owned by this wrapper.
  /// </summary>
  public CQCVDRegionDataField() : this(pelbelixPINVOKE.new_CQCVDRegionDataField(), true) {
  }

}

}
