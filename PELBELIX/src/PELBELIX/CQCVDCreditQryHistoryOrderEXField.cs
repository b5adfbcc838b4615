/*
 * Wraps a native CQCVDCreditQryHistoryOrderEXField record. Beyond the investor ID, date range,
 * paging and order type, it also carries a security ID and a one-character exchange ID. Every
 * property forwards to its own native accessor on the stored pointer, with no value cached or
 * checked in managed code. The public constructor allocates and owns the record, and the first
 * disposal deletes it and zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryHistoryOrderEXField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryHistoryOrderEXField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryHistoryOrderEXField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryHistoryOrderEXField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryHistoryOrderEXField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After disposal the handle is zero, and every property below passes that handle to native code,
  /// so properties must not be used afterwards.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryHistoryOrderEXField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// InvestorID is read from native memory with each get, so two reads may differ if native code
  /// changes the record in between.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SecurityID is passed through as given; its length and content are not checked on the managed
  /// side.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID is a single char rather than a string, so set and get move exactly one character;
  /// any char value is accepted here.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BegDate and EndDate are unparsed strings, and an inverted or empty range reaches the native
  /// record unchanged.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount is stored as given, including zero or negative values.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate goes straight to its native field, with no bound tied to PageCount.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderType holds one char with no managed-side check against allowed codes.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryOrderEXField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record; until a field is set, it holds whatever the native allocation
  /// gave it.
  /// </summary>
  public CQCVDCreditQryHistoryOrderEXField() : this(pelbelixPINVOKE.new_CQCVDCreditQryHistoryOrderEXField(), true) {
  }

}

}
