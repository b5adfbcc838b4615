/*
 * Exposes an unmanaged record holding fifteen values of char, string, int, double and long type.
 * Each property forwards straight to a pelbelixPINVOKE getter or setter using swigCPtr, so every
 * read reflects the current unmanaged contents. No range or format checks happen on the managed
 * side. Records made by the public constructor are owned and are deleted on Dispose or
 * finalization. Adopted pointers are deleted only if they were adopted with ownership.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDTransactionField : IDisposable {
  /// <summary>
  /// The HandleRef ties the pointer to this wrapper so the wrapper stays reachable for the duration
  /// of each call that receives the handle. After disposal it is a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDTransactionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to a call that takes a
  /// record.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDTransactionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on an owning object, swigCMemOwn goes from true to false. Dispose then skips
  /// delete_CQCVDTransactionField and only zeroes swigCPtr. The caller receives the original
  /// pointer, along with the duty to free it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDTransactionField obj) {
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
  /// The finalizer takes the same path as Dispose. Dispose(bool) never branches on disposing, so
  /// both routes delete an owned record.
  /// </summary>
  ~CQCVDTransactionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Non-owning wrappers still have their handle zeroed here, so later property calls on a disposed
  /// object pass IntPtr.Zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTransactionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Char, int, long and double values pass through unchanged in both directions; this wrapper adds
  /// no conversion or validation.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransactionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransactionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int TradeTime {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_TradeTime_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransactionField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public double TradePrice {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_TradePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDTransactionField_TradePrice_get(swigCPtr);
      return ret;
    } 
  }

  public long TradeVolume {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_TradeVolume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDTransactionField_TradeVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ExecType {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_ExecType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransactionField_ExecType_get(swigCPtr);
      return ret;
    } 
  }

  public int MainSeq {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_MainSeq_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransactionField_MainSeq_get(swigCPtr);
      return ret;
    } 
  }

  public long SubSeq {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_SubSeq_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDTransactionField_SubSeq_get(swigCPtr);
      return ret;
    } 
  }

  public long BuyNo {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_BuyNo_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDTransactionField_BuyNo_get(swigCPtr);
      return ret;
    } 
  }

  public long SellNo {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_SellNo_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDTransactionField_SellNo_get(swigCPtr);
      return ret;
    } 
  }

  public int Info1 {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_Info1_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransactionField_Info1_get(swigCPtr);
      return ret;
    } 
  }

  public int Info2 {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_Info2_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransactionField_Info2_get(swigCPtr);
      return ret;
    } 
  }

  public int Info3 {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_Info3_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransactionField_Info3_get(swigCPtr);
      return ret;
    } 
  }

  public char TradeBSFlag {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_TradeBSFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransactionField_TradeBSFlag_get(swigCPtr);
      return ret;
    } 
  }

  public long BizIndex {
    set {
      pelbelixPINVOKE.CQCVDTransactionField_BizIndex_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDTransactionField_BizIndex_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh record through new_CQCVDTransactionField and marks it as owned, so disposing
  /// this object deletes it.
  /// </summary>
  public CQCVDTransactionField() : this(pelbelixPINVOKE.new_CQCVDTransactionField(), true) {
  }

}

}
