/*
 * Exposes a native investor commodity-group SPMM margin record as a managed object. Its identifier
 * strings and many double amounts and ratios are not stored here; a thostmdapiPINVOKE call fetches
 * or writes each one in the native struct on every property access. Each instance carries a handle
 * to the record and a flag telling whether it must free it. Records made with the public
 * constructor are owned, and pointers adopted through the internal constructor keep the ownership
 * they were given. Freeing happens in one place, Dispose(bool), reached from Dispose, the
 * finalizer or swigRelease.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorCommodityGroupSPMMMarginField : IDisposable {
  /// <summary>
  /// Native address of the record. The HandleRef names this wrapper, so the garbage collector
  /// cannot reclaim it while a native call is using the address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. It is protected so derived wrappers can read it, and it is switched to false
  /// before any deletion or handover.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as given; cMemoryOwn decides whether this wrapper will later
  /// delete it.
  /// </summary>
  internal CThostFtdcInvestorCommodityGroupSPMMMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle for obj, or a zero handle when obj is null; the wrapper keeps
  /// its ownership.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInvestorCommodityGroupSPMMMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. For an owned object, the flag goes from true to false,
  /// Dispose then finds the handle nonzero but skips the delete and zeroes it, and the handle saved
  /// beforehand is returned with the original address. A wrapper that does not own its record
  /// throws ApplicationException, and a null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorCommodityGroupSPMMMarginField obj) {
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
  /// Reached only when Dispose has not suppressed finalization. It takes the same cleanup path and
  /// frees an owned record that was left undisposed.
  /// </summary>
  ~CThostFtdcInvestorCommodityGroupSPMMMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native record is gone, the finalizer would only find a zero handle, so finalization
    // is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this makes disposing callers take turns; whichever runs second sees a zero handle
    // and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the native delete means a repeated call cannot reach the
          // delete again, even if the handle were still set.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorCommodityGroupSPMMMarginField(swigCPtr);
        }
        // Borrowed records reach this line too: the wrapper forgets the address without freeing
        // it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access crosses into native code, so reading twice performs two native calls. The value
  /// set is passed as given, with no managed-side check.
  /// </summary>
  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CommodityGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each double property here follows the same pattern: no caching, and no rounding or range check
  /// in the wrapper. The value goes straight to or from the native field.
  /// </summary>
  public double MarginBeforeDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MarginBeforeDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MarginBeforeDiscount_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginNoDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MarginNoDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MarginNoDiscount_get(swigCPtr);
      return ret;
    } 
  }

  public double LongRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_LongRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_LongRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ShortRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ShortRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CloseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CloseFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double InterCommodityRate {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InterCommodityRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InterCommodityRate_get(swigCPtr);
      return ret;
    } 
  }

  public double MiniMarginRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MiniMarginRatio_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MiniMarginRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double AdjustRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_AdjustRatio_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_AdjustRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double IntraCommodityDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_IntraCommodityDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_IntraCommodityDiscount_get(swigCPtr);
      return ret;
    } 
  }

  public double InterCommodityDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InterCommodityDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InterCommodityDiscount_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double InvestorMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InvestorMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InvestorMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCommission {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_FrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double Commission {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_Commission_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_Commission_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCash {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_FrozenCash_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_FrozenCash_get(swigCPtr);
      return ret;
    } 
  }

  public double CashIn {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CashIn_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CashIn_get(swigCPtr);
      return ret;
    } 
  }

  public double StrikeFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_StrikeFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_StrikeFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through new_CThostFtdcInvestorCommodityGroupSPMMMarginField and
  /// owns it, so disposal or finalization deletes it.
  /// </summary>
  public CThostFtdcInvestorCommodityGroupSPMMMarginField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorCommodityGroupSPMMMarginField(), true) {
  }

}

}
