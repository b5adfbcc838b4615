/*
 * Wraps a native record describing one security: the trading day, exchange, market, product and
 * security type codes, the names of the security and its underlying, a price, and volume limits.
 * Single-character codes travel as char, identifiers and names as string, the price as double and
 * the volume bounds as int. Each is converted by the TSTPPINVOKE calls on every get or set. A
 * wrapper built by the internal constructor around an existing pointer may not own it, while one
 * built by the public constructor allocates its own record and deletes it on Dispose or
 * finalization.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

public class CTORATstpRationalInfoField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef keeps this wrapper reachable for the length of each
  /// native call that receives it, so the finalizer cannot delete the record in the middle of a
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpRationalInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper: null maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpRationalInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpRationalInfoField obj) {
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

  ~CTORATstpRationalInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this object serialises an explicit Dispose with any other disposal of the same
  /// object. The owner flag is cleared before the delete call, so even if that call throws, a later
  /// call only zeroes the handle and does not delete again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRationalInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpRationalInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRationalInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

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
  /// The price is read from and written to the native record on each access, and no rounding is
  /// applied on this side.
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
  /// MinVolume, MaxVolume and VolumeUnit are plain int values passed through as they are; this
  /// class checks neither their order nor any multiple of the unit.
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

  public CTORATstpRationalInfoField() : this(TSTPPINVOKE.new_CTORATstpRationalInfoField(), true) {
  }

}

}
