/*
 * Wraps a native struct that carries only an exchange identifier string, read and written through
 * thosttraderapiPINVOKE on each access. Ownership decides whether Dispose, the finalizer or
 * swigRelease delete the struct or only drop the pointer.
 */
namespace FTDC_TraderApi
{
using System;
using System.Runtime.InteropServices;

/// <summary>
///市场行情交易所代码属性
/// </summary>
public class CThostFtdcMarketDataExchangeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcMarketDataExchangeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMarketDataExchangeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed pointer, because a wrapper that never owned the struct cannot hand
  /// ownership on.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMarketDataExchangeField obj) {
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

  ~CThostFtdcMarketDataExchangeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The flag is checked and cleared while the lock is held, so two disposal calls cannot both
    // delete the struct.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcMarketDataExchangeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get marshals the value out of native memory again, so changes made on the native side
  /// show up on the next read.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcMarketDataExchangeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcMarketDataExchangeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcMarketDataExchangeField() : this(thosttraderapiPINVOKE.new_CThostFtdcMarketDataExchangeField(), true) {
  }

}

}
