/*
 * Exposes four fields of a native record, three strings and a double HedgeRate, as properties that
 * read and write through thosttraderapiPINVOKE using swigCPtr. Public construction allocates and
 * owns the record, swigRelease transfers ownership out, and Dispose(bool) deletes only while
 * swigCMemOwn is true.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRCAMSIntraParameterField : IDisposable {
  /// <summary>
  /// Becomes a zero handle after disposal or release; the accessors keep passing whatever value it
  /// holds.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRCAMSIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used where native code needs the raw pointer of a wrapper that may be null; a null wrapper
  /// becomes a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRCAMSIntraParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRCAMSIntraParameterField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because the flag is already false, this Dispose zeroes the handle without deleting, so the
      // returned pointer still refers to an undeleted record for its new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcRCAMSIntraParameterField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcRCAMSIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSIntraParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSIntraParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSIntraParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSIntraParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSIntraParameterField_CombProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSIntraParameterField_CombProductID_get(swigCPtr);
    } 
  }

  public double HedgeRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSIntraParameterField_HedgeRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSIntraParameterField_HedgeRate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The true argument makes this wrapper the owner, so disposing it or letting it be collected
  /// deletes the native record.
  /// </summary>
  public CThostFtdcRCAMSIntraParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcRCAMSIntraParameterField(), true) {
  }

}

}
