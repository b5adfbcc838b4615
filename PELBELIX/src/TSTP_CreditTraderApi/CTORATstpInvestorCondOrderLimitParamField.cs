/*
 * Exposes a native investor CondOrder limit record to managed code, holding an investor ID and two
 * integer counts. All three properties and ZeroMemory pass this object's handle to TSTPPINVOKE, so
 * the values are stored on the native side rather than in this class. Dispose(bool) frees the
 * native memory only when swigCMemOwn is set. The public constructor sets that flag, and
 * swigRelease clears it.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorCondOrderLimitParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpInvestorCondOrderLimitParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInvestorCondOrderLimitParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpInvestorCondOrderLimitParamField obj) {
    if (obj != null) {
      // Refuses to transfer a record that this wrapper does not own, because it has no ownership
      // to hand over.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Because the flag was cleared just before, Dispose here only clears the handle. The
      // returned copy still points to the live record.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpInvestorCondOrderLimitParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorCondOrderLimitParamField(swigCPtr);
        }
        // The handle is cleared even when the record was not owned, so later property calls
        // receive a zero handle instead of the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxCondOrderLimitCnt {
    set {
      TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_MaxCondOrderLimitCnt_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_MaxCondOrderLimitCnt_get(swigCPtr);
      return ret;
    } 
  }

  public int CurrCondOrderCnt {
    set {
      TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_CurrCondOrderCnt_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_CurrCondOrderCnt_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Owned allocation, so this wrapper is responsible for deleting the new record.
  /// </summary>
  public CTORATstpInvestorCondOrderLimitParamField() : this(TSTPPINVOKE.new_CTORATstpInvestorCondOrderLimitParamField(), true) {
  }
}
}
