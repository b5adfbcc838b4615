/*
 * Wraps a native query record with investor ID, exchange code and department ID fields. Each
 * property is a thin TSTPPINVOKE call on the stored pointer, so every read fetches the native
 * record's current contents. Memory is released by Dispose or the finalizer, and only if this
 * wrapper owns the record.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryInvestorTradingFeeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Internal callers use this to get the pointer for native calls while the wrapper keeps
  /// ownership.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryInvestorTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorTradingFeeField obj) {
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

  ~CTORATstpQryInvestorTradingFeeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorTradingFeeField(swigCPtr);
        }
        // The wrapper is left with a zero handle whether or not it owned the record, which marks
        // it as spent.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryInvestorTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorTradingFeeField(), true) {
  }	

}

}
