/*
 * Maps a small native plan-info record, holding one char and one string, onto a disposable C#
 * object that reads and writes it through swigCPtr via TSTPPINVOKE calls. Whether Dispose deletes
 * the record depends on swigCMemOwn, which swigRelease clears when handing the pointer elsewhere.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpCreditPlanInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer whose ownership is given by cMemoryOwn; false means this wrapper never deletes
  /// it.
  /// </summary>
  internal CTORATstpCreditPlanInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpCreditPlanInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the live handle after detaching it from this wrapper, whose own handle becomes zero.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCreditPlanInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpCreditPlanInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle marks a wrapper already disposed or released, so the body is skipped on every
  /// later call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCreditPlanInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char  PlanType { 
    set {
      TSTPPINVOKE.CTORATstpCreditPlanInfoField_PlanType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditPlanInfoField_PlanType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each access crosses into native code and returns a new string, so repeated reads do not share
  /// one cached value.
  /// </summary>
  public string PlanRemark { 
    set {
      TSTPPINVOKE.CTORATstpCreditPlanInfoField_PlanRemark_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditPlanInfoField_PlanRemark_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCreditPlanInfoField_ZeroMemory(swigCPtr);
  }

  public CTORATstpCreditPlanInfoField() : this(TSTPPINVOKE.new_CTORATstpCreditPlanInfoField(), true) {
  }

}

}
