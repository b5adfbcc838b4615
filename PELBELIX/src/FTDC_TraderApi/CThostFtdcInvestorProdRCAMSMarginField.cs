/*
 * Wraps a native margin record so managed code can read and write its fields, and every access
 * goes through a call on thosttraderapiPINVOKE. Each wrapper holds a handle to native memory plus
 * a flag saying whether it must free that memory. The public constructor allocates a new native
 * record and owns it, while the internal constructor wraps an existing pointer with whatever
 * ownership the caller passes. Property getters and setters touch the native struct directly on
 * every call and cache nothing on the managed side. Dispose, called directly or from the
 * finalizer, deletes the native record only when owned and then zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorProdRCAMSMarginField : IDisposable {
  /// <summary>
  /// A HandleRef, rather than a bare IntPtr, keeps this wrapper reachable for the length of each
  /// native call, so the finalizer cannot free the struct while a property call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native struct; it is cleared before the
  /// delete call, and swigRelease also clears it to hand responsibility elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; passing false for cMemoryOwn leaves freeing to whoever
  /// else holds the record, so disposing this wrapper only forgets the pointer.
  /// </summary>
  internal CThostFtdcInvestorProdRCAMSMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorProdRCAMSMarginField obj) {
    // A null wrapper maps to a zero handle, so native calls that take this record receive a null
    // pointer instead of the managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper: it captures the pointer, clears the ownership flag so
  /// the Dispose call below only zeroes the handle without deleting, and returns the pointer, which
  /// the caller must now free. The wrapper cannot be used afterwards because its handle is zero.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorProdRCAMSMarginField obj) {
    if (obj != null) {
      // Releasing a pointer this wrapper does not own would leave two parties each believing they
      // must free it, so that case throws instead.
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees an
  /// owned native record that would otherwise leak.
  /// </summary>
  ~CThostFtdcInvestorProdRCAMSMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Native memory is already released or disowned at this point, so the finalizer has nothing
    // left to do and is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper keeps two threads calling Dispose at once from both seeing a nonzero
    // owned handle and deleting the struct twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, which makes repeated
      // Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if the delete throws, a later
          // Dispose will not try to free the same memory again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorProdRCAMSMarginField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so a wrapper over a borrowed
        // pointer also stops referring to it once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string property converts between a managed string and the native field on every access; a
  /// get builds a new string from the current native contents, so two reads can differ if native
  /// code writes in between.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CombProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CombProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single character passed to and from the native field unchanged, with no check on which
  /// values are allowed.
  /// </summary>
  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ProductGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like all double properties below, this reads or writes the native value directly, with no
  /// validation, rounding or range check on the managed side.
  /// </summary>
  public double RiskBeforeDiscount {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_RiskBeforeDiscount_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_RiskBeforeDiscount_get(swigCPtr);
      return ret;
    } 
  }

  public double IntraInstrRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_IntraInstrRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_IntraInstrRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double BPosRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_BPosRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_BPosRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double SPosRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_SPosRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_SPosRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double IntraProdRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_IntraProdRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_IntraProdRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double NetRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_NetRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_NetRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double InterProdRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_InterProdRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_InterProdRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double ShortOptRiskAdj {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ShortOptRiskAdj_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ShortOptRiskAdj_get(swigCPtr);
      return ret;
    } 
  }

  public double OptionRoyalty {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_OptionRoyalty_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_OptionRoyalty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each setter writes straight into the native record, so after a Dispose the zero handle is
  /// passed to native code instead of a valid pointer.
  /// </summary>
  public double MMSACloseFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSACloseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSACloseFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseCombFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CloseCombFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CloseCombFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CloseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CloseFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double MMSAOpenFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSAOpenFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSAOpenFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double DeliveryOpenFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_DeliveryOpenFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_DeliveryOpenFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_OpenFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_OpenFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double UseFrozenMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_UseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_UseFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double MMSAExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSAExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSAExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double DeliveryExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_DeliveryExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_DeliveryExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CombExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CombExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CombExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Getters return whatever the native struct currently holds; a record built by the public
  /// constructor and never filled returns whatever the native allocation put in its fields.
  /// </summary>
  public double ExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double UseMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_UseMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_UseMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through new_CThostFtdcInvestorProdRCAMSMarginField and passes
  /// true so this wrapper owns it; call Dispose to free it promptly rather than waiting for the
  /// finalizer.
  /// </summary>
  public CThostFtdcInvestorProdRCAMSMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorProdRCAMSMarginField(), true) {
  }
}
}
