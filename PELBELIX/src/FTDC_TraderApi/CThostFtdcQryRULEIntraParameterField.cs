/*
 * Holds a native record through a HandleRef and reads or writes its ExchangeID and ProdFamilyCode
 * strings by passing that handle to thosttraderapiPINVOKE accessors. An ownership flag decides
 * whether releasing the wrapper also deletes the native memory. The record is deleted only while
 * the wrapper owns it: on first Dispose or finalization, otherwise never. Wrappers built from a
 * borrowed pointer just drop the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQryRULEIntraParameterField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. The internal constructor takes it from
  /// its caller, and the public constructor always sets it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryRULEIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing record without their own
  /// null check. Ownership is left unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryRULEIntraParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryRULEIntraParameterField obj) {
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

  ~CThostFtdcQryRULEIntraParameterField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize follows the release so the finalizer does not repeat it later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryRULEIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRULEIntraParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRULEIntraParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRULEIntraParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRULEIntraParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocation and ownership are set in one step: the pointer from
  /// new_CThostFtdcQryRULEIntraParameterField is stored with cMemoryOwn true.
  /// </summary>
  public CThostFtdcQryRULEIntraParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRULEIntraParameterField(), true) {
  }

}

}
