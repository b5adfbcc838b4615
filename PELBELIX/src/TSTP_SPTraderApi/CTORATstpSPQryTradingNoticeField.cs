/*
 * Holds the filters for a trading notice query: an investor, a date range and a time range, in
 * native memory reached through a handle. Each property forwards to TSTPPINVOKE without caching.
 * Disposal deletes owned memory once and then zeros the handle.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPQryTradingNoticeField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether it must delete the native structure; borrowed pointers keep it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryTradingNoticeField obj) {
    // A null wrapper becomes a zero handle for the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryTradingNoticeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryTradingNoticeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates and times are passed as strings. This class neither parses them nor checks that a start
  /// comes before its end.
  /// </summary>
  public string DateStart {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_DateStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_DateStart_get(swigCPtr);
    } 
  }

  public string DateEnd {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_DateEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_DateEnd_get(swigCPtr);
    } 
  }

  public string TimeStart {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_TimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_TimeStart_get(swigCPtr);
    } 
  }

  public string TimeEnd {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_TimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingNoticeField_TimeEnd_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Ownership is true here, so the structure lives until Dispose or finalization deletes it.
  /// </summary>
  public CTORATstpSPQryTradingNoticeField() : this(TSTPPINVOKE.new_CTORATstpSPQryTradingNoticeField(), true) {
  }

}

}
