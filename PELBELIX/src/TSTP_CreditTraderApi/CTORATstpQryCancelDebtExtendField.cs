/*
 * Holds investor, exchange, market, shareholder, business unit and credit debt identifiers, two
 * integer serials and SInfo/IInfo in a native record reached only through swigCPtr. Each property
 * forwards to a TSTPPINVOKE getter or setter, so a read returns what the native side holds rather
 * than a cached value. Construction decides ownership. Dispose and the finalizer share one locked
 * release path, and swigRelease moves the pointer out.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryCancelDebtExtendField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can see ownership; when false, Dispose only forgets the pointer
  /// and leaves the native record alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryCancelDebtExtendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapper's own handle, so native code called with it works on the same address the
  /// properties use.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryCancelDebtExtendField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on a wrapper from the public constructor the flag goes from true to false, Dispose
  /// skips the delete and zeroes swigCPtr, and the returned HandleRef still carries the original
  /// address. A second call on the same wrapper throws because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryCancelDebtExtendField obj) {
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

  ~CTORATstpQryCancelDebtExtendField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the release stops Dispose(false) from running later on an
    // already emptied handle.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an already released wrapper, which makes repeat calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryCancelDebtExtendField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_CreditDebtID_get(swigCPtr);
    } 
  }

  public int CancelExtendSerial {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_CancelExtendSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_CancelExtendSerial_get(swigCPtr);
    } 
  }

  public int ExtendSerial {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_ExtendSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_ExtendSerial_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_IInfo_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryCancelDebtExtendField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Takes ownership of a freshly allocated native record; pair it with Dispose or a using block to
  /// release it deterministically.
  /// </summary>
  public CTORATstpQryCancelDebtExtendField() : this(TSTPPINVOKE.new_CTORATstpQryCancelDebtExtendField(), true) {
  }

}

}
