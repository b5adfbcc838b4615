/*
 * Wraps one native query record carrying investor, user and business-unit identifiers. The object
 * keeps only a pointer, and each property get or set is a direct call through TSTPPINVOKE on that
 * native memory. Create it with the public constructor, fill the properties, and call Dispose when
 * done; that frees the record once and leaves a zero handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryBUProxyField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false means something else frees the pointer, so Dispose only drops the handle.
  /// </summary>
  internal CTORATstpSPQryBUProxyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryBUProxyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryBUProxyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeat call cannot free the record twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryBUProxyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryBUProxyField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryBUProxyField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpSPQryBUProxyField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryBUProxyField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryBUProxyField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryBUProxyField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpSPQryBUProxyField() : this(TSTPPINVOKE.new_CTORATstpSPQryBUProxyField(), true) {
  }

}

}
