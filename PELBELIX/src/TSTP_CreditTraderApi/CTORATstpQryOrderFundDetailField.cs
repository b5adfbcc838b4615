/*
 * Wraps one native query record, holding an exchange ID, investor, business unit, security and
 * order system ID, in a disposable managed object. Each property reads or writes the native field
 * through TSTPPINVOKE using the stored handle, so no value is cached in managed memory. The public
 * constructor creates the native object and marks it owned. Dispose or the finalizer deletes an
 * owned object once and zeroes the handle, while swigRelease gives the pointer away without
 * deleting it.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryOrderFundDetailField : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object so the wrapper stays reachable for the length of each
  /// platform invoke call; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must call the native delete; swigRelease clears it to hand ownership
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryOrderFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryOrderFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryOrderFundDetailField obj) {
    if (obj != null) {
      // Only an owning wrapper may give up its pointer, because releasing a borrowed one would
      // leave two parties treating it as theirs.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that Dispose only zeroes this wrapper's handle and the returned
      // pointer stays live for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryOrderFundDetailField() {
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
          TSTPPINVOKE.delete_CTORATstpQryOrderFundDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { set => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_ExchangeID_get(swigCPtr);
  }

  public string InvestorID { set => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_InvestorID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_InvestorID_get(swigCPtr);
  }

  public string BusinessUnitID { set => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_BusinessUnitID_get(swigCPtr);
  }

  public string SecurityID { set => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_SecurityID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_SecurityID_get(swigCPtr);
  }

  public string OrderSysID { set => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_OrderSysID_get(swigCPtr);
  }

  public void ZeroMemory() => TSTPPINVOKE.CTORATstpQryOrderFundDetailField_ZeroMemory(swigCPtr);

  public CTORATstpQryOrderFundDetailField() : this(TSTPPINVOKE.new_CTORATstpQryOrderFundDetailField(), true) {
    }

}

}
