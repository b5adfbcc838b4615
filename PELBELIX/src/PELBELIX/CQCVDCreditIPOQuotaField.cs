/*
 * Wraps a native quota record for IPOs, exposing its fields as properties that read and write
 * native memory through pelbelixPINVOKE. The wrapper owns the record only when swigCMemOwn is
 * true, and that flag decides whether Dispose or the finalizer deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditIPOQuotaField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared on release or on first disposal, so the native delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditIPOQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditIPOQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null gives a zero handle and a non-owning wrapper throws. Otherwise the pointer is returned
  /// after this wrapper is disposed without deleting it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditIPOQuotaField obj) {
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

  ~CQCVDCreditIPOQuotaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal on this instance so the finalizer and an explicit Dispose cannot both
    // delete the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditIPOQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOQuotaField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOQuotaField_TradingDay_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOQuotaField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOQuotaField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOQuotaField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOQuotaField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOQuotaField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOQuotaField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOQuotaField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOQuotaField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MaxVolume and KCMaxVolume are 64-bit long here, unlike the int MaxVolume in
  /// CQCVDCreditIPOInfoField, so copying from this record into that one needs a narrowing cast.
  /// </summary>
  public long MaxVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOQuotaField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOQuotaField_MaxVolume_get(swigCPtr);
    } 
  }

  public long KCMaxVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOQuotaField_KCMaxVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOQuotaField_KCMaxVolume_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditIPOQuotaField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditIPOQuotaField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper.
  /// </summary>
  public CQCVDCreditIPOQuotaField() : this(pelbelixPINVOKE.new_CQCVDCreditIPOQuotaField(), true) {
  }
}
}
