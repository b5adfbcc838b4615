/*
 * Wraps a native CQCVDReqQryShareEquityPledgeInfoField for managed callers. Its seven properties
 * forward every get and set to pelbelixPINVOKE using the pointer in swigCPtr, so the native struct
 * is the only storage. Lifetime hinges on swigCMemOwn: the public constructor sets it,
 * Dispose(bool) deletes owned memory once under a lock and then zeroes the handle, and swigRelease
 * clears ownership first so the pointer survives for the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqQryShareEquityPledgeInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The wrapper is passed into HandleRef so it stays reachable for the length of each native call
  /// made with swigCPtr.
  /// </summary>
  internal CQCVDReqQryShareEquityPledgeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryShareEquityPledgeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned wrapper returns its pointer and ends up zeroed with the struct intact, while
  /// a borrowed wrapper throws before anything changes.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQryShareEquityPledgeInfoField obj) {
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

  ~CQCVDReqQryShareEquityPledgeInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted, so the finalizer and Dispose() take the same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryShareEquityPledgeInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string setters pass the value straight to native code; the wrapper applies no length or
  /// format check.
  /// </summary>
  public string BegAnnDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_BegAnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_BegAnnDate_get(swigCPtr);
    } 
  }

  public string EndAnnDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_EndAnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_EndAnnDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareEquityPledgeInfoField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Pairs the native allocation with ownership true, so disposal or finalization of this wrapper
  /// deletes the struct.
  /// </summary>
  public CQCVDReqQryShareEquityPledgeInfoField() : this(pelbelixPINVOKE.new_CQCVDReqQryShareEquityPledgeInfoField(), true) {
  }

}

}
