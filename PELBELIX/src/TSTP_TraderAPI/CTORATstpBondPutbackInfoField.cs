/*
 * Gives C# access to the fields of one unmanaged record through a pointer held in a HandleRef.
 * Each property is a pair of TSTPPINVOKE calls on that handle, so no field value is stored on the
 * managed side. One flag records ownership: a record made by the public constructor is owned and
 * deleted on disposal, while one adopted with cMemoryOwn false is only dropped. swigRelease moves
 * an owned pointer out of the wrapper, and after that the wrapper no longer refers to it.
 */
namespace TSTP_TraderAPI {
 using System;
 using System.Runtime.InteropServices;
 
 public class CTORATstpBondPutbackInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer made elsewhere; with cMemoryOwn false, disposing this wrapper leaves the
  /// record intact and only clears the handle.
  /// </summary>
  internal CTORATstpBondPutbackInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpBondPutbackInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned wrapper holding pointer P passes the check, its flag goes false, and Dispose
  /// sees a nonzero handle but skips the delete and zeroes the handle, so P is returned for the
  /// caller to manage. A null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpBondPutbackInfoField obj) {
    if (obj != null) {
      // A non-owning wrapper has no ownership to give, so it throws instead of returning a
      // pointer.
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

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization; it still
  /// deletes an owned record.
  /// </summary>
  ~CTORATstpBondPutbackInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the record, so the finalizer pass is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent disposals, so checking and clearing the flag and making the
    // delete call happen once.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpBondPutbackInfoField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a borrowed wrapper also
        // stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_MarketID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String setters pass the given string to TSTPPINVOKE with no length or null check in C#.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public string PutbackOrderID {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackOrderID_get(swigCPtr);
    } 
  }

  public string PutbackName {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackName_get(swigCPtr);
    } 
  }

  public double PutbackPrice {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackPrice_get(swigCPtr);
    } 
  }

  public int PutbackVolUnit {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolUnit_get(swigCPtr);
    } 
  }

  public int PutbackVolMax {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolMax_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolMax_get(swigCPtr);
    } 
  }

  public int PutbackVolMin {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolMin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolMin_get(swigCPtr);
    } 
  }

  public string PutbackBeginDate {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackBeginDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackBeginDate_get(swigCPtr);
    } 
  }

  public string PutbackEndDate {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackEndDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackEndDate_get(swigCPtr);
    } 
  }

  public string RelieveBeginDate {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_RelieveBeginDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_RelieveBeginDate_get(swigCPtr);
    } 
  }

  public string RelieveEndDate {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_RelieveEndDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpBondPutbackInfoField_RelieveEndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls TSTPPINVOKE to create the record and passes true, so this wrapper owns it; calling
  /// Dispose deletes it right away instead of waiting for the finalizer.
  /// </summary>
  public CTORATstpBondPutbackInfoField() : this(TSTPPINVOKE.new_CTORATstpBondPutbackInfoField(), true) {
  }
}
}
