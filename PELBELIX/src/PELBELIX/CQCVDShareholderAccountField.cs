/*
 * Keeps a handle to a native record and exposes its investor, server, exchange and shareholder
 * fields as properties. Each get and set calls pelbelixPINVOKE with the current handle, so the
 * wrapper caches nothing. The public constructor creates and owns a record. Dispose, or the
 * finalizer, deletes an owned record once and then zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDShareholderAccountField record; holds the fields its callers use.
/// </summary>
public class CQCVDShareholderAccountField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDShareholderAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDShareholderAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      // Read fresh from the native record on every access, so a write through another wrapper of
      // the same pointer shows up here.
      string ret = pelbelixPINVOKE.CQCVDShareholderAccountField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDShareholderAccountField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDShareholderAccountField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      // A single char is written straight through, with no check here on which codes are allowed.
      pelbelixPINVOKE.CQCVDShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDShareholderAccountField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDShareholderAccountField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new record is owned (true), so this wrapper's cleanup frees it.
  /// </summary>
  public CQCVDShareholderAccountField() : this(pelbelixPINVOKE.new_CQCVDShareholderAccountField(), true) {
  }

}

}
