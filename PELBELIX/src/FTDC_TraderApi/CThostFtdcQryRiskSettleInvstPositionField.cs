/*
 * Wraps a native query record with broker, investor and instrument ID strings, all held in native
 * memory and reached through thosttraderapiPINVOKE on each get and set. A record allocated by the
 * public constructor is owned. One adopted through the internal constructor is owned only if the
 * caller says so. Ownership decides whether disposal deletes the record, and swigRelease can pass
 * it to another holder.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryRiskSettleInvstPositionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can see whether this wrapper will free the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryRiskSettleInvstPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRiskSettleInvstPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryRiskSettleInvstPositionField obj) {
    if (obj != null) {
      // Releasing a borrowed record is refused with an ApplicationException, rather than returning
      // a pointer the caller must not free.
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

  ~CThostFtdcQryRiskSettleInvstPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed or released, so repeated Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryRiskSettleInvstPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRiskSettleInvstPositionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRiskSettleInvstPositionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRiskSettleInvstPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRiskSettleInvstPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRiskSettleInvstPositionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRiskSettleInvstPositionField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Ownership is true here, so this wrapper must be disposed or finalized to free the record.
  /// </summary>
  public CThostFtdcQryRiskSettleInvstPositionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRiskSettleInvstPositionField(), true) {
  }

}

}
