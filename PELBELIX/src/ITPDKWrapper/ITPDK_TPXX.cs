/*
 * Wraps one native ITPDK_TPXX struct and exposes its thirteen fields as properties: nine strings,
 * three ints and one long. Every access is a direct itpdkPINVOKE call on the current handle. The
 * handle's lifetime follows the same owned-or-borrowed rule as the other wrappers: Dispose or the
 * finalizer deletes an owned struct once, and leaves a borrowed one alone.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_TPXX : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Checked by Dispose; swigRelease refuses to run unless it is true.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_TPXX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the live handle rather than a copy of the struct, so native code given this handle
  /// works on this object's memory.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_TPXX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper built with the public constructor is owned, so release returns its pointer
  /// and leaves this object with a zero handle. A wrapper adopted with ownership false throws
  /// instead.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_TPXX obj) {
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

  ~ITPDK_TPXX() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete happens only for an owned struct; an adopted, unowned one is left for its
          // owner to free.
          itpdkPINVOKE.delete_ITPDK_TPXX(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_TPXX_Market_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_Market_get(swigCPtr);
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_TPXX_StockCode_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_StockCode_get(swigCPtr);
    } 
  }

  public string StockType {
    set {
      itpdkPINVOKE.ITPDK_TPXX_StockType_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_StockType_get(swigCPtr);
    } 
  }

  public string CompanyCode {
    set {
      itpdkPINVOKE.ITPDK_TPXX_CompanyCode_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_CompanyCode_get(swigCPtr);
    } 
  }

  public string MeetingCode {
    set {
      itpdkPINVOKE.ITPDK_TPXX_MeetingCode_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_MeetingCode_get(swigCPtr);
    } 
  }

  public string MeetingName {
    set {
      itpdkPINVOKE.ITPDK_TPXX_MeetingName_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_MeetingName_get(swigCPtr);
    } 
  }

  public string MotionCode {
    set {
      itpdkPINVOKE.ITPDK_TPXX_MotionCode_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_MotionCode_get(swigCPtr);
    } 
  }

  public string MotionName {
    set {
      itpdkPINVOKE.ITPDK_TPXX_MotionName_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_MotionName_get(swigCPtr);
    } 
  }

  public string MotionType {
    set {
      itpdkPINVOKE.ITPDK_TPXX_MotionType_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_MotionType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The int properties return the native field's value unchanged; the wrapper applies no date or
  /// flag interpretation.
  /// </summary>
  public int AlloweAbstention {
    set {
      itpdkPINVOKE.ITPDK_TPXX_AlloweAbstention_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_AlloweAbstention_get(swigCPtr);
    } 
  }

  public int BeginDate {
    set {
      itpdkPINVOKE.ITPDK_TPXX_BeginDate_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_BeginDate_get(swigCPtr);
    } 
  }

  public int EndDate {
    set {
      itpdkPINVOKE.ITPDK_TPXX_EndDate_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_EndDate_get(swigCPtr);
    } 
  }

  public long BrowIndex {
    set {
      itpdkPINVOKE.ITPDK_TPXX_BrowIndex_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_TPXX_BrowIndex_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the struct natively and marks it owned, so an object built this way holds native
  /// memory until it is disposed or finalized.
  /// </summary>
  public ITPDK_TPXX() : this(itpdkPINVOKE.new_ITPDK_TPXX(), true) {
  }

}

}
