/*
 * Wraps a native record with investor, exchange, market and shareholder fields so managed code can
 * build and read it through pelbelixPINVOKE calls. The object keeps only a native pointer and an
 * ownership flag. Every property reads or writes the native memory directly, with no managed copy.
 * The public constructor creates native memory that it owns, the internal one adopts a pointer
 * with the ownership it is given, and swigRelease hands ownership away. Dispose or the finalizer
 * frees the native block only while the flag is set, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditQryShareholderAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the object stays reachable until a native
    // call that receives the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditQryShareholderAccountField obj) {
    if (obj != null) {
      // Only an owning wrapper can pass ownership on, so a borrowed pointer throws here instead of
      // being handed out.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is saved before Dispose zeroes it. The flag is cleared first, so Dispose skips
      // the native delete and the block survives for the new owner.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditQryShareholderAccountField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryShareholderAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryShareholderAccountField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public CQCVDCreditQryShareholderAccountField() : this(pelbelixPINVOKE.new_CQCVDCreditQryShareholderAccountField(), true) {
  }

}

}
