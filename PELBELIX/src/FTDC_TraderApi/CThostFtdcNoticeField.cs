/*
 * Exposes a native notice record, holding broker, content and sequence-label strings, through
 * properties that each forward to thosttraderapiPINVOKE. Its lifetime follows the owned-pointer
 * pattern: while swigCMemOwn is true, either Dispose frees the record or the finalizer frees it
 * later.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcNoticeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcNoticeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcNoticeField obj) {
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
  /// The finalizer reaches the native delete only if Dispose was never called, because Dispose
  /// suppresses finalization and zeroes the handle.
  /// </summary>
  ~CThostFtdcNoticeField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize comes after the cleanup, so the finalizer does not repeat work already done.
  /// Even if the finalizer did run, the zeroed handle would make it do nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcNoticeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property get or set makes a fresh native call; nothing is cached between calls.
  /// </summary>
  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNoticeField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNoticeField_BrokerID_get(swigCPtr);
      return ret;
    } 
  } 

  public string Content { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNoticeField_Content_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNoticeField_Content_get(swigCPtr);
      return ret;
    } 
  } 

  public string SequenceLabel { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNoticeField_SequenceLabel_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNoticeField_SequenceLabel_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it.
  /// </summary>
  public CThostFtdcNoticeField() : this(thosttraderapiPINVOKE.new_CThostFtdcNoticeField(), true) {
  }

}

}
