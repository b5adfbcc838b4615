/*
 * Gives managed code a handle to one native record that mixes string, char and int fields, with
 * each property read and write passed to a matching native function in thosttraderapiPINVOKE. The
 * class keeps only two pieces of state: the pointer and a flag that says whether this object must
 * free it. Explicit Dispose, the finalizer and swigRelease all reach Dispose(bool), which frees
 * the record at most once and then zeroes the pointer, so later calls pass a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInputOffsetSettingField : IDisposable {
  /// <summary>
  /// Holding this wrapper inside the handle keeps it from being collected during a native call that
  /// uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor; cleared when the record is freed or when ownership moves out through
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcInputOffsetSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputOffsetSettingField obj) {
    // Returns a zero handle for null, so native calls can take a missing argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInputOffsetSettingField obj) {
    if (obj != null) {
      // Throws when this wrapper does not own the record, for example when it was built with
      // cMemoryOwn false or has already been released.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With the flag cleared, the Dispose call below zeroes the handle but leaves the native
      // record alive for whoever receives the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcInputOffsetSettingField() {
    // The finalizer passes false; the disposing argument is not read, so both paths do the same
    // work.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is no longer needed, because the pointer is already
    // zero.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps the check of the pointer, the clearing of the flag and the delete together, so
    // the record is freed at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInputOffsetSettingField(swigCPtr);
        }
        // Zeroed for owned and borrowed pointers alike, so a second Dispose finds nothing to do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_InvestorID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_InstrumentID_get(swigCPtr);
    } 
  }

  public string UnderlyingInstrID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_UnderlyingInstrID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_UnderlyingInstrID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_ProductID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passed to native code as a single char rather than a string.
  /// </summary>
  public char OffsetType {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_OffsetType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_OffsetType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume, IsOffset and RequestID are plain ints with no range check on this side.
  /// </summary>
  public int Volume {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_Volume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_Volume_get(swigCPtr);
    } 
  }

  public int IsOffset {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_IsOffset_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_IsOffset_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_RequestID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_RequestID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_UserID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_ExchangeID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputOffsetSettingField_MacAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record, passes true so this wrapper owns it, and leaves it to Dispose or
  /// the finalizer to free it.
  /// </summary>
  public CThostFtdcInputOffsetSettingField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputOffsetSettingField(), true) {
  }

}

}
