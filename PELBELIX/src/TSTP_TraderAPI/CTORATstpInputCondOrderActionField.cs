/*
 * Wraps a native record describing an action on a conditional order. Callers fill it through
 * properties that write each field straight into native memory via TSTPPINVOKE. The wrapper tracks
 * whether it owns that memory: owned records are deleted by Dispose or the finalizer. swigRelease
 * detaches the pointer so another holder takes over freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpInputCondOrderActionField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive during each native call, so the finalizer cannot free the
  /// record while it is in use.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// No allocation happens here; the given pointer is used as is, and cMemoryOwn decides who frees
  /// it.
  /// </summary>
  internal CTORATstpInputCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputCondOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpInputCondOrderActionField obj) {
    if (obj != null) {
      // Throws for a borrowed record, since handing it on would let two holders believe they must
      // free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, the following Dispose only zeroes the handle, and the original
      // pointer is returned to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the record only when neither Dispose nor swigRelease ran first.
  /// </summary>
  ~CTORATstpInputCondOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a racing Dispose and finalizer from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputCondOrderActionField(swigCPtr);
        }
        // After this, property calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are written to the native record as soon as they are set and read back from it on each
  /// get, so setting the same property twice keeps only the last value.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_UserRequestID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_SessionID_get(swigCPtr);
    } 
  }

  public int CondOrderRef {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderRef_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderID_get(swigCPtr);
    } 
  }

  public char ActionFlag {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_ActionFlag_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_Operway_get(swigCPtr);
    } 
  }

  public int CondOrderActionRef {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderActionRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderActionRef_get(swigCPtr);
    } 
  }

  public int CancelCondOrderID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_CancelCondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_CancelCondOrderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SInfo and IInfo are stored as given, with no checks made by this class.
  /// </summary>
  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public CTORATstpInputCondOrderActionField() : this(TSTPPINVOKE.new_CTORATstpInputCondOrderActionField(), true) {
  }

}

}
