/*
 * Wraps a native structure behind a pointer so C# code can read and write its fields through the
 * P/Invoke calls in thostmdapiPINVOKE. Each property getter and setter goes straight to native
 * memory, and no field value is cached on the managed side. The swigCMemOwn flag decides whether
 * Dispose or the finalizer deletes the native object, and swigRelease hands that duty to the
 * caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcMulticastInstrumentField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive until each P/Invoke call using the pointer returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object itself.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcMulticastInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMulticastInstrumentField obj) {
    // A null wrapper becomes a zero pointer for the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcMulticastInstrumentField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose zero the handle without deleting, so
      // the returned pointer stays valid for the caller.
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

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero check make a second Dispose, or a later finalizer run, do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcMulticastInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int TopicID { set { thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_TopicID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_TopicID_get(swigCPtr); } 
  }

  public string reserve1 { set { thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_reserve1_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_reserve1_get(swigCPtr); } 
  }

  public int InstrumentNo { set { thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_InstrumentNo_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_InstrumentNo_get(swigCPtr); } 
  }

  public double CodePrice { set { thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_CodePrice_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_CodePrice_get(swigCPtr); } 
  }

  public int VolumeMultiple { set { thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_VolumeMultiple_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_VolumeMultiple_get(swigCPtr); } 
  }

  public double PriceTick { set { thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_PriceTick_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_PriceTick_get(swigCPtr); } 
  }

  public string InstrumentID { set { thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_InstrumentID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcMulticastInstrumentField_InstrumentID_get(swigCPtr); } 
  }

  /// <summary>
  /// The public constructor allocates a fresh native object and owns it.
  /// </summary>
  public CThostFtdcMulticastInstrumentField() : this(thostmdapiPINVOKE.new_CThostFtdcMulticastInstrumentField(), true) {
  }

}

}
