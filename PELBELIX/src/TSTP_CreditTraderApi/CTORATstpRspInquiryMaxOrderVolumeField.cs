/*
 * Wraps a native record with these fields: UserRequestID, ExchangeID, SecurityID, InvestorID,
 * BusinessUnitID, ShareholderID, the direction, price, time, volume and lot settings, MaxVolume
 * and two credit fields. Each field is read and written only through TSTPPINVOKE calls keyed by
 * swigCPtr. The wrapper keeps no managed copy, so every property read is a fresh TSTPPINVOKE call.
 * Ownership decides cleanup: the public constructor allocates and owns, and the internal
 * constructor adopts a pointer with the ownership it is given. swigRelease hands an owned pointer
 * to its caller and leaves this wrapper with a zero handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInquiryMaxOrderVolumeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose and the finalizer only zero the handle and never call
  /// delete_CTORATstpRspInquiryMaxOrderVolumeField.
  /// </summary>
  internal CTORATstpRspInquiryMaxOrderVolumeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInquiryMaxOrderVolumeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owned wrapper holding pointer P, this returns P and leaves swigCMemOwn false
  /// and swigCPtr zero, and no delete runs. For null it returns a zero handle, and for a wrapper
  /// that does not own its record it throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpRspInquiryMaxOrderVolumeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before the call below, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpRspInquiryMaxOrderVolumeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, or was built around
      // IntPtr.Zero, so nothing is deleted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInquiryMaxOrderVolumeField(swigCPtr);
        }
        // Cleared whether or not the record was owned, so this wrapper never passes the old
        // pointer to TSTPPINVOKE again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_UserRequestID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_UserRequestID_set(swigCPtr, value);
    } 
  }

  public char ExchangeID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ExchangeID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ExchangeID_set(swigCPtr, value);
    } 
  }

  public string SecurityID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_SecurityID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_SecurityID_set(swigCPtr, value);
    } 
  }

  public string InvestorID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_InvestorID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_InvestorID_set(swigCPtr, value);
    } 
  }

  public string BusinessUnitID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_BusinessUnitID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_BusinessUnitID_set(swigCPtr, value);
    } 
  }

  public string ShareholderID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ShareholderID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ShareholderID_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Direction, OrderPriceType, TimeCondition, VolumeCondition, LotType and CreditQuotaType are
  /// single char values passed to and from TSTPPINVOKE as they are. This wrapper applies no check
  /// to them.
  /// </summary>
  public char Direction { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_Direction_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_Direction_set(swigCPtr, value);
    } 
  }

  public char OrderPriceType { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_OrderPriceType_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_OrderPriceType_set(swigCPtr, value);
    } 
  }

  public char TimeCondition { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_TimeCondition_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_TimeCondition_set(swigCPtr, value);
    } 
  }

  public char VolumeCondition { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_VolumeCondition_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_VolumeCondition_set(swigCPtr, value);
    } 
  }

  public double LimitPrice { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_LimitPrice_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_LimitPrice_set(swigCPtr, value);
    } 
  }

  public char LotType { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_LotType_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_LotType_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// MaxVolume is an int and LimitPrice a double, and neither setter makes a range check here.
  /// </summary>
  public int MaxVolume { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_MaxVolume_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_MaxVolume_set(swigCPtr, value);
    } 
  }

  public string CreditDebtID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_CreditDebtID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_CreditDebtID_set(swigCPtr, value);
    } 
  }

  public char CreditQuotaType { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_CreditQuotaType_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_CreditQuotaType_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Only swigCPtr is passed, so this method leaves swigCMemOwn and the handle itself unchanged.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Passing true means this wrapper owns the newly allocated record and deletes it on Dispose or
  /// finalization.
  /// </summary>
  public CTORATstpRspInquiryMaxOrderVolumeField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryMaxOrderVolumeField(), true) {
  }

}

}
