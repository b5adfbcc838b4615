/*
 * Wraps a native query record holding investor, exchange and department identifiers, and each
 * property call crosses into native code through TSTPPINVOKE using the stored handle. Construct it
 * with the public constructor to own a new structure, fill in the fields, then Dispose it so the
 * native memory is freed promptly rather than at finalization.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorTradingFeeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the raw handle and leaves this wrapper empty, while a null argument yields a zero
  /// handle instead of an exception.
  /// </summary>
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
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before delete so that no later path can call delete again for the
        // same block.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorTradingFeeField(swigCPtr);
        }
        // Resetting to a zero handle with a null wrapper drops the link between this object and
        // the native block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_InvestorID_set(swigCPtr, value); } 
  }

  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_ExchangeID_set(swigCPtr, value); } 
  }

  public string DepartmentID { 
    get { return TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_DepartmentID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_DepartmentID_set(swigCPtr, value); } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorTradingFeeField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryInvestorTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorTradingFeeField(), true) {
  }

}

}
