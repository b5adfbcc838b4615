/*
 * Gives managed code read and write access to a native public-offered-fund info record: an
 * exchange and security plus manager and forwarding identifiers. Each property is a direct call
 * into TSTPPINVOKE using the stored handle. Disposal deletes the native struct only if this
 * wrapper owns it, and then zeroes the handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPublicOfferedFundInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: true means this wrapper must delete the native struct. swigRelease and
  /// Dispose(bool) clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpPublicOfferedFundInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpPublicOfferedFundInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper and returns the still-valid handle. A null argument
  /// yields a zero handle; a borrowed pointer makes the call throw.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPublicOfferedFundInfoField obj) {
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

  ~CTORATstpPublicOfferedFundInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus the zero-handle check make repeated or concurrent Dispose calls delete the
    // struct at most once.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPublicOfferedFundInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters and setters read and write native memory directly on every call.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public string ManagerID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_ManagerID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_ManagerID_get(swigCPtr);
    } 
  }

  public string ForwardPbuID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_ForwardPbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_ForwardPbuID_get(swigCPtr);
    } 
  }

  public string ForwardShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_ForwardShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundInfoField_ForwardShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The parameterless constructor allocates the native struct and takes ownership of it.
  /// </summary>
  public CTORATstpPublicOfferedFundInfoField() : this(TSTPPINVOKE.new_CTORATstpPublicOfferedFundInfoField(), true) {
  }

}

}
