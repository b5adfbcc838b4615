/*
 * Wraps a native response record for a maximum order volume inquiry so that managed code can read
 * and write its fields through the TSTPPINVOKE bindings. An instance holds a handle to the native
 * memory and a flag that says whether this wrapper must free it. The public constructor allocates
 * and owns a new record, while the internal one adopts an existing pointer with whatever ownership
 * the caller states. Dispose, the finalizer and swigRelease all end by zeroing the handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInquiryMaxOrderVolumeField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that uses the handle has returned,
  /// so the finalizer cannot free the record in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. It is cleared
  /// before any delete or hand-off, so this wrapper frees the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass false for cMemoryOwn when something else frees the pointer; disposing the wrapper then
  /// only forgets the handle and deletes nothing.
  /// </summary>
  internal CTORATstpRspInquiryMaxOrderVolumeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInquiryMaxOrderVolumeField obj) {
    // A null wrapper maps to a zero handle, which lets callers pass null through to native code as
    // a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native record to a new owner. The wrapper's handle is zeroed, and the copy taken
  /// beforehand is returned still pointing at the live record.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpRspInquiryMaxOrderVolumeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below skip the delete, so the new owner receives
      // memory that has not been freed.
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
    // The native record has already been handled here, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises a user Dispose call against the finalizer thread. A second call finds a
    // zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInquiryMaxOrderVolumeField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed record, so getCPtr then returns a null handle
        // for this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// None of these properties caches a value. Each get and each set is a separate native call on
  /// the current handle.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_UserRequestID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character codes cross as a C# char, and the setter does not check which codes are
  /// valid.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_ShareholderID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_Direction_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_VolumeCondition_get(swigCPtr);
    } 
  }

  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_LimitPrice_get(swigCPtr);
    } 
  }

  public char LotType {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_LotType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_LotType_get(swigCPtr);
    } 
  }

  public int MaxVolume {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_MaxVolume_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_CreditDebtID_get(swigCPtr);
    } 
  }

  public char CreditQuotaType {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxOrderVolumeField_CreditQuotaType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so that Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpRspInquiryMaxOrderVolumeField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryMaxOrderVolumeField(), true) {
  }

}

}
