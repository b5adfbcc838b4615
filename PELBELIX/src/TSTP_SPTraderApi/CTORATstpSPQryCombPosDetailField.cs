/*
 * Wraps a native record that filters a query for combination position details, using string
 * identifiers alongside single-character exchange, market, strategy and status codes. Getters and
 * setters call straight into TSTPPINVOKE, so the record lives in native memory only. Ownership
 * decides whether Dispose deletes the record; in every case Dispose leaves a zero handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryCombPosDetailField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper for the duration of native calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; with cMemoryOwn true, this wrapper takes over deleting it.
  /// </summary>
  internal CTORATstpSPQryCombPosDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle instead of dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPQryCombPosDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only runs if Dispose was skipped; it then frees an owned record.
  /// </summary>
  ~CTORATstpSPQryCombPosDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle after makes a second call do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryCombPosDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_CombSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_CombSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStrategy {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeCombID is a string, while CombinationStrategy and CombinationStatus are single chars.
  /// </summary>
  public string ExchangeCombID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_ExchangeCombID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_ExchangeCombID_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStatus {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_CombinationStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryCombPosDetailField_CombinationStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an owned native record, released on Dispose or finalization.
  /// </summary>
  public CTORATstpSPQryCombPosDetailField() : this(TSTPPINVOKE.new_CTORATstpSPQryCombPosDetailField(), true) {
  }

}

}
