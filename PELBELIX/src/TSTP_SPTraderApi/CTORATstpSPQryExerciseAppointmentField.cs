/*
 * Wraps a native query record for exercise appointments with eight fields: investor, business
 * unit, exchange, exercise day, PBU, shareholder, account and security. ExchangeID is a char and
 * the rest are strings. TSTPPINVOKE creates the record in the public constructor, and each field
 * is read and written through its own TSTPPINVOKE accessor. An owning wrapper releases the record
 * through TSTPPINVOKE.delete_CTORATstpSPQryExerciseAppointmentField when it is disposed or
 * finalized.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryExerciseAppointmentField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the record belongs to other code, so Dispose only drops the handle and skips the
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryExerciseAppointmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryExerciseAppointmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryExerciseAppointmentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the explicit cleanup avoids a second, redundant Dispose pass
    // from the finalizer.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryExerciseAppointmentField(swigCPtr);
        }
        // Zeroing the handle after the ownership check means that even a borrowed record can no
        // longer be reached through this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExerciseDay is a string, so a day in any format is passed through without parsing.
  /// </summary>
  public string ExerciseDay {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_ExerciseDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_ExerciseDay_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_PbuID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_ShareholderID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_AccountID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryExerciseAppointmentField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Ownership is true here, so this object must be disposed or finalized for the record to be
  /// deleted.
  /// </summary>
  public CTORATstpSPQryExerciseAppointmentField() : this(TSTPPINVOKE.new_CTORATstpSPQryExerciseAppointmentField(), true) {
  }

}

}
