/*
 * Wraps a native query record with an investor identifier string and an exchange character,
 * reached only through a stored handle passed to pelbelixPINVOKE. Setting a property writes
 * straight into native memory, and reading it asks the native side again. Disposal deletes the
 * record when this wrapper owns it and otherwise just drops the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryInvestorNodePosStockField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryInvestorNodePosStockField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryInvestorNodePosStockField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the original handle and leaves this wrapper empty but not freed, so the caller now
  /// decides the record's lifetime. A borrowed record throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryInvestorNodePosStockField obj) {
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

  ~CQCVDQryInvestorNodePosStockField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already run the cleanup, so the finalizer is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryInvestorNodePosStockField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorNodePosStockField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorNodePosStockField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorNodePosStockField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryInvestorNodePosStockField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record created here is owned, so leaving the object undisposed defers the native delete to
  /// the finalizer.
  /// </summary>
  public CQCVDQryInvestorNodePosStockField() : this(pelbelixPINVOKE.new_CQCVDQryInvestorNodePosStockField(), true) {
  }

}

}
