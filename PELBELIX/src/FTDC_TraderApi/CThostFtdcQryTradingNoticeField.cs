/*
 * Exposes three string fields of a native structure as properties that forward each get and set to
 * thosttraderapiPINVOKE with the stored handle. Construction without arguments allocates a native
 * instance owned by this wrapper. Disposal or finalization deletes that instance only while the
 * ownership flag is set.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryTradingNoticeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTradingNoticeField obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryTradingNoticeField obj) {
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

  ~CThostFtdcQryTradingNoticeField() {
    // This runs only if Dispose was never called, since Dispose suppresses finalization; the
    // cleanup path is the same for either flag value.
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryTradingNoticeField(swigCPtr);
        }
        // The handle is zeroed even when the memory was not owned, so a borrowed pointer is
        // dropped without being deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingNoticeField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTradingNoticeField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingNoticeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTradingNoticeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTradingNoticeField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryTradingNoticeField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryTradingNoticeField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryTradingNoticeField(), true) {
  }

}

}
