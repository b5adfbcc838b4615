/*
 * Maps a native record onto a disposable class whose properties forward each read and write to
 * itpdkPINVOKE with no managed copy. swigCPtr holds the address and swigCMemOwn whether this
 * wrapper deletes it; the public constructor allocates an owned record, and Dispose, the finalizer
 * and swigRelease share one cleanup path.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_HLCS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; with cMemoryOwn false, cleanup forgets it but never deletes it.
  /// </summary>
  internal ITPDK_HLCS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_HLCS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the record to a new owner by clearing the flag before Dispose, so the address is zeroed
  /// but the record survives, and returns the original handle. Throws when this wrapper does not
  /// own the record.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_HLCS obj) {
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

  ~ITPDK_HLCS() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero-handle test make repeated or concurrent disposal safe to call:
  /// delete_ITPDK_HLCS runs once, later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_HLCS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// MoneyType1 and MoneyType2 are separate string fields; nothing here relates or validates them.
  /// </summary>
  public string MoneyType1 {
    set {
      itpdkPINVOKE.ITPDK_HLCS_MoneyType1_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_HLCS_MoneyType1_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType2 {
    set {
      itpdkPINVOKE.ITPDK_HLCS_MoneyType2_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_HLCS_MoneyType2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// All rate fields, including GSBL and JSPJJ below, are doubles stored and returned unchanged,
  /// with no range check.
  /// </summary>
  public double CashBuyRate {
    set {
      itpdkPINVOKE.ITPDK_HLCS_CashBuyRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_HLCS_CashBuyRate_get(swigCPtr);
      return ret;
    } 
  }

  public double CashAskRate {
    set {
      itpdkPINVOKE.ITPDK_HLCS_CashAskRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_HLCS_CashAskRate_get(swigCPtr);
      return ret;
    } 
  }

  public double RemitBuyRate {
    set {
      itpdkPINVOKE.ITPDK_HLCS_RemitBuyRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_HLCS_RemitBuyRate_get(swigCPtr);
      return ret;
    } 
  }

  public double RemitAskRate {
    set {
      itpdkPINVOKE.ITPDK_HLCS_RemitAskRate_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_HLCS_RemitAskRate_get(swigCPtr);
      return ret;
    } 
  }

  public double GSBL {
    set {
      itpdkPINVOKE.ITPDK_HLCS_GSBL_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_HLCS_GSBL_get(swigCPtr);
      return ret;
    } 
  }

  public double JSPJJ {
    set {
      itpdkPINVOKE.ITPDK_HLCS_JSPJJ_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_HLCS_JSPJJ_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UpdateTime is an int read from the native record on each access.
  /// </summary>
  public int UpdateTime {
    set {
      itpdkPINVOKE.ITPDK_HLCS_UpdateTime_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_HLCS_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record through new_ITPDK_HLCS and takes ownership of it.
  /// </summary>
  public ITPDK_HLCS() : this(itpdkPINVOKE.new_ITPDK_HLCS(), true) {
  }

}

}
