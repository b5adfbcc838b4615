/*
 * Wraps a native record holding an integer length and a raw content string, with the same handle
 * and ownership rules as the other field wrappers. Dispose(bool) deletes the record only while
 * this wrapper owns it.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRawContentDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDRawContentDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRawContentDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle for native code to own. Clearing the flag first makes the following Dispose
  /// drop the handle without deleting the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRawContentDataField obj) {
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

  ~CQCVDRawContentDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when the handle is live and owned, then zeroes the handle so repeated calls do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRawContentDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// DataLen and RawContentData are separate native fields, and this wrapper sets neither one from
  /// the other.
  /// </summary>
  public int DataLen {
    set {
      pelbelixPINVOKE.CQCVDRawContentDataField_DataLen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRawContentDataField_DataLen_get(swigCPtr);
    } 
  }

  public string RawContentData {
    set {
      pelbelixPINVOKE.CQCVDRawContentDataField_RawContentData_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRawContentDataField_RawContentData_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a native record that this wrapper owns.
  /// </summary>
  public CQCVDRawContentDataField() : this(pelbelixPINVOKE.new_CQCVDRawContentDataField(), true) {
  }

}

}
