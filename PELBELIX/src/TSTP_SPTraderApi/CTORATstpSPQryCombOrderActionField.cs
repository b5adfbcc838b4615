/*
 * Represents a native query record for combined-order cancel actions. It filters by investor,
 * exchange and market codes, shareholder, business unit, PBU, and the local IDs of the cancel and
 * the original order, plus BInfo, SInfo and IInfo. The managed object holds just a handle, and
 * reads and writes go straight to native fields via TSTPPINVOKE. Build it with the public
 * constructor, set the fields needed, and dispose it afterward.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryCombOrderActionField : IDisposable {
  /// <summary>
  /// The native address plus this object, so the garbage collector keeps the wrapper alive during
  /// each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument and cleared by the first Dispose that deletes.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryCombOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers obtain the raw handle without exposing swigCPtr publicly; null maps to a
  /// zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPQryCombOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer path passes false, but the cleanup is the same as for an explicit Dispose.
  /// </summary>
  ~CTORATstpSPQryCombOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after cleanup avoids a second, useless pass through Dispose(false).
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises cleanup on this instance so the delete happens at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryCombOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CancelCombOrderLocalID and CombOrderLocalID are distinct fields with separate native setters.
  /// </summary>
  public string CancelCombOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_CancelCombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_CancelCombOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_CombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_CombOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPQryCombOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it allocates, so it must be disposed.
  /// </summary>
  public CTORATstpSPQryCombOrderActionField() : this(TSTPPINVOKE.new_CTORATstpSPQryCombOrderActionField(), true) {
  }

}

}
