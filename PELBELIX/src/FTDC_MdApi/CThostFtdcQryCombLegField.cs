/*
 * Wraps a native combination-leg query record holding one instrument ID. The record is freed on
 * disposal only when this wrapper owns it, and swigRelease can hand that ownership to native code.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryCombLegField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryCombLegField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryCombLegField obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is copied before Dispose because Dispose zeroes swigCPtr. Dispose then skips the
  /// delete since the flag was cleared just before.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryCombLegField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~CThostFtdcQryCombLegField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only a non-zero, owned handle triggers the delete. A borrowed handle is just forgotten.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQryCombLegField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go straight through the handle with no local copy.
  /// </summary>
  public string LegInstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryCombLegField_LegInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryCombLegField_LegInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryCombLegField() : this(thostmdapiPINVOKE.new_CThostFtdcQryCombLegField(), true) {
  }

}

}
