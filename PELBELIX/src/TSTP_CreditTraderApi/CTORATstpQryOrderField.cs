/*
 * Wraps a native order query record with exchange, investor, business unit, security, shareholder
 * and order system identifiers, an insert-time start and end pair, SInfo, IInfo and IsCancel. Each
 * property is a thin pass-through to TSTPPINVOKE with the stored handle, so setting a field writes
 * the native structure immediately. The ownership flag, set by whichever constructor ran, decides
 * whether disposal deletes the structure, and swigRelease can transfer that duty once.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Internal code obtains the handle here, and a disposed wrapper yields a zero handle, the same
  /// as a null one.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After a successful release the wrapper stays empty: its handle is zero and further Dispose
  /// calls do nothing.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryOrderField obj) {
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

  ~CTORATstpQryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper never held memory or was already disposed or released, and
      // in each case nothing is deleted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_ExchangeID_set(swigCPtr, value); } 
  }

  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_InvestorID_set(swigCPtr, value); } 
  }

  public string BusinessUnitID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_BusinessUnitID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_BusinessUnitID_set(swigCPtr, value); } 
  }

  public string SecurityID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_SecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_SecurityID_set(swigCPtr, value); } 
  }

  public string ShareholderID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_ShareholderID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_ShareholderID_set(swigCPtr, value); } 
  }

  public string OrderSysID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_OrderSysID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_OrderSysID_set(swigCPtr, value); } 
  }

  /// <summary>
  /// Both insert-time bounds are plain strings, and the wrapper neither parses nor compares them.
  /// </summary>
  public string InsertTimeStart { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_InsertTimeStart_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_InsertTimeStart_set(swigCPtr, value); } 
  }

  public string InsertTimeEnd { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_InsertTimeEnd_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_InsertTimeEnd_set(swigCPtr, value); } 
  }

  public string SInfo { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_SInfo_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_SInfo_set(swigCPtr, value); } 
  }

  public int IInfo { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_IInfo_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_IInfo_set(swigCPtr, value); } 
  }

  /// <summary>
  /// IsCancel is typed as int, not bool, and the wrapper passes on whatever int it is given.
  /// </summary>
  public int IsCancel { 
    get { return TSTPPINVOKE.CTORATstpQryOrderField_IsCancel_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderField_IsCancel_set(swigCPtr, value); } 
  }

  /// <summary>
  /// The call uses the current handle, so it must run before Dispose to affect the structure.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryOrderField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryOrderField() : this(TSTPPINVOKE.new_CTORATstpQryOrderField(), true) {
  }

}

}
