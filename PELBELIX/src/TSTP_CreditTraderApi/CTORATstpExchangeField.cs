/*
 * Wraps one exchange record held behind a native pointer. The class keeps no field values itself:
 * each property, ZeroMemory, creation and deletion calls a TSTPPINVOKE function with the held
 * handle. The ownership flag decides whether Dispose deletes the record.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpExchangeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpExchangeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpExchangeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle to the caller. The flag is cleared before Dispose, so Dispose only zeroes
  /// this wrapper's handle and the record survives. A wrapper that does not own its record throws
  /// instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpExchangeField obj) {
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

  ~CTORATstpExchangeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from Dispose or from the finalizer. The lock and the zero-handle check make a second call
  /// do nothing, and the delete call runs only when the record is owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpExchangeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { set { TSTPPINVOKE.CTORATstpExchangeField_ExchangeID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpExchangeField_ExchangeID_get(swigCPtr); } }
  public string ExchangeName { set { TSTPPINVOKE.CTORATstpExchangeField_ExchangeName_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpExchangeField_ExchangeName_get(swigCPtr); } }
  public string TradingDay { set { TSTPPINVOKE.CTORATstpExchangeField_TradingDay_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpExchangeField_TradingDay_get(swigCPtr); } }
  public char DataSyncStatus { set { TSTPPINVOKE.CTORATstpExchangeField_DataSyncStatus_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpExchangeField_DataSyncStatus_get(swigCPtr); } }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpExchangeField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates a new record through TSTPPINVOKE and takes ownership of it, so disposing this object
  /// deletes it.
  /// </summary>
  public CTORATstpExchangeField() : this(TSTPPINVOKE.new_CTORATstpExchangeField(), true) {
  }

}

}
