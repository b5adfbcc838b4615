/*
 * Wraps a native trade-concentration inquiry record whose identifier, market and ratio fields are
 * read and written in native memory through TSTPPINVOKE. Ownership follows swigCMemOwn: only an
 * owning wrapper deletes the record, once, under a lock. A null wrapper maps to a zero handle in
 * getCPtr, and every handle is zero after Dispose.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInquiryTradeConcentrationField : IDisposable {
  /// <summary>
  /// Holds this wrapper as the handle's owner object, so the GC cannot finalize it while a native
  /// call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpInquiryTradeConcentrationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInquiryTradeConcentrationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException when ownership was never held here, for example on a wrapper
  /// made with cMemoryOwn false.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInquiryTradeConcentrationField obj) {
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

  ~CTORATstpInquiryTradeConcentrationField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses the finalizer because the native record is already freed, or was never owned.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Sets the flag false before the delete call, so a repeat call cannot free the same record
  /// twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInquiryTradeConcentrationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_UserRequestID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_AccountID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles are passed as given, with no rounding or range check on the managed side.
  /// </summary>
  public double ConcentrationRatio1 {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_ConcentrationRatio1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_ConcentrationRatio1_get(swigCPtr);
    } 
  }

  public double ConcentrationRatio2 {
    set {
      TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_ConcentrationRatio2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInquiryTradeConcentrationField_ConcentrationRatio2_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record and marks it owned.
  /// </summary>
  public CTORATstpInquiryTradeConcentrationField() : this(TSTPPINVOKE.new_CTORATstpInquiryTradeConcentrationField(), true) {
  }

}

}
