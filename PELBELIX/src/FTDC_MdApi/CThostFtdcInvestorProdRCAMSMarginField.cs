/*
 * Wraps one native margin record for an investor's product. It keeps only a handle to unmanaged
 * memory and sends every property read and write through thostmdapiPINVOKE accessors, so no field
 * value is cached on the managed side. The public constructor has the native layer allocate a
 * record and takes ownership of it. The internal constructor wraps an existing pointer with
 * whatever ownership the caller passes. getCPtr and swigRelease pass the handle to other interop
 * code, and swigRelease also moves ownership out. Dispose, called directly or from the finalizer,
 * deletes the record only while this wrapper owns it, then zeroes the handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorProdRCAMSMarginField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef ties the pointer to this wrapper, so the wrapper stays
  /// reachable for the length of any native call that uses it. It is replaced by a zero handle once
  /// the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. It is false for
  /// records the wrapper merely views, and it is cleared once ownership is released or the record
  /// has been deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists, without allocating anything. cMemoryOwn alone decides
  /// whether Dispose will delete the record, so passing true for memory owned elsewhere would lead
  /// to a second free.
  /// </summary>
  internal CThostFtdcInvestorProdRCAMSMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for passing to native calls. A null wrapper gives a zero handle instead of
  /// throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInvestorProdRCAMSMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes this wrapper's handle and does not delete the record; the handle saved
  /// beforehand is returned. A wrapper that never owned its memory throws ApplicationException, and
  /// a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorProdRCAMSMarginField obj) {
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
  /// Finalizer path: frees an owned native record if Dispose was never called explicitly.
  /// </summary>
  ~CThostFtdcInvestorProdRCAMSMarginField() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit release the handle is already zero, so suppressing finalization skips a
  /// second pass that would find nothing to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking the instance keeps two concurrent calls from both seeing a live owned handle. The flag
  /// is cleared before the delete and the handle is zeroed afterwards, so any later call does
  /// nothing. The disposing argument is not consulted, so the explicit path and the finalizer path
  /// do identical work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorProdRCAMSMarginField(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the record, so a non-owning view
        // also stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a direct pass-through to the native record. The setter writes into the record
  /// and the getter reads it again on every access, so two reads can differ if the record is
  /// changed in between.
  /// </summary>
  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_InvestorID_get(swigCPtr);
    } 
  }

  public string CombProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CombProductID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CombProductID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The single char field; the other non-numeric fields in this record are strings.
  /// </summary>
  public char HedgeFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_HedgeFlag_get(swigCPtr);
    } 
  }

  public string ProductGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ProductGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// From here on every field is a double, read and written through the same native accessors. No
  /// field is computed from the others here, so any totals or relations among them depend on
  /// whoever fills the record.
  /// </summary>
  public double RiskBeforeDiscount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_RiskBeforeDiscount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_RiskBeforeDiscount_get(swigCPtr);
    } 
  }

  public double IntraInstrRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_IntraInstrRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_IntraInstrRisk_get(swigCPtr);
    } 
  }

  public double BPosRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_BPosRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_BPosRisk_get(swigCPtr);
    } 
  }

  public double SPosRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_SPosRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_SPosRisk_get(swigCPtr);
    } 
  }

  public double IntraProdRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_IntraProdRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_IntraProdRisk_get(swigCPtr);
    } 
  }

  public double NetRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_NetRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_NetRisk_get(swigCPtr);
    } 
  }

  public double InterProdRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_InterProdRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_InterProdRisk_get(swigCPtr);
    } 
  }

  public double ShortOptRiskAdj {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ShortOptRiskAdj_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ShortOptRiskAdj_get(swigCPtr);
    } 
  }

  public double OptionRoyalty {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_OptionRoyalty_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_OptionRoyalty_get(swigCPtr);
    } 
  }

  public double MMSACloseFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSACloseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSACloseFrozenMargin_get(swigCPtr);
    } 
  }

  public double CloseCombFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CloseCombFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CloseCombFrozenMargin_get(swigCPtr);
    } 
  }

  public double CloseFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CloseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CloseFrozenMargin_get(swigCPtr);
    } 
  }

  public double MMSAOpenFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSAOpenFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSAOpenFrozenMargin_get(swigCPtr);
    } 
  }

  public double DeliveryOpenFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_DeliveryOpenFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_DeliveryOpenFrozenMargin_get(swigCPtr);
    } 
  }

  public double OpenFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_OpenFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_OpenFrozenMargin_get(swigCPtr);
    } 
  }

  public double UseFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_UseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_UseFrozenMargin_get(swigCPtr);
    } 
  }

  public double MMSAExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSAExchMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_MMSAExchMargin_get(swigCPtr);
    } 
  }

  public double DeliveryExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_DeliveryExchMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_DeliveryExchMargin_get(swigCPtr);
    } 
  }

  public double CombExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CombExchMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_CombExchMargin_get(swigCPtr);
    } 
  }

  public double ExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_ExchMargin_get(swigCPtr);
    } 
  }

  public double UseMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_UseMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRCAMSMarginField_UseMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true for ownership, so Dispose or the finalizer
  /// will delete it.
  /// </summary>
  public CThostFtdcInvestorProdRCAMSMarginField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorProdRCAMSMarginField(), true) {
  }

}

}
