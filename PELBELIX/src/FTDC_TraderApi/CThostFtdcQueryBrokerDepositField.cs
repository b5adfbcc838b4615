/*
 * Wraps a native structure holding BrokerID and ExchangeID strings, each exposed as a property
 * that reads or writes the native field through thosttraderapiPINVOKE. The object either owns that
 * structure, when built with the public constructor, or borrows one passed in as a pointer. Only
 * an owned structure is deleted on disposal.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQueryBrokerDepositField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQueryBrokerDepositField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQueryBrokerDepositField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQueryBrokerDepositField obj) {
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

  ~CThostFtdcQueryBrokerDepositField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps an explicit Dispose and the finalizer from both reaching the
    // delete call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQueryBrokerDepositField(swigCPtr);
        }
        // After this line, the properties pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQueryBrokerDepositField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQueryBrokerDepositField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQueryBrokerDepositField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQueryBrokerDepositField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so that disposal deletes the structure created here.
  /// </summary>
  public CThostFtdcQueryBrokerDepositField() : this(thosttraderapiPINVOKE.new_CThostFtdcQueryBrokerDepositField(), true) {
  }

}

}
