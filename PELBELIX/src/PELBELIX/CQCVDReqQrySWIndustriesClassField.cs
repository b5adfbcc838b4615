/*
 * Wraps one native request record through a handle and exposes its seven fields as properties,
 * each getter and setter calling a matching pelbelixPINVOKE function. swigCMemOwn tracks
 * ownership: the public constructor creates and owns the native object, while the internal
 * constructor may wrap memory owned elsewhere. Dispose, the finalizer and swigRelease all go
 * through Dispose(bool), which deletes the native object only when this wrapper owns it and then
 * zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQrySWIndustriesClassField : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef also keeps this wrapper reachable until a platform
  /// invoke call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion or when
  /// ownership is handed over.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqQrySWIndustriesClassField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQrySWIndustriesClassField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The handle is captured first, then the flag is cleared so
  /// Dispose zeroes the handle without deleting, and the captured handle is returned. A non-owning
  /// wrapper throws, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQrySWIndustriesClassField obj) {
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

  ~CQCVDReqQrySWIndustriesClassField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a second Dispose does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQrySWIndustriesClassField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_SecurityID_get(swigCPtr);
    } 
  }

  public string SWIndustryCode {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_SWIndustryCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_SWIndustryCode_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySWIndustriesClassField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDReqQrySWIndustriesClassField() : this(pelbelixPINVOKE.new_CQCVDReqQrySWIndustriesClassField(), true) {
  }

}

}
