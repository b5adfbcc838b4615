/*
 * Wraps a native query record keyed by exchange and security ID, with properties that read and
 * write the native fields through TSTPPINVOKE. When this wrapper owns the native object, Dispose
 * deletes it once and then zeroes the handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryRationalInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native object. It is false for borrowed pointers and
  /// after swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryRationalInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryRationalInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryRationalInfoField obj) {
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

  /// <summary>
  /// Covers owned objects that were never disposed; it takes the same path as Dispose.
  /// </summary>
  ~CTORATstpQryRationalInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpQryRationalInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { set => TSTPPINVOKE.CTORATstpQryRationalInfoField_ExchangeID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryRationalInfoField_ExchangeID_get(swigCPtr);
  }

  public string SecurityID { set => TSTPPINVOKE.CTORATstpQryRationalInfoField_SecurityID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryRationalInfoField_SecurityID_get(swigCPtr);
  }

  /// <summary>
  /// Calls the native ZeroMemory routine on this record; it acts on the native side only.
  /// </summary>
  public void ZeroMemory() => TSTPPINVOKE.CTORATstpQryRationalInfoField_ZeroMemory(swigCPtr);

  public CTORATstpQryRationalInfoField() : this(TSTPPINVOKE.new_CTORATstpQryRationalInfoField(), true) {
    }

}

}
