/*
 * Wraps a native query record with investor, security, exchange, market, shareholder, business
 * unit and plan type fields in an IDisposable class. Every property is a pass-through to
 * TSTPPINVOKE, so values live only in native memory and reads after Dispose use a zero handle.
 * Ownership moves one way: the public constructor takes it, and swigRelease hands it on. Dispose
 * or the finalizer deletes the native object only while ownership is still held.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQrySecurityCirculateAssetInfoField : IDisposable {
  /// <summary>
  /// A HandleRef rather than a bare IntPtr, so the garbage collector cannot reclaim this wrapper in
  /// the middle of a native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true, this wrapper deletes the pointer on disposal; with false, it only
  /// forgets it.
  /// </summary>
  internal CTORATstpQrySecurityCirculateAssetInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQrySecurityCirculateAssetInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQrySecurityCirculateAssetInfoField obj) {
    if (obj != null) {
      // Guards against giving away a pointer that this wrapper merely borrows.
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

  ~CTORATstpQrySecurityCirculateAssetInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on this instance so that two Dispose calls racing on the same object cannot both reach
    // the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQrySecurityCirculateAssetInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_InvestorID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_InvestorID_get(swigCPtr);
  }

  public string SecurityID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_SecurityID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_SecurityID_get(swigCPtr);
  }

  public char ExchangeID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_ExchangeID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_ExchangeID_get(swigCPtr);
  }

  /// <summary>
  /// MarketID, ExchangeID and PlanType are single characters; the other fields are strings.
  /// </summary>
  public char MarketID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_MarketID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_MarketID_get(swigCPtr);
  }

  public string ShareholderID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_ShareholderID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_ShareholderID_get(swigCPtr);
  }

  public string BusinessUnitID { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_BusinessUnitID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_BusinessUnitID_get(swigCPtr);
  }

  public char PlanType { set => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_PlanType_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_PlanType_get(swigCPtr);
  }

  public void ZeroMemory() => TSTPPINVOKE.CTORATstpQrySecurityCirculateAssetInfoField_ZeroMemory(swigCPtr);

  public CTORATstpQrySecurityCirculateAssetInfoField() : this(TSTPPINVOKE.new_CTORATstpQrySecurityCirculateAssetInfoField(), true) {
    }

}

}
