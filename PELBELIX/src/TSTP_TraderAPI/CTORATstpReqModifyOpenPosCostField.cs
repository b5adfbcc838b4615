/*
 * Gives managed access to a native request structure for changing a recorded open-position cost on
 * one security, identified by investor, business unit, shareholder and exchange. Properties
 * forward each read and write to TSTPPINVOKE using the held native handle. The lifetime members
 * decide whether disposing frees that native struct.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpReqModifyOpenPosCostField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native struct. When false, the memory belongs
  /// elsewhere and is only forgotten.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating, and the caller decides ownership through
  /// cMemoryOwn.
  /// </summary>
  internal CTORATstpReqModifyOpenPosCostField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqModifyOpenPosCostField obj) {
    // A null wrapper yields a zero handle rather than a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpReqModifyOpenPosCostField obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, and frees owned native memory during garbage
  /// collection.
  /// </summary>
  ~CTORATstpReqModifyOpenPosCostField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer once native memory has been released explicitly.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpReqModifyOpenPosCostField(swigCPtr);
        }
        // Cleared even for borrowed memory, so a disposed wrapper no longer points at the native
        // struct.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The exchange is held as a single char code rather than a string.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The cost is a double read from and written to native memory on each access, so every get
  /// reflects whatever native code last stored.
  /// </summary>
  public double OpenPosCost {
    set {
      TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_OpenPosCost_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpReqModifyOpenPosCostField_OpenPosCost_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpReqModifyOpenPosCostField() : this(TSTPPINVOKE.new_CTORATstpReqModifyOpenPosCostField(), true) {
  }

}

}
