/*
 * Wraps a native record that holds a broker, an exchange, a participant and an active flag. Each
 * property reads or writes the native memory directly through the stored handle. Allocation,
 * ownership transfer through swigRelease and disposal work as in the other record wrappers: only
 * an owning wrapper deletes its record, and Dispose is safe to repeat.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;
public class CThostFtdcPartBrokerField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CThostFtdcPartBrokerField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(CThostFtdcPartBrokerField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Throws if this wrapper does not own its record. Otherwise it clears ownership before
  /// disposing, so the caller receives a handle to a record that is still allocated.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcPartBrokerField obj) {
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
  ~CThostFtdcPartBrokerField() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary>
  /// A zero handle means the wrapper is already disposed or released, so the call returns without
  /// touching native memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcPartBrokerField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcPartBrokerField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcPartBrokerField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcPartBrokerField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcPartBrokerField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcPartBrokerField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcPartBrokerField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This property is an int, not a bool, so any integer value is written through unchanged.
  /// </summary>
  public int IsActive {
    set {
      thosttraderapiPINVOKE.CThostFtdcPartBrokerField_IsActive_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcPartBrokerField_IsActive_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike wrappers built from an existing pointer, the parameterless constructor owns the new
  /// native record.
  /// </summary>
  public CThostFtdcPartBrokerField() : this(thosttraderapiPINVOKE.new_CThostFtdcPartBrokerField(), true) {
  }

}
}
