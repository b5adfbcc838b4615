/*
 * Wraps a native record of four string identifiers (investor, security, shareholder, business
 * unit) and two character codes (exchange, market). Every get and set is a single pelbelixPINVOKE
 * call on swigCPtr. getCPtr exposes the handle to internal code. The wrapper deletes the native
 * record on Dispose or finalization only while it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
 
public class CQCVDQryPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers created elsewhere. With cMemoryOwn false, Dispose only drops the handle and
  /// leaves the native record alive.
  /// </summary>
  internal CQCVDQryPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper from the public constructor has swigCMemOwn true. Here it returns its
  /// handle and flips the flag, so the Dispose that follows zeroes swigCPtr without calling delete.
  /// Calling this again then throws, because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryPositionField obj) {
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

  ~CQCVDQryPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this, the finalizer would still run later and call Dispose(false) on a wrapper that
    // is already cleared.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQryPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryPositionField() : this(pelbelixPINVOKE.new_CQCVDQryPositionField(), true) {
  }

}

}
