/*
 * Exposes a native record's BrokerID and BrokerSecAgentID through string properties that forward
 * to thosttraderapiPINVOKE with the wrapped handle. The owner flag decides whether releasing the
 * wrapper deletes the record. Every release path finishes with a zero handle, so only the first
 * one takes effect. swigRelease transfers the pointer out instead of freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQrySecAgentTradeInfoField : IDisposable {
  /// <summary>
  /// Built with this as the wrapper, keeping the object reachable for the length of any native call
  /// given the handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySecAgentTradeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySecAgentTradeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null input returns a zero handle, and a non-owning wrapper throws. Otherwise the caller
  /// receives the pointer and this wrapper ends up empty.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQrySecAgentTradeInfoField obj) {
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
  /// Covers wrappers that were never disposed. An owned record is still deleted once the object is
  /// collected.
  /// </summary>
  ~CThostFtdcQrySecAgentTradeInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only owned records reach the delete call. Borrowed ones just lose their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySecAgentTradeInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter fetches a fresh string from the native record on each access.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySecAgentTradeInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySecAgentTradeInfoField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerSecAgentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySecAgentTradeInfoField_BrokerSecAgentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySecAgentTradeInfoField_BrokerSecAgentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQrySecAgentTradeInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySecAgentTradeInfoField(), true) {
  }

}

}
