/*
 * Wraps a pointer to an unmanaged record holding identifier strings, a password, an install
 * number, a status char, several date and time strings, two maximum-reference strings and a cancel
 * setting. Every property passes the held handle to its own thosttraderapiPINVOKE getter or
 * setter, so reads reflect the record's current content and writes go straight into it. Lifetime
 * follows the same pattern as the other record wrappers: an ownership flag set at construction
 * decides whether Dispose or the finalizer calls delete_CThostFtdcTraderOfferField, and
 * swigRelease moves that duty to the caller.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTraderOfferField : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable while a call uses its pointer, and holds a zero handle once the
  /// wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTraderOfferField(IntPtr cPtr, bool cMemoryOwn) {
    // Ownership is recorded as given: true from the public constructor, and whatever the caller
    // passes for a pointer obtained elsewhere.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTraderOfferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper w, swigRelease(w) returns w's pointer, sets w's flag to false and zeroes
  /// w's handle, so w's later finalizer deletes nothing; for null it returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTraderOfferField obj) {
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

  ~CThostFtdcTraderOfferField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owned record is deleted; a borrowed one is left for its owner to free, and in
        // both cases the handle is cleared below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTraderOfferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_Password_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_Password_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written as an int through its accessor, with no range check on this side.
  /// </summary>
  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The status char is passed through unchanged, so any mapping to meaning is left to the caller.
  /// </summary>
  public char TraderConnectStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_TraderConnectStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_TraderConnectStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates and times here are plain strings; the wrapper neither parses nor validates their format,
  /// so any conversion to DateTime is up to the caller.
  /// </summary>
  public string ConnectRequestDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ConnectRequestDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ConnectRequestDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ConnectRequestTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ConnectRequestTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ConnectRequestTime_get(swigCPtr);
      return ret;
    } 
  }

  public string LastReportDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_LastReportDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_LastReportDate_get(swigCPtr);
      return ret;
    } 
  }

  public string LastReportTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_LastReportTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_LastReportTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ConnectDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ConnectDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ConnectDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ConnectTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ConnectTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_ConnectTime_get(swigCPtr);
      return ret;
    } 
  }

  public string StartDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_StartDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_StartDate_get(swigCPtr);
      return ret;
    } 
  }

  public string StartTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_StartTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_StartTime_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both maximum references are strings, so comparing two of them as numbers needs an explicit
  /// parse by the caller.
  /// </summary>
  public string MaxTradeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_MaxTradeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_MaxTradeID_get(swigCPtr);
      return ret;
    } 
  }

  public string MaxOrderMessageReference {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_MaxOrderMessageReference_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_MaxOrderMessageReference_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same char field as in CThostFtdcTraderField, passed through its own accessor without checking.
  /// </summary>
  public char OrderCancelAlg {
    set {
      thosttraderapiPINVOKE.CThostFtdcTraderOfferField_OrderCancelAlg_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcTraderOfferField_OrderCancelAlg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh record through new_CThostFtdcTraderOfferField and owns it; disposing it when
  /// done frees the unmanaged memory without waiting for finalization.
  /// </summary>
  public CThostFtdcTraderOfferField() : this(thosttraderapiPINVOKE.new_CThostFtdcTraderOfferField(), true) {
  }

}

}
