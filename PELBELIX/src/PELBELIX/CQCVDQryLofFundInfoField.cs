/*
 * Wraps a native query record with an exchange code and two fund codes, FundID and MainFundID,
 * whose properties pass values to and from that record via pelbelixPINVOKE. The parameterless
 * constructor allocates and owns a record. The internal constructor wraps an existing pointer and
 * follows the given ownership flag. Dispose and the finalizer delete only an owned record, and
 * swigRelease transfers an owned pointer to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryLofFundInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryLofFundInfoField(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false the wrapper never deletes the record, so the supplier must keep it
    // alive for as long as this wrapper is used.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryLofFundInfoField obj) {
    // A zero handle is what a null wrapper becomes when passed to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryLofFundInfoField obj) {
    if (obj != null) {
      // Release requires ownership; a borrowed wrapper throws ApplicationException rather than
      // giving up a pointer it does not own.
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

  ~CQCVDQryLofFundInfoField() {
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
          // Ownership is dropped first, so the delete below can happen at most once per wrapper.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryLofFundInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryLofFundInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryLofFundInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string FundID {
    set {
      pelbelixPINVOKE.CQCVDQryLofFundInfoField_FundID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryLofFundInfoField_FundID_get(swigCPtr);
      return ret;
    } 
  }

  public string MainFundID {
    set {
      pelbelixPINVOKE.CQCVDQryLofFundInfoField_MainFundID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryLofFundInfoField_MainFundID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryLofFundInfoField() : this(pelbelixPINVOKE.new_CQCVDQryLofFundInfoField(), true) {
  }

}

}
