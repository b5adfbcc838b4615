/*
 * Wraps one native CQCVDAShareMarketMoodTemperatureField record, with properties that forward to
 * pelbelixPINVOKE using the stored handle. It uses the same ownership flag and Dispose(bool)
 * cleanup as the other field wrappers.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDAShareMarketMoodTemperatureField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDAShareMarketMoodTemperatureField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDAShareMarketMoodTemperatureField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDAShareMarketMoodTemperatureField obj) {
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

  ~CQCVDAShareMarketMoodTemperatureField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native record only while it is owned, and zeroes the handle either way; later
  /// calls see the zero handle and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareMarketMoodTemperatureField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDAShareMarketMoodTemperatureField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareMarketMoodTemperatureField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDAShareMarketMoodTemperatureField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareMarketMoodTemperatureField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Proportion is stored and returned exactly as set; no range is enforced in managed code.
  /// </summary>
  public double Proportion {
    set {
      pelbelixPINVOKE.CQCVDAShareMarketMoodTemperatureField_Proportion_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareMarketMoodTemperatureField_Proportion_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record, so this wrapper deletes it on Dispose or finalization.
  /// </summary>
  public CQCVDAShareMarketMoodTemperatureField() : this(pelbelixPINVOKE.new_CQCVDAShareMarketMoodTemperatureField(), true) {
  }

}
}
