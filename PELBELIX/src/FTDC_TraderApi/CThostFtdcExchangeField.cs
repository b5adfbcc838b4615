/*
 * Wraps a native exchange record holding an identifier, a name and a one-character property code,
 * with each property reading or writing the native field directly through thosttraderapiPINVOKE.
 * The public constructor allocates and owns the record, Dispose or the finalizer frees only owned
 * memory, and swigRelease passes ownership out.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcExchangeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExchangeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the record; ownership is dropped before Dispose so the
  /// returned pointer is not deleted.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeField obj) {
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

  ~CThostFtdcExchangeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ExchangeName {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeField_ExchangeName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeField_ExchangeName_get(swigCPtr);
    } 
  }

  public char ExchangeProperty {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeField_ExchangeProperty_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcExchangeField_ExchangeProperty_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; dispose it to free the memory.
  /// </summary>
  public CThostFtdcExchangeField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeField(), true) {
  }

}

}
