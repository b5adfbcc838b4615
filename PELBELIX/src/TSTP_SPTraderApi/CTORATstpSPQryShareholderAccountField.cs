/*
 * Wraps a native query record for shareholder accounts. Its ID strings and single-character codes
 * live in unmanaged memory and are accessed through TSTPPINVOKE on every property use. The
 * ownership flag set at construction decides whether Dispose, or the finalizer as a fallback,
 * deletes that memory. The handle is then cleared, so the release happens at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {
public class CTORATstpSPQryShareholderAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Accepts a pointer produced elsewhere. The wrapper deletes it only when cMemoryOwn is true.
  /// </summary>
  internal CTORATstpSPQryShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryShareholderAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only this method touches the ownership flag after construction. It runs under a lock, so
  /// concurrent calls cannot both delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryShareholderAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ShareholderIDType is a single char code, written to the native record without validation.
  /// </summary>
  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryShareholderAccountField_ShareholderIDType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so disposing this object deletes the native record it creates here.
  /// </summary>
  public CTORATstpSPQryShareholderAccountField() : this(TSTPPINVOKE.new_CTORATstpSPQryShareholderAccountField(), true) {
  }

}

}
