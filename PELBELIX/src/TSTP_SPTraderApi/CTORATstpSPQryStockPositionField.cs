/*
 * Wraps a native query-filter structure for stock positions. Each property forwards its get or set
 * straight to a TSTPPINVOKE entry point, using the stored handle. Ownership decides release: the
 * parameterless constructor allocates and owns the structure, while the internal constructor may
 * wrap one it does not own.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPQryStockPositionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls the native delete. It is cleared before that call, so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryStockPositionField obj) {
    // A null wrapper yields a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryStockPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is ignored: the finalizer and Dispose release memory in the same way, under
  /// a lock on this instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryStockPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExchangeID and MarketID are passed as single characters, not strings.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper frees the new native structure.
  /// </summary>
  public CTORATstpSPQryStockPositionField() : this(TSTPPINVOKE.new_CTORATstpSPQryStockPositionField(), true) {
  }

}

}
