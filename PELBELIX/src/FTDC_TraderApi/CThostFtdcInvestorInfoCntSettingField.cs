/*
 * Wraps one native record of settings holding exchange, broker, investor and product IDs plus
 * three integer settings. The public constructor allocates an owned record, the internal one wraps
 * an existing pointer, and every property reads or writes the record through the handle. Dispose
 * and the finalizer share one locked cleanup that deletes the record only when owned.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcInvestorInfoCntSettingField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is taken as given; pass false when something else frees the record.
  /// </summary>
  internal CThostFtdcInvestorInfoCntSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorInfoCntSettingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle for a new owner after detaching this wrapper without deleting the record; a
  /// non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorInfoCntSettingField obj) {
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

  ~CThostFtdcInvestorInfoCntSettingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and guarded by the zero-handle check, so concurrent or repeated calls free the record
  /// at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorInfoCntSettingField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_InvestorID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_ProductID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Exposed as int, not bool; nothing here limits IsCalInfoComm or IsLimitInfoMax to 0 or 1.
  /// </summary>
  public int IsCalInfoComm {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_IsCalInfoComm_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_IsCalInfoComm_get(swigCPtr);
    } 
  }

  public int IsLimitInfoMax {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_IsLimitInfoMax_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_IsLimitInfoMax_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InfoMaxLimit is stored separately from IsLimitInfoMax; this wrapper does not check one against
  /// the other or reject negative values.
  /// </summary>
  public int InfoMaxLimit {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_InfoMaxLimit_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_InfoMaxLimit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new record marked as owned, so it is deleted on Dispose.
  /// </summary>
  public CThostFtdcInvestorInfoCntSettingField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorInfoCntSettingField(), true) {
  }

}

}
