/*
 * Wraps one native surplus-position record, with its investor, shareholder, security, trading-day
 * and volume fields, behind a handle. The wrapper either owns the record or only points at one it
 * was given, and swigCMemOwn decides which. Each property reads or writes the native record
 * through a TSTPPINVOKE call on swigCPtr, so no field value is held in managed memory. Freeing
 * happens in Dispose(bool), which is reached from Dispose, from the finalizer, or from swigRelease
 * when ownership moves elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpSurplusPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSurplusPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass an absent record without a separate
  /// null check.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSurplusPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace for an owning wrapper: the flag goes to false, Dispose sees a non-zero handle but no
  /// ownership and only resets swigCPtr, and the original pointer is returned for the caller to
  /// free.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpSurplusPositionField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It still frees
  /// an owned record.
  /// </summary>
  ~CTORATstpSurplusPositionField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize stops the finalizer from running Dispose(false) again once the record has
  /// been released here.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSurplusPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume and ReturnVolume are both plain ints. Each read fetches the current native value rather
  /// than a cached one.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_Volume_get(swigCPtr);
    } 
  }

  public int ReturnVolume {
    set {
      TSTPPINVOKE.CTORATstpSurplusPositionField_ReturnVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSurplusPositionField_ReturnVolume_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpSurplusPositionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so this wrapper is responsible for
  /// deleting it.
  /// </summary>
  public CTORATstpSurplusPositionField() : this(TSTPPINVOKE.new_CTORATstpSurplusPositionField(), true) {
  }

}

}
