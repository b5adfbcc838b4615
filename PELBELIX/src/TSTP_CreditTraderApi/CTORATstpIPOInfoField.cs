/*
 * Exposes a native IPO information record to managed code through a wrapper that holds only a
 * pointer to it and an ownership flag. The public constructor creates the native record and owns
 * it, while getCPtr and swigRelease let other code pass that pointer on or take it over. Every
 * property get and set goes straight through TSTPPINVOKE with the stored handle, so no field value
 * is cached on the managed side. Dispose, the finalizer and swigRelease all act on the same handle
 * and flag.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpIPOInfoField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper cannot be finalized while a
  /// P/Invoke call that receives the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpIPOInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpIPOInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared first, so the Dispose that follows zeroes
  /// the stored handle without deleting, and the old handle is returned. A wrapper that does not
  /// own its memory, including one already handed off, throws ApplicationException, and null yields
  /// a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpIPOInfoField obj) {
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

  ~CTORATstpIPOInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this serializes an explicit Dispose with the finalizer. Once the handle is zero,
    // every later call skips the body, so calling Dispose twice is harmless.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpIPOInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Char properties carry single-character codes. The value is written to and read from the native
  /// field on each access.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_MarketID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_SecurityType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MinPrice and MaxPrice are separate native fields, and nothing here checks that one is not
  /// above the other.
  /// </summary>
  public double MinPrice {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MinPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_MinPrice_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_CurrencyID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_SecurityName_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityName {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_UnderlyingSecurityName_get(swigCPtr);
    } 
  }

  public int MinVolume {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_MinVolume_get(swigCPtr);
    } 
  }

  public int MaxVolume {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_MaxVolume_get(swigCPtr);
    } 
  }

  public int VolumeUnit {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_VolumeUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_VolumeUnit_get(swigCPtr);
    } 
  }

  public char IssueMode {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_IssueMode_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_IssueMode_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_TradingDay_get(swigCPtr);
    } 
  }

  public long Remark {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_Remark_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_Remark_get(swigCPtr);
    } 
  }

  public double MaxPrice {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MaxPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOInfoField_MaxPrice_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpIPOInfoField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Passes true as the ownership flag, so this wrapper is the one that later passes the new native
  /// record to delete_CTORATstpIPOInfoField.
  /// </summary>
  public CTORATstpIPOInfoField() : this(TSTPPINVOKE.new_CTORATstpIPOInfoField(), true) {
  }

}

}
