/*
 * Wraps a native record carrying only two paging values, PageCount and PageLocate, read and
 * written through pelbelixPINVOKE. The handle and ownership flag follow the same rules as the
 * other record wrappers. An owned struct is deleted once on Dispose or finalization, and a
 * borrowed or released one is only detached.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryIndustryCodeListField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryIndustryCodeListField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIndustryCodeListField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIndustryCodeListField obj) {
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
  /// Called by the garbage collector only when Dispose was skipped, and it frees the struct the
  /// same way.
  /// </summary>
  ~CQCVDQryIndustryCodeListField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletion requires ownership, so a borrowed struct stays alive for its real owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryIndustryCodeListField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryCodeListField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndustryCodeListField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryCodeListField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndustryCodeListField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Takes ownership of a newly allocated native struct.
  /// </summary>
  public CQCVDQryIndustryCodeListField() : this(pelbelixPINVOKE.new_CQCVDQryIndustryCodeListField(), true) {
  }

}

}
