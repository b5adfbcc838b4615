/*
 * Wraps the native query record for combined-exercise lookups. It adds a call/put security pair, a
 * system ID and an insert-time start and end to the usual investor, exchange, market, shareholder
 * and business-unit filters. Every property is a thin pass-through to the TSTPPINVOKE getter or
 * setter for that field, so the record's contents exist only in native memory. An owned record is
 * deleted at most once, by whichever of Dispose or the finalizer runs first, after which the
 * handle is zero.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryCombExerciseField : IDisposable {
  /// <summary>
  /// Pointer to the native record, wrapped so the wrapper is not collected mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when the native side already has a record; ownership follows cMemoryOwn rather than being
  /// assumed.
  /// </summary>
  internal CTORATstpSPQryCombExerciseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it also works on null, returning a zero handle in that case.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPQryCombExerciseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryCombExerciseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted: the same native cleanup runs from Dispose and from the
  /// finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper deletes; a borrowed pointer is simply dropped on the next step.
          TSTPPINVOKE.delete_CTORATstpSPQryCombExerciseField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CallSecurityID and PutSecurityID are separate strings, each set by its own native setter.
  /// </summary>
  public string CallSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_CallSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_CallSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string PutSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_PutSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_PutSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombExerciseSysID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_CombExerciseSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_CombExerciseSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InsertTimeStart and InsertTimeEnd are plain strings with no format check in this class; the
  /// value is passed straight to the native setter.
  /// </summary>
  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombExerciseField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPQryCombExerciseField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Default construction allocates an owned record, so the caller must dispose it to free native
  /// memory promptly.
  /// </summary>
  public CTORATstpSPQryCombExerciseField() : this(TSTPPINVOKE.new_CTORATstpSPQryCombExerciseField(), true) {
  }

}

}
