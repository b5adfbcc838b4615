/*
 * Exposes one native record holding broker and user identifiers with MAC address, IP address and
 * mask strings plus two reserved strings. Each field is read and written through
 * thosttraderapiPINVOKE on every access. Lifetime follows the same ownership rule as the other
 * wrappers: owned native memory is deleted once by Dispose or the finalizer, while swigRelease
 * hands it to other code instead.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcUserIPField : IDisposable {
  /// <summary>
  /// Zeroed after disposal or release, after which the properties must not be used.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcUserIPField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcUserIPField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a wrapper that does not own its struct; otherwise it clears ownership first, so the
  /// Dispose that follows does not delete the memory being returned.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcUserIPField obj) {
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

  ~CThostFtdcUserIPField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so Dispose and the finalizer cannot both delete; the handle is zeroed whether or not
  /// the memory was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcUserIPField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserIPField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserIPField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserIPField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserIPField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// reserve1 and reserve2 are used as they stand; the wrapper passes their strings through without
  /// any checks, like the other fields.
  /// </summary>
  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserIPField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserIPField_reserve1_get(swigCPtr);
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserIPField_reserve2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserIPField_reserve2_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserIPField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserIPField_MacAddress_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserIPField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserIPField_IPAddress_get(swigCPtr);
    } 
  }

  public string IPMask {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserIPField_IPMask_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserIPField_IPMask_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native struct that this wrapper owns.
  /// </summary>
  public CThostFtdcUserIPField() : this(thosttraderapiPINVOKE.new_CThostFtdcUserIPField(), true) {
  }

}

}
