/*
 * Holds a native structure with two string fields, BankID and BankBrchID, which are read and
 * written through thosttraderapiPINVOKE using the stored handle. Ownership decides cleanup: owned
 * instances are deleted on Dispose or finalization, while borrowed ones are only detached.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryTransferBankField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native structure; swigRelease and Dispose clear it
  /// before deleting or detaching, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryTransferBankField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTransferBankField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryTransferBankField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, Dispose only detaches the handle, leaving the native memory alive
      // for whoever receives the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQryTransferBankField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryTransferBankField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTransferBankField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTransferBankField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBrchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTransferBankField_BankBrchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTransferBankField_BankBrchID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so that the newly created native structure is deleted when this wrapper is
  /// disposed.
  /// </summary>
  public CThostFtdcQryTransferBankField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryTransferBankField(), true) {
  }

}

}
