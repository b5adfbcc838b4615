/*
 * Presents an unmanaged market-watch record (investor and security, watch status, trigger time and
 * signal, trigger prices, amounts, ratio and volume, and a sequence number) as managed properties.
 * Each accessor sends the stored handle to a matching pelbelixPINVOKE function, so values live
 * only in the unmanaged record. Cleanup depends on swigCMemOwn: deletion happens on Dispose or
 * finalization only while it is true, and swigRelease clears it so the caller takes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <exclude/>
public class CQCVDRtnMarketWatchField : IDisposable {
  /// <summary>
  /// Zero once the record has been disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by Dispose and swigRelease before any delete, so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <exclude/>
  internal CQCVDRtnMarketWatchField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  internal static HandleRef getCPtr(CQCVDRtnMarketWatchField obj) {
    // Null input gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude/>
  internal static HandleRef swigRelease(CQCVDRtnMarketWatchField obj) {
    if (obj != null) {
      // A borrowed wrapper cannot give away what it does not own.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Only zeroes the handle here, because ownership was already dropped.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDRtnMarketWatchField() {
    // Called only when the object was not disposed explicitly.
    Dispose(false);
  }

  /// <exclude/>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <exclude/>
  protected virtual void Dispose(bool disposing) {
    // Prevents two threads disposing at once from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRtnMarketWatchField(swigCPtr);
        }
        // Cleared even for borrowed records so the wrapper no longer points at them.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_SecurityID_get(swigCPtr);
    } 
  }

  public char WatchStatus {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_WatchStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_WatchStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TrigerTime is an int; its time encoding is not set here.
  /// </summary>
  public int TrigerTime {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_TrigerTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_TrigerTime_get(swigCPtr);
    } 
  }

  public char SignalResult {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_SignalResult_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_SignalResult_get(swigCPtr);
    } 
  }

  public double TriggerPrice {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The trigger amounts from TriggerBuyAmount to TriggerBuyAsk1Amount are doubles passed straight
  /// through.
  /// </summary>
  public double TriggerBuyAmount {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerBuyAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerBuyAmount_get(swigCPtr);
    } 
  }

  public double TriggerCancelAmount {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerCancelAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerCancelAmount_get(swigCPtr);
    } 
  }

  public double TriggerBugAgainAmount {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerBugAgainAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerBugAgainAmount_get(swigCPtr);
    } 
  }

  public double TriggerBuyAsk1Amount {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerBuyAsk1Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerBuyAsk1Amount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SeqNo is an int with no ordering checks on this side.
  /// </summary>
  public int SeqNo {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_SeqNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_SeqNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The wrapper does not check the ratio's scale or range.
  /// </summary>
  public double TriggerBuyAskDecreaseRatio {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerBuyAskDecreaseRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerBuyAskDecreaseRatio_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TriggerVolume is an int, unlike the double trigger amounts.
  /// </summary>
  public int TriggerVolume {
    set {
      pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnMarketWatchField_TriggerVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new record, which is freed when the wrapper is disposed or finalized.
  /// </summary>
  public CQCVDRtnMarketWatchField() : this(pelbelixPINVOKE.new_CQCVDRtnMarketWatchField(), true) {
  }

}

}
