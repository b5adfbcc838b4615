/*
 * Exposes a native CTORATstpQryFundTransferDetailField record to managed code. Every property
 * reads or writes the record through a native accessor keyed by swigCPtr, so the values live only
 * in native memory. The public constructor allocates and owns the record, and getCPtr passes it to
 * native calls. Dispose deletes an owned record once and leaves a zero handle, which the accessors
 * must no longer use.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryFundTransferDetailField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpQryFundTransferDetailField() {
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
          TSTPPINVOKE.delete_CTORATstpQryFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No managed copy is kept: a set is visible to native code at once, and each get builds a fresh
  /// string from the native field.
  /// </summary>
  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single-character field: the value goes through as a char with no range check on this side,
  /// and TransferDirection below is handled the same way.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpQryFundTransferDetailField(), true) {
  }

}

}
