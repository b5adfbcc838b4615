/*
 * Wraps a native record describing a bond amount change, with a char exchange code, string bond
 * code and change date, an int reason code, a double outstanding balance, and int paging fields.
 * Each property reads or writes the native object through pelbelixPINVOKE using the held handle.
 * Ownership rules match the other wrappers: owned memory is deleted once, under a lock, by Dispose
 * or the finalizer, and swigRelease hands it to another owner.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCBondAmountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. Only when cMemoryOwn is true will disposal delete it.
  /// </summary>
  internal CQCVDCBondAmountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCBondAmountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing so no delete happens, then returns the original handle. It
  /// throws if the wrapper does not own the memory.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCBondAmountField obj) {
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

  ~CQCVDCBondAmountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when the handle is nonzero and owned, then zeroes the handle so later calls do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCBondAmountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// 交易所代码
/// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCBondAmountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCBondAmountField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 债券代码
/// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCBondAmountField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCBondAmountField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 变更日
/// </summary>
  public string ChangeDate {
    set {
      pelbelixPINVOKE.CQCVDCBondAmountField_ChangeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCBondAmountField_ChangeDate_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 变更原因代码
/// </summary>
  public int ChangeReason {
    // The reason code is a plain int with no check in managed code.
    set {
      pelbelixPINVOKE.CQCVDCBondAmountField_ChangeReason_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCBondAmountField_ChangeReason_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 未清偿余额
/// </summary>
  public double OutstandingBalance {
    // The balance is read and written as a double, passed through without conversion.
    set {
      pelbelixPINVOKE.CQCVDCBondAmountField_OutstandingBalance_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCBondAmountField_OutstandingBalance_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 本次查询指针位置
/// </summary>
  public int PageLocate {
    // The paging position is held in the native record and is not changed by this class.
    set {
      pelbelixPINVOKE.CQCVDCBondAmountField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCBondAmountField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 本交易日查询总次数
/// </summary>
  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCBondAmountField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCBondAmountField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it (true), so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CQCVDCBondAmountField() : this(pelbelixPINVOKE.new_CQCVDCBondAmountField(), true) {
  }

}

}
