/*
 * Gives managed access to the fields of one native CTORATstpRationalInfoField record. Each
 * property calls a native getter or setter with swigCPtr, so a read always returns the record's
 * current value and no state is cached here. Instances built by the public constructor own their
 * record. Those made from a pointer, such as the argument handed to OnRspQryRationalInfo, only
 * borrow it. After Dispose the handle is zero and the accessors must not be called.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpRationalInfoField record; holds the fields its callers use.
/// </summary>
public class CTORATstpRationalInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpRationalInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRationalInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpRationalInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Once this has run, swigCPtr is a zero handle, and every property below would pass that zero
  /// handle to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRationalInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String fields such as TradingDay, SecurityID and the two name fields come back as new managed
  /// strings on every get, and each read costs one native call.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRationalInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID, MarketID, ProductID and SecurityType are single chars. The setters store any char
  /// value, and nothing here checks it against a known code.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRationalInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRationalInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price is a double read from and written to the native record as is; nothing here rounds it or
  /// checks it against a tick size.
  /// </summary>
  public double Price {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpRationalInfoField_Price_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRationalInfoField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRationalInfoField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRationalInfoField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRationalInfoField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRationalInfoField_UnderlyingSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingSecurityName {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRationalInfoField_UnderlyingSecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The three volume fields are plain ints. No check here keeps MinVolume at or below MaxVolume or
  /// makes either value a multiple of VolumeUnit.
  /// </summary>
  public int MinVolume {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRationalInfoField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxVolume {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRationalInfoField_MaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeUnit {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_VolumeUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRationalInfoField_VolumeUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper. Disposing the wrapper frees that memory
  /// at once rather than leaving it for the finalizer.
  /// </summary>
  public CTORATstpRationalInfoField() : this(TSTPPINVOKE.new_CTORATstpRationalInfoField(), true) {
  }

}

}
