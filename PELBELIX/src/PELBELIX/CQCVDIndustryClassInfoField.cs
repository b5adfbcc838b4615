/*
 * Wraps a native record through a handle and exposes its Code, Name, LevelNum, ParentCode, Used,
 * PageLocate and PageTotal fields as properties. Each get or set is a direct pelbelixPINVOKE call
 * on swigCPtr, so the managed object holds no copy of the values. The swigCMemOwn flag decides
 * whether this wrapper deletes the native record. Dispose, the finalizer and swigRelease all end
 * in Dispose(bool), which deletes at most once and then zeroes the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDIndustryClassInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose(bool) deletes the native record; it is cleared before deletion and when
  /// ownership is handed off by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDIndustryClassInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIndustryClassInfoField obj) {
    // A null wrapper maps to a zero handle, so callers can pass a missing object to a native
    // function without checking for null first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDIndustryClassInfoField obj) {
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

  ~CQCVDIndustryClassInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call does nothing. The first call, with a nonzero owned handle, deletes the record
  /// and zeroes the handle; the next call sees IntPtr.Zero and skips both steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndustryClassInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Code {
    set {
      pelbelixPINVOKE.CQCVDIndustryClassInfoField_Code_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryClassInfoField_Code_get(swigCPtr);
      return ret;
    } 
  }

  public string Name {
    set {
      pelbelixPINVOKE.CQCVDIndustryClassInfoField_Name_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryClassInfoField_Name_get(swigCPtr);
      return ret;
    } 
  }

  public int LevelNum {
    set {
      pelbelixPINVOKE.CQCVDIndustryClassInfoField_LevelNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryClassInfoField_LevelNum_get(swigCPtr);
      return ret;
    } 
  }

  public string ParentCode {
    set {
      pelbelixPINVOKE.CQCVDIndustryClassInfoField_ParentCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryClassInfoField_ParentCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Used crosses the boundary as a single char here, while CQCVDIndustryDataField declares its
  /// Used as an int.
  /// </summary>
  public char Used {
    set {
      pelbelixPINVOKE.CQCVDIndustryClassInfoField_Used_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDIndustryClassInfoField_Used_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDIndustryClassInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryClassInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDIndustryClassInfoField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryClassInfoField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper deletes it on Dispose or
  /// finalization.
  /// </summary>
  public CQCVDIndustryClassInfoField() : this(pelbelixPINVOKE.new_CQCVDIndustryClassInfoField(), true) {
  }

}

}
