/*
 * Wraps a native record of exchange, security, investor, business unit, account and shareholder
 * identifiers plus several order fields. These are direction and price type codes, combined offset
 * and hedge flags, time and volume conditions, a limit price, a transferee identifier, a maximum
 * volume and a lot type. An instance either allocates and owns its record through pelbelixPINVOKE
 * or adopts a pointer handed in with an ownership flag. Every property reads or writes the native
 * field directly through the held handle. Dispose or the finalizer deletes the record only if this
 * wrapper still owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRspInquiryMaxOrderVolumeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer without copying it. cMemoryOwn decides whether Dispose will delete the
  /// record, so passing true hands deletion of that record to this wrapper.
  /// </summary>
  internal CQCVDRspInquiryMaxOrderVolumeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can forward an absent record to native code without a
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDRspInquiryMaxOrderVolumeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters: ownership is cleared before Dispose, so Dispose zeroes the handle but skips the
  /// delete, and the handle saved beforehand still points at the live record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRspInquiryMaxOrderVolumeField obj) {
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

  ~CQCVDRspInquiryMaxOrderVolumeField() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes now and removes the object from the finalization queue, since a later Dispose(false)
  /// would have nothing left to free.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: an owned wrapper runs the delete once and is zeroed, and an adopted one (cMemoryOwn
  /// false) is only zeroed. Any later call finds a zero handle and returns without doing anything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspInquiryMaxOrderVolumeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed as a string, unlike the single-char codes such as Direction and OrderPriceType; the
  /// same holds for CombHedgeFlag below.
  /// </summary>
  public string CombOffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public string TransfereePbuID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_TransfereePbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_TransfereePbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The only int field; the getter and setter pass it through unchanged, with no range check on
  /// this side.
  /// </summary>
  public int MaxVolume {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_MaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRspInquiryMaxOrderVolumeField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it (true), so disposing this instance deletes that
  /// record.
  /// </summary>
  public CQCVDRspInquiryMaxOrderVolumeField() : this(pelbelixPINVOKE.new_CQCVDRspInquiryMaxOrderVolumeField(), true) {
  }

}

}
