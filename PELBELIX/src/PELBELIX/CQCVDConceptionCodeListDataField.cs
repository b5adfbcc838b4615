/*
 * Exposes a native record with definition text, a trading day, a previous close point, an index id
 * and a page position through managed properties. Each property forwards its get or set to
 * pelbelixPINVOKE with the stored handle. Ownership rules match the sibling wrappers: owning
 * instances delete the record once, and swigRelease passes that duty to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDConceptionCodeListDataField : IDisposable {
  /// <summary>
  /// Paired with this object so the wrapper cannot be collected during a native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will delete the native record.
  /// </summary>
  internal CQCVDConceptionCodeListDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDConceptionCodeListDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the live pointer after detaching it: clearing the flag first stops Dispose from
  /// deleting the record, and Dispose still zeroes this wrapper's handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDConceptionCodeListDataField obj) {
    if (obj != null) {
      // Without ownership there is nothing to hand over, so this throws.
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

  ~CQCVDConceptionCodeListDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument does not change the work done here, so the finalizer and Dispose take
  /// the same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDConceptionCodeListDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ChineseDfinition {
    set {
      pelbelixPINVOKE.CQCVDConceptionCodeListDataField_ChineseDfinition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionCodeListDataField_ChineseDfinition_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDConceptionCodeListDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionCodeListDataField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The double is read from the native field on every access and never cached.
  /// </summary>
  public double PreClosePoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionCodeListDataField_PreClosePoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionCodeListDataField_PreClosePoint_get(swigCPtr);
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDConceptionCodeListDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionCodeListDataField_IndexID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDConceptionCodeListDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDConceptionCodeListDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CQCVDConceptionCodeListDataField() : this(pelbelixPINVOKE.new_CQCVDConceptionCodeListDataField(), true) {
  }

}

}
