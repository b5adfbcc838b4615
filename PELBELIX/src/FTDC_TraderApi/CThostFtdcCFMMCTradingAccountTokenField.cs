/*
 * Wraps a native record with broker, participant and account identifiers, an int key id and a
 * token string. Every getter and setter goes straight through thosttraderapiPINVOKE on the stored
 * pointer, so reads always reflect the native memory. Ownership follows the constructor used: the
 * public one allocates a record and owns it, while the internal one takes a pointer and a flag.
 * Disposal deletes the record only when it is owned, and swigRelease passes ownership to native
 * code without deleting.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcCFMMCTradingAccountTokenField : IDisposable {
  /// <summary>
  /// Pointer to the native record, wrapped with this object so the GC cannot collect the wrapper
  /// mid-call. It is reset to zero on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCFMMCTradingAccountTokenField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCFMMCTradingAccountTokenField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared first so that the following Dispose only forgets the pointer,
  /// and the saved pointer is returned for the caller to own. Null yields a zero handle; releasing
  /// a wrapper that does not own its record throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcCFMMCTradingAccountTokenField obj) {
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

  ~CThostFtdcCFMMCTradingAccountTokenField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Guarded by lock(this) so two threads cannot both delete. Clearing the flag before the delete
  /// and zeroing the handle afterward make repeat calls harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCFMMCTradingAccountTokenField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public int KeyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_KeyID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_KeyID_get(swigCPtr);
      return ret;
    } 
  }

  public string Token {
    set {
      thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_Token_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCFMMCTradingAccountTokenField_Token_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcCFMMCTradingAccountTokenField() : this(thosttraderapiPINVOKE.new_CThostFtdcCFMMCTradingAccountTokenField(), true) {
  }

}

}
