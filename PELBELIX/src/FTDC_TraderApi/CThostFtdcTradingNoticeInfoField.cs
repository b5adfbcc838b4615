/*
 * Gives managed code a handle on a native notice record that holds identifiers, a send time, text
 * content and a sequence number in two parts. Properties do no caching: each get calls into
 * thosttraderapiPINVOKE and returns a fresh value, and each set writes straight into native
 * memory. Ownership is tracked by swigCMemOwn. The constructors set it, swigRelease clears it, and
 * Dispose(bool) checks it before deleting the struct.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcTradingNoticeInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag and the pointer as given; the wrapper does not check the pointer for
  /// zero here.
  /// </summary>
  internal CThostFtdcTradingNoticeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTradingNoticeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when this wrapper does not own the struct, since it cannot hand on
  /// ownership it lacks. Otherwise it returns the live handle and leaves this object with a zero
  /// pointer.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTradingNoticeInfoField obj) {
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

  ~CThostFtdcTradingNoticeInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The struct is deleted only inside the ownership check, but the pointer is reset in both cases.
  /// So a non-owning wrapper still ends disposal detached from the native struct.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTradingNoticeInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The time is carried as a string; this wrapper does no parsing or format checking.
  /// </summary>
  public string SendTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_SendTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_SendTime_get(swigCPtr);
      return ret;
    } 
  }

  public string FieldContent {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_FieldContent_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_FieldContent_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Typed short, while SequenceNo is int; values pass through with no widening or range check
  /// here.
  /// </summary>
  public short SequenceSeries {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_SequenceSeries_set(swigCPtr, value);
    } 
    get {
      short ret = thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_SequenceSeries_get(swigCPtr);
      return ret;
    } 
  }

  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingNoticeInfoField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and takes ownership of it, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public CThostFtdcTradingNoticeInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcTradingNoticeInfoField(), true) {
  }

}

}
