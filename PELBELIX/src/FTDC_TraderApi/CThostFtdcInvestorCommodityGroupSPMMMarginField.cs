/*
 * Exposes a native record that groups identifiers for an exchange, broker, investor and commodity
 * group with a set of floating-point margin, risk, commission and cash amounts. Each property get
 * or set calls the matching thosttraderapiPINVOKE function with swigCPtr, so values live only in
 * native memory and none is computed or checked on the managed side. The public constructor
 * allocates the record and owns it; Dispose, the finalizer and swigRelease share swigCPtr and
 * swigCMemOwn, so the record is deleted by this wrapper only while it owns it and at most once,
 * after which the handle is zero.
 */
namespace FTDC_TraderApi
{
	using System;
	using System.Runtime.InteropServices;
	
	public class CThostFtdcInvestorCommodityGroupSPMMMarginField : IDisposable {
	  /// <summary>
	  /// Ties the native pointer to this wrapper so the garbage collector cannot finalize it during
	  /// a native call that uses the handle; after Dispose it holds the zero pointer.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// When false, disposal only forgets the pointer and leaves the record alive for its other
	  /// owner.
	  /// </summary>
	  protected bool swigCMemOwn;
	  
	  /// <summary>
	  /// Used when a pointer comes from native code; cMemoryOwn says whether this wrapper takes
	  /// over deleting it.
	  /// </summary>
	  internal CThostFtdcInvestorCommodityGroupSPMMMarginField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }
	  
	  /// <summary>
	  /// Lets interop code pass a possibly null wrapper, turning null into a null native pointer.
	  /// </summary>
	  internal static HandleRef getCPtr(CThostFtdcInvestorCommodityGroupSPMMMarginField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// For an owned record the order matters: the flag is cleared before Dispose, so Dispose
	  /// zeroes the handle without deleting and the returned pointer still refers to a live record
	  /// that the caller must now manage. A wrapper that does not own its record cannot give
	  /// ownership away and throws.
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
	  /// Safety net for wrappers never disposed; it takes the same delete-if-owned path as Dispose.
	  /// </summary>
	  ~CThostFtdcInvestorCommodityGroupSPMMMarginField() {
		Dispose(false);
	  }

	  /// <summary>
	  /// Finalization is suppressed after the native record has been handled, so the finalizer does
	  /// not run for this wrapper later.
	  /// </summary>
	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// Guarded by the zero-handle check, so calling it twice is harmless, and by a lock on this
	  /// wrapper so concurrent callers cannot both reach the native delete.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  thosttraderapiPINVOKE.delete_CThostFtdcInvestorCommodityGroupSPMMMarginField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }
	
	  /// <summary>
	  /// String fields are exchanged with the native record on each access; the wrapper keeps no
	  /// managed copy.
	  /// </summary>
	  public string ExchangeID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ExchangeID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string BrokerID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_BrokerID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_BrokerID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string InvestorID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InvestorID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InvestorID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string CommodityGroupID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CommodityGroupID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CommodityGroupID_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Every double property is a direct read or write of the native record: the wrapper applies
	  /// no rounding, range check or relation between fields, so any consistency among these
	  /// amounts is up to the code that fills them.
	  /// </summary>
	  public double MarginBeforeDiscount {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MarginBeforeDiscount_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MarginBeforeDiscount_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double MarginNoDiscount {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MarginNoDiscount_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MarginNoDiscount_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Setting and then getting is a round trip through native memory, so the value read is
	  /// whatever the record holds at that moment.
	  /// </summary>
	  public double LongRisk {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_LongRisk_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_LongRisk_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double ShortRisk {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ShortRisk_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ShortRisk_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double CloseFrozenMargin {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CloseFrozenMargin_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CloseFrozenMargin_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Ratio and discount fields are forwarded like the amounts, with no scaling in managed code.
	  /// </summary>
	  public double InterCommodityRate {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InterCommodityRate_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InterCommodityRate_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double MiniMarginRatio {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MiniMarginRatio_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_MiniMarginRatio_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double AdjustRatio {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_AdjustRatio_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_AdjustRatio_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double IntraCommodityDiscount {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_IntraCommodityDiscount_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_IntraCommodityDiscount_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double InterCommodityDiscount {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InterCommodityDiscount_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InterCommodityDiscount_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double ExchMargin {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ExchMargin_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_ExchMargin_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Each get is a separate native call, so reading several fields in turn gives no snapshot if
	  /// the record changes between reads.
	  /// </summary>
	  public double InvestorMargin {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InvestorMargin_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_InvestorMargin_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double FrozenCommission {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_FrozenCommission_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_FrozenCommission_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double Commission {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_Commission_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_Commission_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double FrozenCash {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_FrozenCash_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_FrozenCash_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// The cash amounts follow the same pass-through pattern as the margin fields above.
	  /// </summary>
	  public double CashIn {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CashIn_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_CashIn_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double StrikeFrozenMargin {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_StrikeFrozenMargin_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInvestorCommodityGroupSPMMMarginField_StrikeFrozenMargin_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Allocates a new native record and takes ownership, so disposing or finalizing this wrapper
	  /// deletes it.
	  /// </summary>
	  public CThostFtdcInvestorCommodityGroupSPMMMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorCommodityGroupSPMMMarginField(), true) {
	  }

	}
}
