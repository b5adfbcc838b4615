/*
 * Carries a native query record with investor, security, exchange, shareholder and business-unit
 * fields, a numeric order ID, a pair of insertion-time strings and three free fields. The public
 * constructor gets a fresh record from TSTPPINVOKE and takes ownership of it. Each property
 * forwards its value to the matching TSTPPINVOKE getter or setter using swigCPtr. Dispose, called
 * directly or from the finalizer, deletes the record through TSTPPINVOKE only when this wrapper
 * owns it, then zeroes the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryCondOrderField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can see whether this wrapper is responsible for deleting the record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryCondOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already handled the record, so the finalizer is skipped for this object.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryCondOrderField(swigCPtr);
        }
        // The handle is reset even when the record was not owned, so later calls find a zero
        // handle and do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CondOrderID is an int passed through unchanged; no range check happens here.
  /// </summary>
  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The start and end of the insertion-time range are plain strings; this wrapper neither parses
  /// them nor checks that start comes before end.
  /// </summary>
  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCondOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true so that this wrapper deletes the record it has just asked TSTPPINVOKE to create.
  /// </summary>
  public CTORATstpSPQryCondOrderField() : this(TSTPPINVOKE.new_CTORATstpSPQryCondOrderField(), true) {
  }

}

}
