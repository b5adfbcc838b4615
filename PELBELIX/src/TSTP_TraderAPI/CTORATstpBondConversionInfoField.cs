/*
 * Wraps a pointer to an unmanaged record and exposes the record's fields as C# properties, each
 * reading or writing through a TSTPPINVOKE call that takes the stored handle. The only managed
 * state is the pointer and an ownership flag. The public constructor creates and owns a new
 * record, while the internal one adopts a pointer with whatever ownership its caller chooses.
 * Dispose, the finalizer and swigRelease all end in Dispose(bool), which deletes the record only
 * when it is owned and then zeroes the handle, so any later disposal does nothing.
 */
namespace TSTP_TraderAPI {
 using System;
 using System.Runtime.InteropServices;
 
 public class CTORATstpBondConversionInfoField : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable until a
  /// TSTPPINVOKE call that receives the handle returns, and the finalizer cannot run in the middle
  /// of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the record; Dispose(bool) and swigRelease both clear it, so
  /// deletion through this wrapper happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpBondConversionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpBondConversionInfoField obj) {
    // A null wrapper maps to a zero handle instead of throwing, so callers can pass null on to
    // TSTPPINVOKE.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpBondConversionInfoField obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer over, and a borrowed one throws. Clearing the
      // flag before Dispose makes Dispose zero the handle without deleting the record, so the
      // returned pointer stays valid and the caller becomes responsible for deleting it.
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

  ~CTORATstpBondConversionInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpBondConversionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public string ConvertOrderID {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertOrderID_get(swigCPtr);
    } 
  }

  public double ConvertPrice {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertPrice_get(swigCPtr);
    } 
  }

  public int ConvertVolUnit {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolUnit_get(swigCPtr);
    } 
  }

  public int ConvertVolMax {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolMax_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolMax_get(swigCPtr);
    } 
  }

  public int ConvertVolMin {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolMin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertVolMin_get(swigCPtr);
    } 
  }

  public string BeginDate {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_BeginDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_BeginDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_EndDate_get(swigCPtr);
    } 
  }

  public string ConvertName {
    set {
      TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondConversionInfoField_ConvertName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper owns the new record and deletes it on Dispose or finalization.
  /// </summary>
  public CTORATstpBondConversionInfoField() : this(TSTPPINVOKE.new_CTORATstpBondConversionInfoField(), true) {
  }
}
}
