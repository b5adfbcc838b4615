/*
 * Wraps one native shareholder account record behind a HandleRef and exposes five fields as
 * properties that call TSTPPINVOKE on each get and set. It follows the same ownership rule as the
 * security wrapper: only an instance whose swigCMemOwn is true deletes the native record, at most
 * once, when disposed or finalized.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPShareholderAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn false for records borrowed from elsewhere. Otherwise Dispose would free memory
  /// this wrapper does not control.
  /// </summary>
  internal CTORATstpSPShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPShareholderAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPShareholderAccountField(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls stop at the zero check.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String setters forward the value without length or format checks in the wrapper.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPShareholderAccountField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPShareholderAccountField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPShareholderAccountField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpSPShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPShareholderAccountField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPShareholderAccountField_MarketID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so disposing this instance frees it.
  /// </summary>
  public CTORATstpSPShareholderAccountField() : this(TSTPPINVOKE.new_CTORATstpSPShareholderAccountField(), true) {
  }

}

}
