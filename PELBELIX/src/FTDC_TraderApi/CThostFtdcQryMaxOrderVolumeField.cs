/*
 * Wraps a native query record with broker, investor, exchange, investment unit and instrument IDs,
 * a reserve1 string, three single-character flags and a MaxVolume integer. Managed code sets these
 * fields through properties that write straight into native memory via thosttraderapiPINVOKE, then
 * passes the record's pointer on through getCPtr. The public constructor allocates and owns the
 * record; the internal constructor can adopt a pointer with or without ownership. Dispose, the
 * finalizer and swigRelease all end in Dispose(bool), which deletes only owned memory.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryMaxOrderVolumeField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructors and cleared when ownership is given up; it decides whether
  /// Dispose(bool) deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryMaxOrderVolumeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryMaxOrderVolumeField obj) {
    // A null wrapper becomes a zero HandleRef instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryMaxOrderVolumeField obj) {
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

  ~CThostFtdcQryMaxOrderVolumeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads that dispose at the same time from both reaching the delete call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryMaxOrderVolumeField(swigCPtr);
        }
        // From here on the handle is zero, so later calls to Dispose(bool) do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direction, OffsetFlag and HedgeFlag each hold one character that goes straight into a native
  /// char field, with no check on the managed side.
  /// </summary>
  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_OffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter reads the native field on every call, so it reflects any change made to the record
  /// since it was last read.
  /// </summary>
  public int MaxVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_MaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryMaxOrderVolumeField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryMaxOrderVolumeField(), true) {
  }

}

}
