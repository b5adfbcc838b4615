/*
 * Wraps a native trading-notice query record holding an investor and a date range and a time
 * range, each given as start and end strings. Accessors forward to pelbelixPINVOKE on the held
 * handle with no managed caching. The wrapper frees the native record through Dispose or the
 * finalizer only while its ownership flag is set.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

  public class CQCVDOptionQryTradingNoticeField : IDisposable {
    /// <summary>
    /// Handle to the native record. It becomes a zero handle after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// The ownership flag decides whether Dispose deletes the native record. It is false for
    /// pointers adopted without ownership and after swigRelease.
    /// </summary>
    protected bool swigCMemOwn;

    internal CQCVDOptionQryTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CQCVDOptionQryTradingNoticeField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Gives the native record to the caller. Clearing the flag before Dispose stops the delete, so
    /// the returned handle stays valid while this wrapper is left with a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDOptionQryTradingNoticeField obj) {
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

    ~CQCVDOptionQryTradingNoticeField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock plus the zero-handle check mean that concurrent or repeated Dispose calls delete
      // the record at most once.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDOptionQryTradingNoticeField(swigCPtr);
          }
          // The handle is zeroed whether or not the record was owned, so this wrapper never refers
          // to memory it has released or does not control.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string InvestorID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InvestorID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InvestorID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The start and end bounds are separate string fields, and each is written to the native
    /// record independently.
    /// </summary>
    public string InsertDateStart {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InsertDateStart_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InsertDateStart_get(swigCPtr);
        return ret;
      } 
    }

    public string InsertDateEnd {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InsertDateEnd_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InsertDateEnd_get(swigCPtr);
        return ret;
      } 
    }

    public string InsertTimeStart {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InsertTimeStart_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InsertTimeStart_get(swigCPtr);
        return ret;
      } 
    }

    public string InsertTimeEnd {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InsertTimeEnd_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradingNoticeField_InsertTimeEnd_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native record and takes ownership of it.
    /// </summary>
    public CQCVDOptionQryTradingNoticeField() : this(pelbelixPINVOKE.new_CQCVDOptionQryTradingNoticeField(), true) {
    }

  }

}
