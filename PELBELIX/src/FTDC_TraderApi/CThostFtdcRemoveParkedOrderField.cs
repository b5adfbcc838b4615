/*
 * Wraps a native record of four string fields, BrokerID, InvestorID, ParkedOrderID and
 * InvestUnitID, each read and written by a thosttraderapiPINVOKE call given swigCPtr. swigCMemOwn
 * tracks the record's lifetime: owned records are deleted once by Dispose(bool), borrowed ones are
 * only forgotten, and swigRelease can move ownership to a caller.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRemoveParkedOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRemoveParkedOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this as the wrapper keeps the object alive for the duration of any native call that
    // receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRemoveParkedOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRemoveParkedOrderField obj) {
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

  ~CThostFtdcRemoveParkedOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization avoids a second, redundant pass through Dispose(bool).
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so nothing is done.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRemoveParkedOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string ParkedOrderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderField_ParkedOrderID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderField_ParkedOrderID_get(swigCPtr);
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderField_InvestUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The parameterless constructor is the one path in this class that allocates native memory, and
  /// it always claims ownership.
  /// </summary>
  public CThostFtdcRemoveParkedOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcRemoveParkedOrderField(), true) {
  }

}

}
