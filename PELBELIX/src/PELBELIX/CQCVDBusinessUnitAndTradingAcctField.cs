/*
 * Wraps a native record that ties an investor and business unit to a trading account, with string
 * codes for investor, shareholder, account, currency and user, and single-char codes for exchange,
 * market and product. Each property forwards its get or set to pelbelixPINVOKE with the wrapped
 * handle, so the managed object keeps only the handle and the ownership flag. The public
 * constructor creates and owns the native object. Dispose, the finalizer and swigRelease share the
 * locked release logic that deletes only while the object still owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBusinessUnitAndTradingAcctField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. With cMemoryOwn false, disposal only zeroes the handle and leaves
  /// the native object alone.
  /// </summary>
  internal CQCVDBusinessUnitAndTradingAcctField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBusinessUnitAndTradingAcctField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out: the flag is cleared first so Dispose does not delete, and the original
  /// HandleRef is returned. It throws when the memory is not owned and returns a zero handle for
  /// null.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBusinessUnitAndTradingAcctField obj) {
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

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDBusinessUnitAndTradingAcctField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit Dispose from racing on the same pointer, and
  /// ownership is cleared before the delete call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBusinessUnitAndTradingAcctField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// 投资者代码
/// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 业务单元代码
/// </summary>
  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 交易所代码
/// </summary>
  public char ExchangeID {
    // ExchangeID is a single char here, unlike the string code fields. Any char value is passed
    // through unchecked.
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 市场代码
/// </summary>
  public char MarketID {
    // Also a single char, passed straight to the native setter.
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 股东代码
/// </summary>
  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 产品代码
/// </summary>
  public char ProductID {
    // ProductID is a char field, not a string.
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 账户代码
/// </summary>
  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 币种代码
/// </summary>
  public string CurrencyID {
    // Each read fetches a fresh value from the native record. Nothing is stored on the managed
    // side.
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 用户代码
/// </summary>
  public string UserID {
    // The string is handed to native code as is.
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitAndTradingAcctField_UserID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 投资者业务单元交易账户关系信息
/// </summary>
  public CQCVDBusinessUnitAndTradingAcctField() : this(pelbelixPINVOKE.new_CQCVDBusinessUnitAndTradingAcctField(), true) {
  }

}

}
