/*
 * Wraps a native query record with security, exchange, product and security type fields, exposed
 * as properties that call TSTPPINVOKE with the stored handle. Lifetime follows the ownership flag:
 * an owned native object is deleted once on disposal, while a borrowed one is only dropped.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQrySecurityCirculateAssetParamField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor. swigRelease and Dispose clear it before anything else.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQrySecurityCirculateAssetParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQrySecurityCirculateAssetParamField obj) {
    // Null gives a zero handle, so callers can pass an absent record as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQrySecurityCirculateAssetParamField obj) {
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

  ~CTORATstpQrySecurityCirculateAssetParamField() {
    // Reached only when Dispose was not called; it performs the same guarded cleanup.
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
          // Clearing the flag first means a retry after a failing delete will not call the delete
          // again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQrySecurityCirculateAssetParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_SecurityID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_SecurityID_get(swigCPtr);
  }

  public char ExchangeID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_ExchangeID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_ExchangeID_get(swigCPtr);
  }

  /// <summary>
  /// Three of the four fields are single characters; only SecurityID is a string.
  /// </summary>
  public char ProductID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_ProductID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_ProductID_get(swigCPtr);
  }

  public char SecurityType { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_SecurityType_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_SecurityType_get(swigCPtr);
  }

  public void ZeroMemory() => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetParamField_ZeroMemory(swigCPtr);

  /// <summary>
  /// Allocates through TSTPPINVOKE and takes ownership, so the native object is deleted when this
  /// wrapper is disposed or finalized.
  /// </summary>
  public CTORATstpQrySecurityCirculateAssetParamField() : this(TSTPPINVOKE.new_CTORATstpQrySecurityCirculateAssetParamField(), true) {
    }

}

}
