/*
 * Wraps a native IPO number result record, keeping its pointer and an ownership flag that decides
 * whether disposal deletes it. Properties pass each read and write to TSTPPINVOKE with the current
 * handle. Ownership can leave the wrapper through swigRelease, after which disposing it no longer
 * deletes anything.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpIPONumberResultField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived wrappers can see it. Dispose and swigRelease both set it to false, and
  /// once false it is never set back to true in this class.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpIPONumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpIPONumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper built with the public constructor owns its record. swigRelease sets the
  /// flag false, Dispose then zeroes swigCPtr without deleting, and the returned handle still
  /// points at the live record for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpIPONumberResultField obj) {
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

  ~CTORATstpIPONumberResultField() {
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
          TSTPPINVOKE.delete_CTORATstpIPONumberResultField(swigCPtr);
        }
        // Reached whether or not the pointer was owned, so a borrowed record is forgotten but left
        // in place.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String fields are marshalled on each get and set, and no copy is held in the wrapper.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_ExchangeID_get(swigCPtr);
    } 
  }

  public string Day {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_Day_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_Day_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityName_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BeginNumberID and Volume are stored as separate fields, and nothing here derives an ending
  /// number from them.
  /// </summary>
  public string BeginNumberID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_BeginNumberID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_BeginNumberID_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_Volume_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPONumberResultField_InvestorID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpIPONumberResultField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates the native record through new_CTORATstpIPONumberResultField and claims ownership, so
  /// it must be disposed or left to the finalizer.
  /// </summary>
  public CTORATstpIPONumberResultField() : this(TSTPPINVOKE.new_CTORATstpIPONumberResultField(), true) {
  }

}

}
