/*
 * Wraps a native query record with broker, investor, instrument and combined instrument ID
 * strings. These are kept only in native memory and accessed through thosttraderapiPINVOKE on
 * every property get or set. The public constructor creates and owns a fresh record. The internal
 * constructor wraps an existing pointer with an explicit ownership flag. Dispose and the finalizer
 * share one locked cleanup path that deletes an owned record at most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryRCAMSInvestorCombPositionField : IDisposable {
  /// <summary>
  /// Zero once disposed or released. Every property call hands this handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryRCAMSInvestorCombPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRCAMSInvestorCombPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryRCAMSInvestorCombPositionField obj) {
    if (obj != null) {
      // Example: an owned wrapper goes from flag true to false. Dispose then zeroes its handle
      // without deleting, and the caller gets the original pointer.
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

  ~CThostFtdcQryRCAMSInvestorCombPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serialises concurrent cleanup, so the delete cannot run twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryRCAMSInvestorCombPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSInvestorCombPositionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSInvestorCombPositionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSInvestorCombPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSInvestorCombPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSInvestorCombPositionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSInvestorCombPositionField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSInvestorCombPositionField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSInvestorCombPositionField_CombInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocation happens in native code, and the new wrapper owns the result.
  /// </summary>
  public CThostFtdcQryRCAMSInvestorCombPositionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRCAMSInvestorCombPositionField(), true) {
  }

}

}
