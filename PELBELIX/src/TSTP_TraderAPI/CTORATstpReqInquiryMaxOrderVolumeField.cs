/*
 * Wraps a native request record used to ask how large an order may be. It names the exchange,
 * security, investor, business unit and shareholder, and gives the direction, price type, time and
 * volume conditions, a limit price and a lot type. It also carries credit debt and quota fields
 * plus a MaxVolume value. Every property is a direct get or set on the native record through
 * TSTPPINVOKE, so the managed object holds only the handle and the ownership flag. The public
 * constructor allocates an owned record; Dispose, the finalizer or swigRelease end this wrapper's
 * use of it, and only an owned record is deleted.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

public class CTORATstpReqInquiryMaxOrderVolumeField : IDisposable {
  /// <summary>
  /// Zeroed by Dispose, after which getCPtr returns the zero handle as well.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record. swigRelease and Dispose both clear
  /// it before a delete could happen twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpReqInquiryMaxOrderVolumeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqInquiryMaxOrderVolumeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A wrapper built over borrowed memory (cMemoryOwn false) cannot hand that memory on and throws
  /// ApplicationException instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpReqInquiryMaxOrderVolumeField obj) {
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

  ~CTORATstpReqInquiryMaxOrderVolumeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: Dispose on an owned wrapper calls delete once and zeroes the handle. The finalizer
  /// does not run later because of SuppressFinalize, and a second Dispose sees the zero handle and
  /// returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpReqInquiryMaxOrderVolumeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LimitPrice is stored as a double in the native record with no conversion on this side.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MaxVolume is an int that can be read and written like the other fields. Nothing in this class
  /// fills it in, so any value read comes from the native record.
  /// </summary>
  public int MaxVolume {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_MaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CreditDebtID and CreditQuotaType are plain string and char fields with no checks here.
  /// </summary>
  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  public char CreditQuotaType {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_CreditQuotaType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, which makes this wrapper responsible for
  /// deleting it.
  /// </summary>
  public CTORATstpReqInquiryMaxOrderVolumeField() : this(TSTPPINVOKE.new_CTORATstpReqInquiryMaxOrderVolumeField(), true) {
  }

}

}
