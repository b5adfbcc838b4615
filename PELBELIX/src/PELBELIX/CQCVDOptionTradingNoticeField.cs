/*
 * Exposes a native notice record to C# code through string properties. Each property reads or
 * writes the native record directly through pelbelixPINVOKE using the stored handle. Ownership
 * follows the account wrapper: records made by the public constructor are deleted on Dispose or
 * finalization, and swigRelease hands a pointer over without deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionTradingNoticeField : IDisposable {
  /// <summary>
  /// Zero after Dispose or swigRelease; properties still forward that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionTradingNoticeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when unowned, because clearing a flag that is already false would hand out a pointer
  /// this wrapper cannot give up.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionTradingNoticeField obj) {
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

  ~CQCVDOptionTradingNoticeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking plus the zero-handle test make disposal idempotent and keep two threads from
    // deleting the same record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionTradingNoticeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every notice field is a string marshalled on each call, so reading a property allocates a new
  /// managed string every time.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_TradingDay_get(swigCPtr);
      return ret;
    }
  } 

  public string NoticeSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_NoticeSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_NoticeSerial_get(swigCPtr);
      return ret;
    }
  } 

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_InsertDate_get(swigCPtr);
      return ret;
    }
  } 

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_InsertTime_get(swigCPtr);
      return ret;
    }
  } 

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_InvestorID_get(swigCPtr);
      return ret;
    }
  } 

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_BusinessUnitID_get(swigCPtr);
      return ret;
    }
  } 

  public string Content {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_Content_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_Content_get(swigCPtr);
      return ret;
    }
  } 

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_OperatorID_get(swigCPtr);
      return ret;
    }
  } 

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradingNoticeField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradingNoticeField_ServerID_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// The new record is owned, so the caller should Dispose it rather than rely on the finalizer.
  /// </summary>
  public CQCVDOptionTradingNoticeField() : this(pelbelixPINVOKE.new_CQCVDOptionTradingNoticeField(), true) {
  }

}

}
