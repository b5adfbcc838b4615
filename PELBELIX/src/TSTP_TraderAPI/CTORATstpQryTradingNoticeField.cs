/*
 * Wraps a native query record that carries an investor identifier and start and end bounds on
 * insert date and insert time. Each property get or set crosses into native code through
 * TSTPPINVOKE, so the values live only in the native record and nothing is cached here. The public
 * constructor allocates that record and owns it. Dispose deletes it, or the finalizer does if
 * Dispose is never called, and swigRelease lets other code take the pointer over instead.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

public class CTORATstpQryTradingNoticeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryTradingNoticeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the record, so ownership cannot be handed on twice; a null
  /// argument yields a zero handle instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryTradingNoticeField obj) {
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

  ~CTORATstpQryTradingNoticeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted, so the finalizer and Dispose take the same steps. The
  /// handle is zeroed on the first call whether or not the record was owned, so a second call finds
  /// a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryTradingNoticeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryTradingNoticeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryTradingNoticeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDateStart {
    set {
      TSTPPINVOKE.CTORATstpQryTradingNoticeField_InsertDateStart_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryTradingNoticeField_InsertDateStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDateEnd {
    set {
      TSTPPINVOKE.CTORATstpQryTradingNoticeField_InsertDateEnd_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryTradingNoticeField_InsertDateEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpQryTradingNoticeField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryTradingNoticeField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpQryTradingNoticeField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryTradingNoticeField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryTradingNoticeField() : this(TSTPPINVOKE.new_CTORATstpQryTradingNoticeField(), true) {
  }

}

}
