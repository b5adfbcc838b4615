/*
 * Wraps a native record with a char Type, an int LevelNum, a string Code and the paging values
 * PageCount and PageLocate, all forwarded to pelbelixPINVOKE accessors on each use. The wrapper
 * owns its native struct when built by the public constructor. Dispose, the finalizer or
 * swigRelease end that ownership, so this wrapper deletes the struct at most once.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryIndustryClassInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. Dispose and swigRelease clear it, and nothing sets it back.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryIndustryClassInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIndustryClassInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIndustryClassInfoField obj) {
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

  ~CQCVDQryIndustryClassInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so there is nothing to
      // free.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryIndustryClassInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The char value is handed to the native setter and getter as is.
  /// </summary>
  public char Type {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_Type_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_Type_get(swigCPtr);
    } 
  }

  public int LevelNum {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_LevelNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_LevelNum_get(swigCPtr);
    } 
  }

  public string Code {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_Code_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_Code_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndustryClassInfoField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates through pelbelixPINVOKE and owns the result.
  /// </summary>
  public CQCVDQryIndustryClassInfoField() : this(pelbelixPINVOKE.new_CQCVDQryIndustryClassInfoField(), true) {
  }

}

}
