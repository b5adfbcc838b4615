/*
 * Exposes a native record of investor, exchange, market, shareholder, business unit, PbuID and
 * order identifiers plus SInfo and IInfo, and keeps no managed copy of them. Every getter and
 * setter calls TSTPPINVOKE with the handle in swigCPtr. Lifetime follows swigCMemOwn: wrappers
 * made with the public constructor own the record and delete it on Dispose or finalization.
 * Wrappers made through the internal constructor with false only borrow the record.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryCancelCreditTransferField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper, so the wrapper stays reachable while a native call
  /// is using it. It is reset to IntPtr.Zero on disposal; after that, accessors pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when the native record already exists; cMemoryOwn decides whether this wrapper will ever
  /// delete it.
  /// </summary>
  internal CTORATstpQryCancelCreditTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so an absent record can still be
  /// passed on.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryCancelCreditTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryCancelCreditTransferField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpQryCancelCreditTransferField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls take turns, so the ownership check and the delete
    // happen at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call. If the delete throws, a later Dispose
          // skips the delete and only zeroes the handle.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryCancelCreditTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_PbuID_get(swigCPtr);
    } 
  }

  public string CancelOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_CancelOrderLocalID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_IInfo_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryCancelCreditTransferField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it; dispose it to free it
  /// promptly rather than at finalization.
  /// </summary>
  public CTORATstpQryCancelCreditTransferField() : this(TSTPPINVOKE.new_CTORATstpQryCancelCreditTransferField(), true) {
  }

}

}
