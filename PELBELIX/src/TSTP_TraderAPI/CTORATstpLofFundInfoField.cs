/*
 * Gives managed access to a native record through properties that each forward to one TSTPPINVOKE
 * getter or setter on swigCPtr. The wrapper either owns the record and deletes it once during
 * Dispose or finalization, or borrows it and only forgets the pointer. swigRelease moves ownership
 * out to a caller as a raw handle and leaves this wrapper holding no pointer at all.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpLofFundInfoField : IDisposable {
  /// <summary>
  /// The native pointer is wrapped in HandleRef so this object stays alive for the length of each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is true when this wrapper is responsible for deleting the record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is set before the pointer is stored, which fixes from the start whether
  /// this wrapper will delete the record.
  /// </summary>
  internal CTORATstpLofFundInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpLofFundInfoField obj) {
    // A null argument yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpLofFundInfoField obj) {
    if (obj != null) {
      // A borrowed record cannot be released, because this wrapper has no ownership to give.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      // The caller now owns this pointer, and this wrapper no longer refers to it.
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpLofFundInfoField() {
    // This is the fallback cleanup for an owned record when Dispose was not called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after explicit disposal stops the finalizer from running later.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a later call cannot delete the same
          // record twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpLofFundInfoField(swigCPtr);
        }
        // With a zero handle, a repeated Dispose finds nothing to do and returns at once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpLofFundInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpLofFundInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string FundID {
    set {
      // Strings pass through the native setter and getter on every access, so a value read back
      // comes from the native field and not from the string assigned.
      TSTPPINVOKE.CTORATstpLofFundInfoField_FundID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpLofFundInfoField_FundID_get(swigCPtr);
      return ret;
    } 
  }

  public string MainFundID {
    set {
      TSTPPINVOKE.CTORATstpLofFundInfoField_MainFundID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpLofFundInfoField_MainFundID_get(swigCPtr);
      return ret;
    } 
  }

  public char FundType {
    set {
      TSTPPINVOKE.CTORATstpLofFundInfoField_FundType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpLofFundInfoField_FundType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SplitUnit, SplitMinVol, MergeUnit and MergeMinVol are 32-bit ints, so each is limited to
  /// 2,147,483,647.
  /// </summary>
  public int SplitUnit {
    set {
      TSTPPINVOKE.CTORATstpLofFundInfoField_SplitUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpLofFundInfoField_SplitUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int SplitMinVol {
    set {
      TSTPPINVOKE.CTORATstpLofFundInfoField_SplitMinVol_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpLofFundInfoField_SplitMinVol_get(swigCPtr);
      return ret;
    } 
  }

  public int MergeUnit {
    set {
      TSTPPINVOKE.CTORATstpLofFundInfoField_MergeUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpLofFundInfoField_MergeUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MergeMinVol {
    set {
      TSTPPINVOKE.CTORATstpLofFundInfoField_MergeMinVol_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpLofFundInfoField_MergeMinVol_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FundRatio is a double, so it can hold fractional values, for example 0.5.
  /// </summary>
  public double FundRatio {
    set {
      TSTPPINVOKE.CTORATstpLofFundInfoField_FundRatio_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpLofFundInfoField_FundRatio_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and owns it, so disposing this object deletes it.
  /// </summary>
  public CTORATstpLofFundInfoField() : this(TSTPPINVOKE.new_CTORATstpLofFundInfoField(), true) {
  }

}

}
