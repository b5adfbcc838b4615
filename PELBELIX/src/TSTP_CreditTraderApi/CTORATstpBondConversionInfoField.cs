/*
 * Wraps a native bond conversion record so managed code can read and write its fields through
 * TSTPPINVOKE. Every property accessor forwards straight to a native get or set call on the stored
 * handle, so nothing is cached and each read makes a fresh native call. Whether Dispose or the
 * finalizer deletes the record depends on the ownership flag set at construction; after disposal
 * the handle is zero, and later accessors pass that zero handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpBondConversionInfoField record; holds the fields its callers use.
/// </summary>
public class CTORATstpBondConversionInfoField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper cannot be finalized and the record
  /// deleted while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; it is cleared before the delete, so
  /// a second Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpBondConversionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper into native calls: null maps to a zero pointer
  /// rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpBondConversionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpBondConversionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls, so only one of them can pass the zero check and delete
    // the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpBondConversionInfoField(swigCPtr);
        }
        // The handle is zeroed even for unowned records, so later Dispose calls skip all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get makes a native call and marshals the result anew, so repeated reads in a loop each
  /// cross into native code.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string ConvertOrderID {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertOrderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public double ConvertPrice {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int ConvertVolUnit {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int ConvertVolMax {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolMax_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolMax_get(swigCPtr);
      return ret;
    } 
  }

  public int ConvertVolMin {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolMin_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolMin_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginDate {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_BeginDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_BeginDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ConvertName {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public CTORATstpBondConversionInfoField() : this(TSTPPINVOKE.new_CTORATstpBondConversionInfoField(), true) {
  }

}

}
