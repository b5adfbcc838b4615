/*
 * Wraps a native record of two int fields and one string field, with each property going straight
 * to native memory through thosttraderapiPINVOKE. Nothing is cached on the managed side, so every
 * get returns whatever the record holds at that moment. Ownership follows the swigCMemOwn flag,
 * and disposal or release leaves a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRspApiHandshakeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRspApiHandshakeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRspApiHandshakeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRspApiHandshakeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because the flag is already false, this Dispose only zeroes the handle and leaves the
      // native record alive for whoever receives ptr.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcRspApiHandshakeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record is gone the finalizer has nothing left to do, so it is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspApiHandshakeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int FrontHandshakeDataLen {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspApiHandshakeField_FrontHandshakeDataLen_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspApiHandshakeField_FrontHandshakeDataLen_get(swigCPtr);
    } 
  }

  public string FrontHandshakeData {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspApiHandshakeField_FrontHandshakeData_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspApiHandshakeField_FrontHandshakeData_get(swigCPtr);
    } 
  }

  public int IsApiAuthEnabled {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspApiHandshakeField_IsApiAuthEnabled_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspApiHandshakeField_IsApiAuthEnabled_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Chains to the internal constructor with true, so the record allocated here is deleted when
  /// this wrapper is disposed or finalized.
  /// </summary>
  public CThostFtdcRspApiHandshakeField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspApiHandshakeField(), true) {
  }

}

}
