/*
 * Wraps a native record of margin figures tied to an exchange, broker, investor and product family
 * code. The wrapper keeps only a pointer to that record and sends every property read and write
 * through a thostmdapiPINVOKE call, so it holds no managed copies of the values. The swigCMemOwn
 * flag decides whether Dispose or the finalizer deletes the record. swigRelease hands the pointer
 * to a new owner, and after either path the handle is zero.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorProdSPBMDetailField : IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef so the wrapper stays reachable while a native call
  /// is using it. It is reset to a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before deletion or on
  /// transfer, so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything. Pass cMemoryOwn false when something
  /// else frees the record, or true to make Dispose delete it.
  /// </summary>
  internal CThostFtdcInvestorProdSPBMDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorProdSPBMDetailField obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorProdSPBMDetailField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a borrowing wrapper throws rather than
      // hand out a pointer it would never free.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is saved before Dispose zeroes swigCPtr. Clearing the flag first makes that
      // Dispose skip the delete, so the caller gets a live pointer and this wrapper is left empty.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcInvestorProdSPBMDetailField() {
    // Runs only when Dispose was never called, and still deletes an owned record.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on one instance. After the first pass the
    // handle is zero, so later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call so that no later pass can delete the same
          // record twice.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorProdSPBMDetailField(swigCPtr);
        }
        // The handle is zeroed even when the record is not owned, so the wrapper stops pointing at
        // memory whose lifetime it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access is a native call: a read returns a string built from the native field, and a write
  /// passes the value to the native setter.
  /// </summary>
  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each get and set calls the native accessor. Nothing is cached in the wrapper, so every read
  /// fetches the value again.
  /// </summary>
  public double IntraInstrMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_IntraInstrMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_IntraInstrMargin_get(swigCPtr);
    } 
  }

  public double BCollectingMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_BCollectingMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_BCollectingMargin_get(swigCPtr);
    } 
  }

  public double SCollectingMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_SCollectingMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_SCollectingMargin_get(swigCPtr);
    } 
  }

  public double IntraProdMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_IntraProdMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_IntraProdMargin_get(swigCPtr);
    } 
  }

  public double NetMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_NetMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_NetMargin_get(swigCPtr);
    } 
  }

  public double InterProdMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_InterProdMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_InterProdMargin_get(swigCPtr);
    } 
  }

  public double SingleMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_SingleMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_SingleMargin_get(swigCPtr);
    } 
  }

  public double AddOnMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_AddOnMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_AddOnMargin_get(swigCPtr);
    } 
  }

  public double DeliveryMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_DeliveryMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_DeliveryMargin_get(swigCPtr);
    } 
  }

  public double CallOptionMinRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_CallOptionMinRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_CallOptionMinRisk_get(swigCPtr);
    } 
  }

  public double PutOptionMinRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_PutOptionMinRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_PutOptionMinRisk_get(swigCPtr);
    } 
  }

  public double OptionMinRisk {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionMinRisk_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionMinRisk_get(swigCPtr);
    } 
  }

  public double OptionValueOffset {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionValueOffset_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionValueOffset_get(swigCPtr);
    } 
  }

  public double OptionRoyalty {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionRoyalty_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionRoyalty_get(swigCPtr);
    } 
  }

  public double RealOptionValueOffset {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_RealOptionValueOffset_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_RealOptionValueOffset_get(swigCPtr);
    } 
  }

  public double Margin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_Margin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_Margin_get(swigCPtr);
    } 
  }

  public double ExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ExchMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership (true), so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public CThostFtdcInvestorProdSPBMDetailField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorProdSPBMDetailField(), true) {
  }

}

}
