/*
 * Wraps a pointer to an unmanaged object whose fields are named for an order. They cover exchange,
 * security, investor, business unit, account and shareholder, and direction, price type, offset
 * and hedge flags. They also cover time and volume conditions, limit price, transferee, lot type
 * and a MaxVolume integer. Each of the sixteen properties reads or writes the object through a
 * pelbelixPINVOKE accessor given swigCPtr. swigCMemOwn decides whether this wrapper deletes the
 * object on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInquiryMaxOrderVolumeField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a subclass can see it; Dispose(bool) reads it to decide whether to delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqInquiryMaxOrderVolumeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqInquiryMaxOrderVolumeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument gives a zero handle and an unowned wrapper throws ApplicationException. An
  /// owned wrapper returns its original address while its own handle becomes zero, and nothing is
  /// deleted.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqInquiryMaxOrderVolumeField obj) {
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
  /// Calling Dispose(false) from the finalizer deletes an owned object that was never disposed
  /// explicitly.
  /// </summary>
  ~CQCVDReqInquiryMaxOrderVolumeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace for an owned wrapper: the first call clears the flag, deletes the object and zeroes the
  /// handle. A second call finds the zero handle and returns at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInquiryMaxOrderVolumeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_AccountID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_ShareholderID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_Direction_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_OrderPriceType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CombOffsetFlag and CombHedgeFlag are strings, while Direction, OrderPriceType, TimeCondition,
  /// VolumeCondition and LotType are single chars.
  /// </summary>
  public string CombOffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_CombOffsetFlag_get(swigCPtr);
    } 
  }

  public string CombHedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_CombHedgeFlag_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_VolumeCondition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LimitPrice is the only double field, and it is passed on as given, with no rounding here.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_LimitPrice_get(swigCPtr);
    } 
  }

  public string TransfereePbuID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_TransfereePbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_TransfereePbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MaxVolume is the only int field; like the others, its value lives in the unmanaged object and
  /// not in the wrapper.
  /// </summary>
  public int MaxVolume {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_MaxVolume_get(swigCPtr);
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_LotType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryMaxOrderVolumeField_LotType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new object via new_CQCVDReqInquiryMaxOrderVolumeField and owns it. Calling Dispose
  /// frees it at once instead of leaving that to the finalizer.
  /// </summary>
  public CQCVDReqInquiryMaxOrderVolumeField() : this(pelbelixPINVOKE.new_CQCVDReqInquiryMaxOrderVolumeField(), true) {
  }

}

}
