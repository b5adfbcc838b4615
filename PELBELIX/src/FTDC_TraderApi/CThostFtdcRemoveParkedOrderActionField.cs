/*
 * Wraps a native record of four string fields, BrokerID, InvestorID, ParkedOrderActionID and
 * InvestUnitID, whose accessors each call a thosttraderapiPINVOKE function with swigCPtr. The
 * public constructor allocates an owned record. Dispose, the finalizer or swigRelease end that
 * ownership through Dispose(bool), which deletes at most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRemoveParkedOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRemoveParkedOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRemoveParkedOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when the wrapper only borrows its memory, since there is no
  /// ownership to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRemoveParkedOrderActionField obj) {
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

  /// <summary>
  /// Calls Dispose(false) for wrappers collected without an explicit Dispose, so an owned record is
  /// still deleted.
  /// </summary>
  ~CThostFtdcRemoveParkedOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while the flag was true, and the flag is already cleared, so this delete
          // cannot repeat for the same wrapper.
          thosttraderapiPINVOKE.delete_CThostFtdcRemoveParkedOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderActionField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string ParkedOrderActionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderActionField_ParkedOrderActionID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderActionField_ParkedOrderActionID_get(swigCPtr);
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderActionField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRemoveParkedOrderActionField_InvestUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns and must eventually delete.
  /// </summary>
  public CThostFtdcRemoveParkedOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcRemoveParkedOrderActionField(), true) {
  }

}

}
