/*
 * Wraps a natively allocated object whose fields are set and read through pelbelixPINVOKE calls
 * that take the stored handle, with nothing cached in managed memory. The public constructor
 * creates and owns the object. Dispose, the finalizer or swigRelease end the wrapper's hold on it,
 * and only an owning wrapper deletes it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryOrderFundDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryOrderFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Binding this wrapper into the HandleRef keeps it alive during native calls that use the
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryOrderFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: throws if the wrapper is not the owner, otherwise clears the flag so the
  /// following Dispose zeroes the handle without deleting, and returns the original pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryOrderFundDetailField obj) {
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

  ~CQCVDQryOrderFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose has run, the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryOrderFundDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderFundDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderFundDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderFundDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderFundDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderFundDetailField_OrderSysID_get(swigCPtr);
    } 
  }

  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDQryOrderFundDetailField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderFundDetailField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDQryOrderFundDetailField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderFundDetailField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderFundDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates the native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public CQCVDQryOrderFundDetailField() : this(pelbelixPINVOKE.new_CQCVDQryOrderFundDetailField(), true) {
  }

}

}
