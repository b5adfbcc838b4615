/*
 * Wraps one native bond transaction record as a disposable managed object. Each property calls a
 * pelbelixPINVOKE getter or setter with the stored handle. The ownership flag governs whether
 * Dispose, the finalizer or swigRelease ends with a native delete. In every case the handle is
 * zeroed afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBondTransactionField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper from being collected during a native call that uses the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. It is cleared before deletion and
  /// by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer. Ownership follows cMemoryOwn exactly.
  /// </summary>
  internal CQCVDBondTransactionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDBondTransactionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller the native object. The flag is cleared so the following Dispose only zeroes
  /// the handle, and the old handle is returned. A non-owning wrapper throws, and null returns a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBondTransactionField obj) {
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
  /// Deletes an owned native object when Dispose was never called.
  /// </summary>
  ~CQCVDBondTransactionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock. After the first call the handle is zero, so later calls change nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBondTransactionField(swigCPtr);
        }
        // The handle is zeroed regardless of ownership, marking the wrapper disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_SecurityID_get(swigCPtr);
    } 
  }

  public int TradeTime {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_TradeTime_get(swigCPtr);
    } 
  }

  public double TradePrice {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_TradePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_TradePrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TradeVolume, SubSeq, BuyNo and SellNo are 64-bit. TradeTime and MainSeq are 32-bit ints.
  /// </summary>
  public long TradeVolume {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_TradeVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_TradeVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Marshalled as a single char value.
  /// </summary>
  public char ExecType {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_ExecType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_ExecType_get(swigCPtr);
    } 
  }

  public int MainSeq {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_MainSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_MainSeq_get(swigCPtr);
    } 
  }

  public long SubSeq {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_SubSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_SubSeq_get(swigCPtr);
    } 
  }

  public long BuyNo {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_BuyNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_BuyNo_get(swigCPtr);
    } 
  }

  public long SellNo {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_SellNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_SellNo_get(swigCPtr);
    } 
  }

  public int Info1 {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_Info1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_Info1_get(swigCPtr);
    } 
  }

  public int Info2 {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_Info2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_Info2_get(swigCPtr);
    } 
  }

  public int Info3 {
    set {
      pelbelixPINVOKE.CQCVDBondTransactionField_Info3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondTransactionField_Info3_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record and owns it.
  /// </summary>
  public CQCVDBondTransactionField() : this(pelbelixPINVOKE.new_CQCVDBondTransactionField(), true) {
  }

}

}
