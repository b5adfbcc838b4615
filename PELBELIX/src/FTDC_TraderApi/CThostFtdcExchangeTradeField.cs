/*
 * Wraps a native trade record that lives in unmanaged memory and exposes each of its fields as a
 * .NET property, with every getter and setter calling through thosttraderapiPINVOKE using the
 * stored pointer. An instance either owns its native memory, when built by the public constructor,
 * or borrows a pointer passed to the internal constructor along with an ownership flag. Disposal,
 * whether explicit or by the finalizer, frees owned memory at most once and then zeroes the
 * pointer. swigRelease hands the pointer to other code and drops ownership, so this wrapper no
 * longer frees it.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;
    
public class CThostFtdcExchangeTradeField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
  /// collected while a native call that uses the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native struct; when false, some other owner is responsible
  /// for freeing it.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing pointer, and cMemoryOwn decides whether Dispose deletes it. If the pointer
  /// is zero, Dispose does nothing.
  /// </summary>
  internal CThostFtdcExchangeTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of the
  /// managed code throwing on obj.swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcExchangeTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer works by clearing the flag before calling Dispose. Dispose then zeroes this
  /// wrapper's pointer without deleting the memory, while the HandleRef returned still holds the
  /// original address. The wrapper is unusable afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeTradeField obj) {
    if (obj != null) {
      // Refuses to release borrowed memory, so a pointer this wrapper never owned cannot be handed
      // on as if it were owned.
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcExchangeTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native memory has been handled, the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose calls. The first call zeroes the handle, so any later call fails
    // the check below and skips delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated call cannot free the same memory
          // a second time.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeTradeField(swigCPtr);
        }
        // The pointer is zeroed for borrowed memory too, so the wrapper stops referring to memory
        // it does not own.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter and setter of each string property go straight to native code, and no managed copy
  /// is kept. A set is therefore visible on the next get.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The char properties read and write a single character field. The setter passes the value
  /// through unchanged, with no check on which codes are allowed.
  /// </summary>
  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public char TradingRole {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradingRole_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradingRole_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public char OffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_OffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The value is passed as is, with no range check on the managed side.
  /// </summary>
  public double Price {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_Price_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The int is written unchanged. For example, a Volume of -5 is stored as -5, because no
  /// validation happens here.
  /// </summary>
  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public char TradeType {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeType_get(swigCPtr);
      return ret;
    } 
  }

  public char PriceSource {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_PriceSource_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_PriceSource_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClearingPartID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ClearingPartID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ClearingPartID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like Volume, this int is passed through without any check or conversion.
  /// </summary>
  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public char TradeSource {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeSource_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_TradeSource_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Every get makes a fresh native call, so repeated reads reflect any change made to the native
  /// struct in between.
  /// </summary>
  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeTradeField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and passes true, so this wrapper owns it and deletes it on
  /// Dispose or finalization.
  /// </summary>
  public CThostFtdcExchangeTradeField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeTradeField(), true) {
  }

}

}
