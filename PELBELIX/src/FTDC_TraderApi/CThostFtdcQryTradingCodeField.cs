/*
 * Wraps a native structure in a managed object whose properties read and write its fields through
 * thosttraderapiPINVOKE calls, each passing the stored handle. The public constructor creates the
 * native structure and takes ownership of it. The internal constructor wraps an existing pointer
 * with whatever ownership the caller states. Dispose, the finalizer and swigRelease share the
 * ownership flag, so the native delete runs at most once and only when this object owns the
 * pointer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryTradingCodeField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for the
  /// length of each native call; the handle is zeroed once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryTradingCodeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTradingCodeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryTradingCodeField obj) {
    if (obj != null) {
      // Handing off a pointer this object does not own would let two holders believe they may
      // delete it, so that case throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so that the following Dispose zeroes the handle without
      // deleting the native structure, whose pointer is returned to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQryTradingCodeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes an explicit Dispose against the finalizer, and the zero-handle check
    // turns any later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryTradingCodeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public char ClientIDType {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_ClientIDType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_ClientIDType_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTradingCodeField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryTradingCodeField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryTradingCodeField(), true) {
  }

}

}
