/*
 * Maps a native record of WindIndCode, IndexID, EntryDate, RemoveDate, CurSign, ExchangeID,
 * SecurityID and PageLocate onto managed properties. Each accessor passes swigCPtr to a matching
 * pelbelixPINVOKE getter or setter, so writes land straight in native memory. Lifetime follows
 * swigCMemOwn. The public constructor creates and owns a record. The internal constructor may wrap
 * one that stays owned elsewhere. swigRelease transfers ownership out and leaves this wrapper
 * empty.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDIndustryConstituentsDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only views the record. Dispose then zeroes the handle
  /// without calling delete_CQCVDIndustryConstituentsDataField.
  /// </summary>
  internal CQCVDIndustryConstituentsDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIndustryConstituentsDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper made by the public constructor has the flag set to true. swigRelease sets
  /// it to false, and Dispose zeroes swigCPtr without deleting. The caller receives the original
  /// handle and now owns the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndustryConstituentsDataField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it passes
  /// false but takes the same delete path.
  /// </summary>
  ~CQCVDIndustryConstituentsDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock on the instance makes the test of the handle and the owned flag, the delete and the
    // zeroing happen as one step for callers that lock on the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndustryConstituentsDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string WindIndCode {
    set {
      pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_WindIndCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_WindIndCode_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public string EntryDate {
    set {
      pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_EntryDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_EntryDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RemoveDate {
    set {
      pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_RemoveDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_RemoveDate_get(swigCPtr);
      return ret;
    } 
  }

  public string CurSign {
    set {
      pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_CurSign_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_CurSign_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID is marshalled as a single char, while the neighbouring SecurityID is a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryConstituentsDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record and takes ownership of it by passing true to the internal constructor.
  /// </summary>
  public CQCVDIndustryConstituentsDataField() : this(pelbelixPINVOKE.new_CQCVDIndustryConstituentsDataField(), true) {
  }

}

}
