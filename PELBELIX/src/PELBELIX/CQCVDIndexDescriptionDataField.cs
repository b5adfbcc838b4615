/*
 * Holds a pointer to a native index description record and exposes its name, industry and ID
 * fields as properties. Each property read or write is a separate native call on that pointer. The
 * ownership flag decides whether disposal deletes the record or only forgets the pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDIndexDescriptionDataField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for borrowed pointers and after release or deletion; only a true value lets Dispose call
  /// the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDIndexDescriptionDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIndexDescriptionDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reads the pointer before Dispose zeroes it and clears ownership beforehand, so the returned
  /// record stays alive for its new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndexDescriptionDataField obj) {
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

  ~CQCVDIndexDescriptionDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Disposal and finalization share this path; once the handle is zero, later calls return
    // without touching native memory.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndexDescriptionDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No validation or trimming happens here; the string goes straight to the native setter and
  /// comes back from the native getter.
  /// </summary>
  public string Name {
    set {
      pelbelixPINVOKE.CQCVDIndexDescriptionDataField_Name_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDescriptionDataField_Name_get(swigCPtr);
    } 
  }

  public string IndustryCode {
    set {
      pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndustryCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndustryCode_get(swigCPtr);
    } 
  }

  public string IndustryName {
    set {
      pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndustryName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndustryName_get(swigCPtr);
    } 
  }

  public string IndustryCode2 {
    set {
      pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndustryCode2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndustryCode2_get(swigCPtr);
    } 
  }

  public string IndustryNameEng {
    set {
      pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndustryNameEng_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndustryNameEng_get(swigCPtr);
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDescriptionDataField_IndexID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDIndexDescriptionDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexDescriptionDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning constructor: the new native record is freed when this wrapper is disposed or finalized.
  /// </summary>
  public CQCVDIndexDescriptionDataField() : this(pelbelixPINVOKE.new_CQCVDIndexDescriptionDataField(), true) {
  }

}

}
