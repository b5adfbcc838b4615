/*
 * Managed view of one native record holding three text fields and one double, HedgeRate. Every
 * accessor forwards swigCPtr to a matching thosttraderapiPINVOKE call, so reads and writes act on
 * the native record rather than on managed copies. An ownership flag decides whether Dispose(bool)
 * deletes the record, and the handle is zeroed afterwards either way.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRCAMSInstrParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRCAMSInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a zero handle rather than throwing; the result shares the wrapper's
  /// pointer without moving ownership.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRCAMSInstrParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper never owned the record;
  /// otherwise it clears the flag first, so the following Dispose only zeroes the handle instead of
  /// deleting, and returns the original pointer.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRCAMSInstrParameterField obj) {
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

  ~CThostFtdcRCAMSInstrParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is skipped because the native record has already been dealt with by
    // Dispose(true).
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRCAMSInstrParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInstrParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInstrParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInstrParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInstrParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInstrParameterField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInstrParameterField_ProductID_get(swigCPtr);
    } 
  }

  public double HedgeRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInstrParameterField_HedgeRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInstrParameterField_HedgeRate_get(swigCPtr);
    } 
  }

  public CThostFtdcRCAMSInstrParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcRCAMSInstrParameterField(), true) {
  }

}

}
