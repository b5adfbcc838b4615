/*
 * Presents a native per-commodity SPMM margin record to managed code through properties that call
 * thostmdapiPINVOKE getters and setters on each access. The record holds four identifier strings
 * and a run of double values covering position risks, frozen risks, rates, discounts, margins and
 * cash. No field value is cached, so a property returns what the native struct holds at the moment
 * of the call. The object pairs a handle with an ownership flag: the public constructor creates an
 * owned record, and the internal one adopts a pointer. Dispose, the finalizer and swigRelease
 * share Dispose(bool), which deletes owned records and then zeroes the handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorCommoditySPMMMarginField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, so the wrapper stays reachable during
  /// any native call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Records whether deleting the native record is this wrapper's job. It is false for borrowed
  /// pointers and after release or disposal.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given. When cMemoryOwn is false, this wrapper will not free the record.
  /// </summary>
  internal CThostFtdcInvestorCommoditySPMMMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so native code receives an empty pointer instead of this method
  /// failing; ownership is untouched.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInvestorCommoditySPMMMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and drops ownership. The flag must be cleared before Dispose runs,
  /// otherwise Dispose would delete the record being handed over. Calling this on a wrapper that
  /// does not own its record throws, and so does calling it twice, since the first call already
  /// cleared the flag.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorCommoditySPMMMarginField obj) {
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
  /// Finalizer path: runs the same cleanup with disposing false, which the cleanup method does not
  /// treat differently.
  /// </summary>
  ~CThostFtdcInvestorCommoditySPMMMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose has run, the finalizer has nothing left to free, so the object is taken off the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock guards the handle and flag, so two disposing callers cannot both pass the nonzero
    // check and delete the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared first, so even if the delete call threw, a later call would skip
          // the delete and only zero the handle.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorCommoditySPMMMarginField(swigCPtr);
        }
        // Zeroing the handle here, owned or not, is what makes later Dispose calls stop at the
        // nonzero check.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string is marshalled on each get and set; nothing on the managed side limits its length or
  /// content.
  /// </summary>
  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CommodityID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CommodityID_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginBeforeDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_MarginBeforeDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_MarginBeforeDiscount_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginNoDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_MarginNoDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_MarginNoDiscount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The long and short risk values below are independent native fields. The wrapper neither adds
  /// nor nets them, so NetRisk is whatever the native struct holds.
  /// </summary>
  public double LongPosRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongPosRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongPosRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double LongOpenFrozenRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongOpenFrozenRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongOpenFrozenRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double LongCloseFrozenRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongCloseFrozenRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongCloseFrozenRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortPosRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortPosRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortPosRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortOpenFrozenRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortOpenFrozenRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortOpenFrozenRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortCloseFrozenRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortCloseFrozenRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortCloseFrozenRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double IntraCommodityRate {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_IntraCommodityRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_IntraCommodityRate_get(swigCPtr);
      return ret;
    } 
  }

  public double OptionDiscountRate {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_OptionDiscountRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_OptionDiscountRate_get(swigCPtr);
      return ret;
    } 
  }

  public double PosDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_PosDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_PosDiscount_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenFrozenDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_OpenFrozenDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_OpenFrozenDiscount_get(swigCPtr);
      return ret;
    } 
  }

  public double NetRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_NetRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_NetRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CloseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CloseFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCommission {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_FrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double Commission {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_Commission_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_Commission_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCash {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_FrozenCash_get(swigCPtr);
      return ret;
    } 
  }

  public double CashIn {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CashIn_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CashIn_get(swigCPtr);
      return ret;
    } 
  }

  public double StrikeFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_StrikeFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_StrikeFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. Without a call to Dispose, it is freed only when the
  /// finalizer runs.
  /// </summary>
  public CThostFtdcInvestorCommoditySPMMMarginField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorCommoditySPMMMarginField(), true) {
  }

}

}
