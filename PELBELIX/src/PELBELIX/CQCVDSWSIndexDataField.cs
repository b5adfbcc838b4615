/*
 * Wraps one native struct whose fields, mostly doubles plus a few strings and ints, are read and
 * written only through pelbelixPINVOKE calls that carry the stored handle. The public constructor
 * allocates and owns the struct, and the internal constructor adopts a pointer with the ownership
 * it is given. Disposal, whether explicit or by the finalizer, deletes the struct only when it is
 * owned and then zeroes the handle. swigRelease passes ownership on without deleting anything.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSWSIndexDataField : IDisposable {
  /// <summary>
  /// Zero after disposal; the properties pass whatever handle is stored without checking it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDSWSIndexDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSWSIndexDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace: an owned wrapper with pointer P passes the check and its flag drops to false. Dispose
  /// then zeroes the handle but skips the delete because the flag is false, and P is returned for
  /// the caller to own. A null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDSWSIndexDataField obj) {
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

  ~CQCVDSWSIndexDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization spares the finalizer a second pass after the struct has been dealt
    // with.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serialises disposal, so two threads cannot both see a live handle and
    // both delete it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the native delete means a repeated call skips deletion even
          // if the handle were still set.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSWSIndexDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_IndexID_set(swigCPtr, value);
    } 
    // No managed copy exists; every read asks the native struct, so changes made to it by native
    // code are seen.
    get {
      string ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexName {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_IndexName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_IndexName_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public double PreClosePrice {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_PreClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPrice {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_OpenPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double HighPrice {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_HighPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_HighPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowPrice {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_LowPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_LowPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double Volume {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_Volume_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  public double PERatio {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_PERatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_PERatio_get(swigCPtr);
      return ret;
    } 
  }

  public double PBRatio {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_PBRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_PBRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double FloatMV {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_FloatMV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_FloatMV_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalMV {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_TotalMV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_TotalMV_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDSWSIndexDataField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSWSIndexDataField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native struct and owns it.
  /// </summary>
  public CQCVDSWSIndexDataField() : this(pelbelixPINVOKE.new_CQCVDSWSIndexDataField(), true) {
  }

}

}
