/*
 * Wraps a native record of a broker ID, account ID, a one-character parameter ID and a parameter
 * value string, reading and writing each field through P/Invoke calls on the held pointer.
 * Ownership works as in the other wrappers: the public constructor allocates and owns, the
 * internal one wraps an existing pointer, and the shared flag ensures the wrapper deletes the
 * native object at most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcWithDrawParamField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposal must delete the native object; cleared by disposal or swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcWithDrawParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcWithDrawParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the caller receives a live pointer it must now free; throws
  /// when the memory is not owned.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcWithDrawParamField obj) {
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

  ~CThostFtdcWithDrawParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Repeat or concurrent dispose calls find a zero pointer and stop.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for owned pointers; the flag is cleared first so no later path deletes
          // again.
          thosttraderapiPINVOKE.delete_CThostFtdcWithDrawParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcWithDrawParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWithDrawParamField_BrokerID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcWithDrawParamField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWithDrawParamField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored as a single char, unlike the string fields around it.
  /// </summary>
  public char WithDrawParamID {
    set {
      thosttraderapiPINVOKE.CThostFtdcWithDrawParamField_WithDrawParamID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWithDrawParamField_WithDrawParamID_get(swigCPtr);
    } 
  }

  public string WithDrawParamValue {
    set {
      thosttraderapiPINVOKE.CThostFtdcWithDrawParamField_WithDrawParamValue_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcWithDrawParamField_WithDrawParamValue_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native object, freed on Dispose or finalization.
  /// </summary>
  public CThostFtdcWithDrawParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcWithDrawParamField(), true) {
  }

}

}
