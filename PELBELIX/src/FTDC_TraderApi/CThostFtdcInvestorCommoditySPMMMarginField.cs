/*
 * Wraps one native record of per-commodity SPMM margin figures for an investor in a managed object
 * that holds only a handle and an ownership flag. The public constructor has thosttraderapiPINVOKE
 * allocate a record and marks it owned, while the internal constructor wraps a pointer from
 * elsewhere with the ownership it is given. Properties read and write the record through the
 * handle. Dispose, the finalizer or swigRelease detach the wrapper, and the record is deleted only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcInvestorCommoditySPMMMarginField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a call that receives the handle runs. Dispose
  /// replaces it with a zero handle, which marks the wrapper as finished.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; it is cleared before deletion or
  /// handover so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps the pointer as given; with cMemoryOwn false, Dispose only detaches and never deletes the
  /// record.
  /// </summary>
  internal CThostFtdcInvestorCommoditySPMMMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorCommoditySPMMMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller and returns the handle; a non-owning wrapper throws, and null
  /// gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorCommoditySPMMMarginField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Read before Dispose, which overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so the Dispose below only detaches, leaving the record alive for the new
      // owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcInvestorCommoditySPMMMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressed after cleanup so the finalizer does not repeat it.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer; disposing is not consulted, so both do the same work. The
  /// lock serialises concurrent calls, and the zero-handle check turns every call after the first
  /// into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorCommoditySPMMMarginField(swigCPtr);
        }
        // Zeroed even when not owned, so a non-owning wrapper also lets go of the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is stored in the wrapper: each get reads the native record afresh and each set writes
  /// straight into it, as for every property below.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_InvestorID_get(swigCPtr);
    } 
  }

  public string CommodityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CommodityID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CommodityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The double properties are passed through unchecked; no range or sign rule is applied here.
  /// </summary>
  public double MarginBeforeDiscount {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_MarginBeforeDiscount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_MarginBeforeDiscount_get(swigCPtr);
    } 
  }

  public double MarginNoDiscount {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_MarginNoDiscount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_MarginNoDiscount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The long and short sides each have position, open-frozen and close-frozen risk, read and
  /// written independently; nothing here combines them.
  /// </summary>
  public double LongPosRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongPosRisk_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongPosRisk_get(swigCPtr);
    } 
  }

  public double LongOpenFrozenRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongOpenFrozenRisk_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongOpenFrozenRisk_get(swigCPtr);
    } 
  }

  public double LongCloseFrozenRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongCloseFrozenRisk_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_LongCloseFrozenRisk_get(swigCPtr);
    } 
  }

  public double ShortPosRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortPosRisk_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortPosRisk_get(swigCPtr);
    } 
  }

  public double ShortOpenFrozenRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortOpenFrozenRisk_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortOpenFrozenRisk_get(swigCPtr);
    } 
  }

  public double ShortCloseFrozenRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortCloseFrozenRisk_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_ShortCloseFrozenRisk_get(swigCPtr);
    } 
  }

  public double IntraCommodityRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_IntraCommodityRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_IntraCommodityRate_get(swigCPtr);
    } 
  }

  public double OptionDiscountRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_OptionDiscountRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_OptionDiscountRate_get(swigCPtr);
    } 
  }

  public double PosDiscount {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_PosDiscount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_PosDiscount_get(swigCPtr);
    } 
  }

  public double OpenFrozenDiscount {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_OpenFrozenDiscount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_OpenFrozenDiscount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// NetRisk is its own field, not computed in this wrapper from the risk values above.
  /// </summary>
  public double NetRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_NetRisk_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_NetRisk_get(swigCPtr);
    } 
  }

  public double CloseFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CloseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CloseFrozenMargin_get(swigCPtr);
    } 
  }

  public double FrozenCommission {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_FrozenCommission_get(swigCPtr);
    } 
  }

  public double Commission {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_Commission_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_Commission_get(swigCPtr);
    } 
  }

  public double FrozenCash {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_FrozenCash_get(swigCPtr);
    } 
  }

  public double CashIn {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CashIn_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_CashIn_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each property needs a matching get and set entry on thosttraderapiPINVOKE, so a new one here
  /// must be paired with one there.
  /// </summary>
  public double StrikeFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_StrikeFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorCommoditySPMMMarginField_StrikeFrozenMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and wraps it as owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public CThostFtdcInvestorCommoditySPMMMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorCommoditySPMMMarginField(), true) {
  }

}

}
