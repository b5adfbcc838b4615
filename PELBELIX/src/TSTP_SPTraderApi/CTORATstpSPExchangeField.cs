/*
 * Wraps one native exchange record reached through a pointer. The public constructor asks
 * TSTPPINVOKE for a new record and owns it. Each of the four properties forwards to a TSTPPINVOKE
 * accessor on every get or set, so nothing is cached and a read reflects the native field at that
 * moment. Dispose, or the finalizer if Dispose is never called, releases the record.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPExchangeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPExchangeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPExchangeField obj) {
    // A null wrapper yields a zero handle instead of throwing, so callers can hand an absent
    // record to TSTPPINVOKE calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPExchangeField() {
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
          // Ownership is dropped before the delete, so a repeat Dispose or a later finalizer run
          // cannot free the same record twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPExchangeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPExchangeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExchangeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ExchangeName {
    set {
      TSTPPINVOKE.CTORATstpSPExchangeField_ExchangeName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExchangeField_ExchangeName_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPExchangeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExchangeField_TradingDay_get(swigCPtr);
    } 
  }

  public char DataSyncStatus {
    set {
      TSTPPINVOKE.CTORATstpSPExchangeField_DataSyncStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPExchangeField_DataSyncStatus_get(swigCPtr);
    } 
  }

  public CTORATstpSPExchangeField() : this(TSTPPINVOKE.new_CTORATstpSPExchangeField(), true) {
  }

}

}
