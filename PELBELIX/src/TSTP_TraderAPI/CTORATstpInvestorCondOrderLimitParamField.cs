/*
 * Wraps a small native record with an investor ID and two counts, all read and written through
 * TSTPPINVOKE on each access. The wrapper frees the record only while swigCMemOwn is true.
 */
namespace TSTP_TraderAPI {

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

  /// <summary>
  /// Returns the handle and leaves this wrapper disposed, so any later property access here uses a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInvestorCondOrderLimitParamField obj) {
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

  ~CTORATstpInvestorCondOrderLimitParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, zeroes the handle, and deletes only when owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorCondOrderLimitParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both counts are plain ints that the wrapper does not compare with each other or check for
  /// range.
  /// </summary>
  public int MaxCondOrderLimitCnt {
    set {
      TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_MaxCondOrderLimitCnt_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_MaxCondOrderLimitCnt_get(swigCPtr);
    } 
  }

  public int CurrCondOrderCnt {
    set {
      TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_CurrCondOrderCnt_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorCondOrderLimitParamField_CurrCondOrderCnt_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CTORATstpInvestorCondOrderLimitParamField() : this(TSTPPINVOKE.new_CTORATstpInvestorCondOrderLimitParamField(), true) {
  }

}

}
