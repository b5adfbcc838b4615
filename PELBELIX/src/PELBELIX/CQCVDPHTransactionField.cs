/*
 * Wraps a native transaction record in a managed object that holds only a pointer and an ownership
 * flag. Every property get or set is forwarded through pelbelixPINVOKE to that native memory, so
 * no field values are kept on the managed side. The public constructor allocates a record and owns
 * it, while the internal constructor adopts an existing pointer with the ownership the caller
 * passes. Dispose, the finalizer and swigRelease share the pointer and flag under the same rules,
 * and at most one of them calls delete_CQCVDPHTransactionField for a given record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDPHTransactionField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable and
  /// unfinalized while a pelbelixPINVOKE call is using it; it becomes a zero handle once disposed
  /// or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record; Dispose and swigRelease
  /// both clear it before the handle is dropped.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDPHTransactionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDPHTransactionField obj) {
    // A null wrapper maps to a zero handle, so callers can pass null on to native calls without a
    // separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDPHTransactionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose because Dispose overwrites swigCPtr with a zero
      // handle; clearing swigCMemOwn first makes that Dispose skip the delete, so the caller
      // receives a live pointer it now owns.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDPHTransactionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a repeated Dispose or
      // a later finalizer does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPHTransactionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      // Writes straight into the native record. After Dispose these accessors pass a zero handle,
      // because the class keeps no separate disposed flag of its own.
      pelbelixPINVOKE.CQCVDPHTransactionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_SecurityID_get(swigCPtr);
    } 
  }

  public int TradeTime {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_TradeTime_get(swigCPtr);
    } 
  }

  public double TradePrice {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_TradePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_TradePrice_get(swigCPtr);
    } 
  }

  public long TradeVolume {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_TradeVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_TradeVolume_get(swigCPtr);
    } 
  }

  public double TradeMoney {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_TradeMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_TradeMoney_get(swigCPtr);
    } 
  }

  public char ExecType {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_ExecType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_ExecType_get(swigCPtr);
    } 
  }

  public int MainSeq {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_MainSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_MainSeq_get(swigCPtr);
    } 
  }

  public long SubSeq {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_SubSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_SubSeq_get(swigCPtr);
    } 
  }

  public long BuyNo {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_BuyNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_BuyNo_get(swigCPtr);
    } 
  }

  public long SellNo {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_SellNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_SellNo_get(swigCPtr);
    } 
  }

  public int Info1 {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_Info1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_Info1_get(swigCPtr);
    } 
  }

  public int Info2 {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_Info2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_Info2_get(swigCPtr);
    } 
  }

  public int Info3 {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_Info3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_Info3_get(swigCPtr);
    } 
  }

  public char TradeBSFlag {
    set {
      pelbelixPINVOKE.CQCVDPHTransactionField_TradeBSFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPHTransactionField_TradeBSFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true for ownership, so disposing or finalizing this
  /// wrapper deletes that record.
  /// </summary>
  public CQCVDPHTransactionField() : this(pelbelixPINVOKE.new_CQCVDPHTransactionField(), true) {
  }

}

}
