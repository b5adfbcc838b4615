/*
 * Wraps a native strike-offset record with string, char and double fields. Each property reads or
 * writes the native struct through thosttraderapiPINVOKE on every access. Memory follows the owner
 * flag: the public constructor creates an owned struct that Dispose or the finalizer deletes once.
 * swigRelease hands the pointer and its ownership to a caller and leaves this wrapper holding a
 * zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcStrikeOffsetField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcStrikeOffsetField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The handle keeps this wrapper alive for the duration of each native call made with it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcStrikeOffsetField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcStrikeOffsetField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is saved before Dispose replaces it with a zero handle; that saved value is
      // what the caller receives.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcStrikeOffsetField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcStrikeOffsetField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed to native code as a single char code.
  /// </summary>
  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A double that crosses unchanged in both directions.
  /// </summary>
  public double Offset {
    set {
      thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_Offset_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_Offset_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Another single-char code, separate from InvestorRange.
  /// </summary>
  public char OffsetType {
    set {
      thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_OffsetType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_OffsetType_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcStrikeOffsetField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so this struct is freed when the wrapper is disposed or collected.
  /// </summary>
  public CThostFtdcStrikeOffsetField() : this(thosttraderapiPINVOKE.new_CThostFtdcStrikeOffsetField(), true) {
  }

}

}
