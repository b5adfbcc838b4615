/*
 * Wraps a native multicast-instrument record and exposes its integer, double and string fields as
 * properties. Each property call goes straight to thosttraderapiPINVOKE with the held handle. An
 * instance built with the public constructor allocates a new native record, which it owns and
 * frees on Dispose or finalization. The internal constructor instead wraps an existing pointer,
 * with ownership chosen by its caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcMulticastInstrumentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcMulticastInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a possibly null wrapper into a handle for native calls. Null becomes a zero handle, so
  /// the native side receives a null pointer and the managed code does not fail on a null
  /// dereference.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcMulticastInstrumentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releasing ownership on a null wrapper is not an error; it yields a zero handle, just as
  /// getCPtr does.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMulticastInstrumentField obj) {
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

  ~CThostFtdcMulticastInstrumentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the instance so that two concurrent Dispose calls cannot both reach the
  /// native delete. The ownership flag is cleared before delete is called. The handle is set to
  /// zero afterwards whether or not the record was owned, so a second call finds a zero handle and
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcMulticastInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int TopicID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_TopicID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_TopicID_get(swigCPtr);
      return ret;
    } 
  } 

  public string reserve1 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_reserve1_get(swigCPtr);
      return ret;
    } 
  } 

  public int InstrumentNo { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_InstrumentNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_InstrumentNo_get(swigCPtr);
      return ret;
    } 
  } 

  public double CodePrice { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_CodePrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_CodePrice_get(swigCPtr);
      return ret;
    } 
  } 

  public int VolumeMultiple { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_VolumeMultiple_get(swigCPtr);
      return ret;
    } 
  } 

  public double PriceTick { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_PriceTick_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_PriceTick_get(swigCPtr);
      return ret;
    } 
  } 

  public string InstrumentID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcMulticastInstrumentField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// Passes true as the ownership flag, so this wrapper must delete the native record it has just
  /// allocated.
  /// </summary>
  public CThostFtdcMulticastInstrumentField() : this(thosttraderapiPINVOKE.new_CThostFtdcMulticastInstrumentField(), true) {
  }

}

}
