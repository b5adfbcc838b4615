/*
 * Gives managed code read and write access to a native record of conception and industry values,
 * including codes, names, a level number, a used flag, a sequence, a memo, an exchange char and a
 * page position. The object keeps a HandleRef to native memory and a flag for whether it owns that
 * memory. Every property forwards to pelbelixPINVOKE on each access, so values are never held in
 * managed fields and a get always asks the native side. Creating through the public constructor
 * allocates and owns the record, while the internal constructor adopts a pointer with
 * caller-chosen ownership. Dispose, the finalizer and swigRelease all zero the handle, and only an
 * owning wrapper deletes.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDConceptionDataField : IDisposable {
  /// <summary>
  /// Reset to a zero handle after disposal or release; every property passes this field to native
  /// code as it stands at that moment.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Guards against deleting the native record twice: it is set false before the delete call and
  /// before a release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Does not copy the record; with cMemoryOwn false this wrapper only borrows memory owned
  /// elsewhere.
  /// </summary>
  internal CQCVDConceptionDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDConceptionDataField obj) {
    // A null wrapper becomes a zero handle; the returned handle still belongs to this wrapper,
    // which may delete the record later.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the delete duty to the caller: the pointer is saved, ownership is cleared so the
  /// following Dispose does not delete, and the wrapper ends with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDConceptionDataField obj) {
    if (obj != null) {
      // Releasing memory this wrapper does not own would let the record be deleted twice, so it
      // throws here.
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
  /// Reached only when Dispose was skipped, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDConceptionDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent disposal, so only one caller can see a non-zero handle and delete the
    // record.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDConceptionDataField(swigCPtr);
        }
        // The handle is cleared even for borrowed records, so this wrapper stops using memory it
        // no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ConceptionCode {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_ConceptionCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_ConceptionCode_get(swigCPtr);
    } 
  }

  public string ConceptionName {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_ConceptionName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_ConceptionName_get(swigCPtr);
    } 
  }

  public string EntryDate {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_EntryDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_EntryDate_get(swigCPtr);
    } 
  }

  public string RemoveDate {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_RemoveDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_RemoveDate_get(swigCPtr);
    } 
  }

  public string CurSign {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_CurSign_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_CurSign_get(swigCPtr);
    } 
  }

  public string IndustriesCode {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_IndustriesCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_IndustriesCode_get(swigCPtr);
    } 
  }

  public string IndustriesName {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_IndustriesName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_IndustriesName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LevelNum, Used and Sequence are plain ints; this wrapper applies no range or flag check to
  /// them.
  /// </summary>
  public int LevelNum {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_LevelNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_LevelNum_get(swigCPtr);
    } 
  }

  public int Used {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_Used_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_Used_get(swigCPtr);
    } 
  }

  public string IndustriesAlias {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_IndustriesAlias_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_IndustriesAlias_get(swigCPtr);
    } 
  }

  public int Sequence {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_Sequence_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_Sequence_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Text values cross the native boundary unchanged on each get and set, with no trimming or null
  /// check here.
  /// </summary>
  public string Memo {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_Memo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_Memo_get(swigCPtr);
    } 
  }

  public string ChineseDfinition {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_ChineseDfinition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_ChineseDfinition_get(swigCPtr);
    } 
  }

  public string IndustriesNameEng {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_IndustriesNameEng_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_IndustriesNameEng_get(swigCPtr);
    } 
  }

  public string IndexCode {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_IndexCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_IndexCode_get(swigCPtr);
    } 
  }

  public string Name {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_Name_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_Name_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The char is forwarded as given with no validation.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwarded as a plain int; nothing here limits its range.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDConceptionDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public CQCVDConceptionDataField() : this(pelbelixPINVOKE.new_CQCVDConceptionDataField(), true) {
  }

}

}
