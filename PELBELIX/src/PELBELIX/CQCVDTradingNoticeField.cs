/*
 * Exposes an unmanaged record, reached through a pointer, as seven string properties. Each getter
 * and setter makes one pelbelixPINVOKE call with the held handle, so nothing is cached on the
 * managed side. The public constructor allocates a record and owns it. The internal constructor
 * adopts an existing pointer with an ownership flag chosen by the caller. Dispose, the finalizer
 * and swigRelease all end in Dispose(bool), which deletes the record only while it is owned and
 * then zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDTradingNoticeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. cMemoryOwn decides whether disposal will delete the record, so
  /// pass false when something else manages the record's lifetime.
  /// </summary>
  internal CQCVDTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDTradingNoticeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose so the record is not
  /// deleted; the handle is zeroed and the original handle is returned. An object that does not own
  /// its record throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDTradingNoticeField obj) {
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

  ~CQCVDTradingNoticeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing the flag before the delete and zeroing the handle afterwards make a second Dispose
    // a no-op. The same holds for a finalizer that runs after an explicit call under this lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTradingNoticeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string NoticeSerial {
    set {
      pelbelixPINVOKE.CQCVDTradingNoticeField_NoticeSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTradingNoticeField_NoticeSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDTradingNoticeField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTradingNoticeField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDTradingNoticeField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTradingNoticeField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDTradingNoticeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTradingNoticeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDTradingNoticeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTradingNoticeField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string Content {
    set {
      pelbelixPINVOKE.CQCVDTradingNoticeField_Content_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTradingNoticeField_Content_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDTradingNoticeField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTradingNoticeField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDTradingNoticeField() : this(pelbelixPINVOKE.new_CQCVDTradingNoticeField(), true) {
  }

}

}
