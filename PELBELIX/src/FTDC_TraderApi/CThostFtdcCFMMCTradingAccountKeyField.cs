/*
 * Wraps a native record that holds broker, participant and account identifiers, a numeric key id
 * and a current key string. Each property reads or writes that native field through a
 * thosttraderapiPINVOKE call on the held pointer, so nothing is cached on the managed side. The
 * public constructor allocates a record and owns it, while the internal one adopts an existing
 * pointer with the ownership it is given. Dispose, the finalizer and swigRelease all leave the
 * pointer zeroed, and only an owning wrapper asks for native deletion.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcCFMMCTradingAccountKeyField : IDisposable {
  /// <summary>
  /// Handle to the native record. The HandleRef also holds this wrapper, which keeps it reachable
  /// for the length of a native call. It becomes a zero handle once the wrapper is disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCFMMCTradingAccountKeyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCFMMCTradingAccountKeyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to the caller. The ownership flag is cleared before Dispose so that
  /// Dispose only zeroes the handle and does not delete the record, and the pointer saved
  /// beforehand is returned. Null gives a zero handle, and a non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcCFMMCTradingAccountKeyField obj) {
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

  ~CThostFtdcCFMMCTradingAccountKeyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops Dispose and the finalizer from both deleting the record. The flag drops before
  /// the delete call, and once the handle is zero any later call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCFMMCTradingAccountKeyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public int KeyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_KeyID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_KeyID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrentKey {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_CurrentKey_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountKeyField_CurrentKey_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcCFMMCTradingAccountKeyField() : this(thosttraderapiPINVOKE.new_CThostFtdcCFMMCTradingAccountKeyField(), true) {
  }

}

}
