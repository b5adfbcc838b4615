/*
 * Wraps one native index-data record the same way as the market-data wrapper. An instance holds a
 * native pointer plus an ownership flag, and its properties forward each read and write to
 * pelbelixPINVOKE entry points with no managed-side caching. Disposal or release zeroes the
 * pointer and deletes the native object only when this wrapper owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRapidSecurityIndexDataField : IDisposable {
  /// <summary>
  /// Handle used by every property call. Together with the ownership flag below, it is reset so the
  /// native object is deleted at most once through this wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDRapidSecurityIndexDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRapidSecurityIndexDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer and empties this wrapper. Clearing ownership before Dispose keeps Dispose
  /// from deleting the object being handed over. A non-owning wrapper throws, and null gives a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRapidSecurityIndexDataField obj) {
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

  ~CQCVDRapidSecurityIndexDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so concurrent calls cannot both delete. A zero handle makes later calls do nothing, and
  /// non-owned pointers are zeroed without being deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRapidSecurityIndexDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Text properties such as TradingDay, SecurityID, SecurityName and UpdateTime go through string
  /// entry points, and no length or format is checked here.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public double PreClosePrice {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_PreClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_OpenPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is a long and Turnover a double, following the market-data wrapper's use of long for
  /// volumes and double for values.
  /// </summary>
  public long Volume {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_Volume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public double LastPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double HighestPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_HighestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowestPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_LowestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The update time is split into this string and a separate int millisecond count, so a caller
  /// needing the full time must read both.
  /// </summary>
  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidSecurityIndexDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. Dispose it to run the native delete entry point instead
  /// of waiting for the finalizer.
  /// </summary>
  public CQCVDRapidSecurityIndexDataField() : this(pelbelixPINVOKE.new_CQCVDRapidSecurityIndexDataField(), true) {
  }

}

}
