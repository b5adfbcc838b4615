/*
 * Gives managed access to one native record with eight fields, UserRequestID through IInfo,
 * through TSTPPINVOKE getter and setter calls made with a single held handle. Ownership, release
 * and disposal follow one shared rule: only an owning wrapper deletes the record, it does so at
 * most once, and the handle is zeroed afterwards.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInputNegoOrderActionField : IDisposable {
  /// <summary>
  /// This is the only link to the native record. It is zero after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the record. swigRelease clears it to hand the record to other
  /// code.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInputNegoOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputNegoOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the record. Otherwise it returns the pointer and leaves
  /// the wrapper disposed, without deleting the record.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputNegoOrderActionField obj) {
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

  ~CTORATstpInputNegoOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls do nothing once the handle is zero. An owned record is deleted once, and a
  /// non-owned one is only forgotten.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputNegoOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property passes its value and the handle to TSTPPINVOKE with no validation, and reads
  /// back through TSTPPINVOKE every time.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderActionField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderActionField_UserRequestID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderActionField_OrderSysID_get(swigCPtr);
    } 
  }

  public char ActionFlag {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderActionField_ActionFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CancelOrderSysID and OrderSysID are separate string fields, and setting one does not fill the
  /// other.
  /// </summary>
  public string CancelOrderSysID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderActionField_CancelOrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderActionField_CancelOrderSysID_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderActionField_Operway_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record that this wrapper owns and must dispose.
  /// </summary>
  public CTORATstpInputNegoOrderActionField() : this(TSTPPINVOKE.new_CTORATstpInputNegoOrderActionField(), true) {
  }

}

}
