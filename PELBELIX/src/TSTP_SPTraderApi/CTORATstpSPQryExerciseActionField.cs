/*
 * Holds a native query record whose fields include investor, exchange, market, shareholder,
 * business-unit and PBU identifiers, two local IDs for an exercise and its cancellation, and three
 * free fields. Besides the handle and the ownership flag, nothing is kept in managed memory, so
 * every property call goes to TSTPPINVOKE with swigCPtr. The public constructor creates and owns a
 * record, while the internal one adopts an existing pointer and owns it only when told to. Dispose
 * deletes an owned record once before zeroing the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryExerciseActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPQryExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Using this (not null) as the HandleRef wrapper keeps the object alive across TSTPPINVOKE
    // calls that receive swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryExerciseActionField obj) {
    // A null argument yields a zero handle, so callers can forward a missing record without
    // checking for null first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryExerciseActionField() {
    // The finalizer runs the same cleanup, so an owned record is still deleted if Dispose is never
    // called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryExerciseActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MarketID and ExchangeID are separate single-character codes, and each goes through its own
  /// TSTPPINVOKE setter.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_PbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Strings go to TSTPPINVOKE exactly as given; no length limit is checked here.
  /// </summary>
  public string CancelExerciseLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_CancelExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_CancelExerciseLocalID_get(swigCPtr);
    } 
  }

  public string ExerciseLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_ExerciseLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_ExerciseLocalID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseActionField_IInfo_get(swigCPtr);
    } 
  }

  public CTORATstpSPQryExerciseActionField() : this(TSTPPINVOKE.new_CTORATstpSPQryExerciseActionField(), true) {
  }

}

}
