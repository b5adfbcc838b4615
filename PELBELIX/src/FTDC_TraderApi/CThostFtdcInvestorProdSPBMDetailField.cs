/*
 * Wraps a native record of per-product margin detail for one investor, exposing exchange, broker,
 * investor and product-family codes plus a set of margin and option-risk amounts as properties.
 * The wrapper holds only a handle to the native record and an ownership flag. Every property
 * forwards that handle to a matching thosttraderapiPINVOKE accessor, so the values live in native
 * memory and not in this object. A wrapper from the public constructor owns its record and deletes
 * it on Dispose or finalization, and swigRelease hands that ownership out and leaves the wrapper
 * empty.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorProdSPBMDetailField : IDisposable {
  /// <summary>
  /// Kept in a HandleRef so the wrapper stays reachable while a native call using it runs, which
  /// stops the finalizer from deleting the record mid-call; reset to a zero handle once disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; Dispose and swigRelease clear it
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, disposing only forgets the pointer
  /// and leaves the record alive for its real owner.
  /// </summary>
  internal CThostFtdcInvestorProdSPBMDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hands interop calls the raw handle without changing ownership; a null wrapper maps to a zero
  /// handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInvestorProdSPBMDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership of the live native record to the caller and leaves this wrapper holding a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorProdSPBMDetailField obj) {
    if (obj != null) {
      // A borrowed record cannot be handed on, because its real owner would still delete it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below only zero the handle instead of deleting
      // the record being handed out; HandleRef is a struct, so ptr keeps the old pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, so an owned native record is not leaked.
  /// </summary>
  ~CThostFtdcInvestorProdSPBMDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already released, so finalization has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Makes a Dispose call and the finalizer, or two Dispose calls, run one at a time so the
    // delete cannot happen twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorProdSPBMDetailField(swigCPtr);
        }
        // A second Dispose now finds a zero handle and does nothing; properties used afterwards
        // pass this zero handle to the native accessors.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Every double property here stores and reads its amount in the native record in the same way;
  /// this class does not compute or check any of them.
  /// </summary>
  public double IntraInstrMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_IntraInstrMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_IntraInstrMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double BCollectingMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_BCollectingMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_BCollectingMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double SCollectingMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_SCollectingMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_SCollectingMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double IntraProdMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_IntraProdMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_IntraProdMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double NetMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_NetMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_NetMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double InterProdMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_InterProdMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_InterProdMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double SingleMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_SingleMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_SingleMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_AddOnMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_AddOnMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double DeliveryMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_DeliveryMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_DeliveryMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CallOptionMinRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_CallOptionMinRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_CallOptionMinRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double PutOptionMinRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_PutOptionMinRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_PutOptionMinRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double OptionMinRisk {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionMinRisk_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionMinRisk_get(swigCPtr);
      return ret;
    } 
  }

  public double OptionValueOffset {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionValueOffset_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionValueOffset_get(swigCPtr);
      return ret;
    } 
  }

  public double OptionRoyalty {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionRoyalty_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_OptionRoyalty_get(swigCPtr);
      return ret;
    } 
  }

  public double RealOptionValueOffset {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_RealOptionValueOffset_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_RealOptionValueOffset_get(swigCPtr);
      return ret;
    } 
  }

  public double Margin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_Margin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_Margin_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorProdSPBMDetailField_ExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so Dispose or the finalizer will delete it.
  /// </summary>
  public CThostFtdcInvestorProdSPBMDetailField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorProdSPBMDetailField(), true) {
  }

}

}
