/*
 * Wraps a native record with seven fields: four strings, two of them for combined products, an int
 * Priority and a double CreditRate. Each property getter and setter is a single
 * thosttraderapiPINVOKE call that receives swigCPtr, so the managed object holds only the handle
 * and the ownership flag. The public constructor allocates and owns the record. The internal
 * constructor can wrap memory it does not own, and in that case disposal only forgets the pointer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRCAMSInterParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRCAMSInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false, neither Dispose nor the finalizer will ever delete cPtr; the
    // wrapper only borrows it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRCAMSInterParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRCAMSInterParameterField obj) {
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
  /// Fallback for a wrapper that was never disposed: it still takes the delete path when the flag
  /// says the record is owned.
  /// </summary>
  ~CThostFtdcRCAMSInterParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing a nonzero handle
    // and deleting the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRCAMSInterParameterField(swigCPtr);
        }
        // After this the handle is zero whether or not the record was owned, so a second Dispose
        // returns without doing anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProductGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_ProductGroupID_get(swigCPtr);
    } 
  }

  public int Priority {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_Priority_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_Priority_get(swigCPtr);
    } 
  }

  public double CreditRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_CreditRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_CreditRate_get(swigCPtr);
    } 
  }

  public string CombProduct1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_CombProduct1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_CombProduct1_get(swigCPtr);
    } 
  }

  public string CombProduct2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_CombProduct2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInterParameterField_CombProduct2_get(swigCPtr);
    } 
  }

  public CThostFtdcRCAMSInterParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcRCAMSInterParameterField(), true) {
  }

}

}
