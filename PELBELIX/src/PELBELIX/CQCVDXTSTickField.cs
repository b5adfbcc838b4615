/*
 * Wraps a handle to an unmanaged tick record. The record holds exchange, security, two sequence
 * numbers, time, tick type, buy and sell numbers, price, volume, trade money, side and status
 * flags, and three info ints. Every property get and set is a separate pelbelixPINVOKE call with
 * the held handle, so reading several fields makes several calls and no snapshot is kept. The
 * public constructor creates an owned record, the internal one wraps an existing pointer, and
 * disposal deletes only when owned.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDXTSTickField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDXTSTickField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDXTSTickField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDXTSTickField obj) {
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

  ~CQCVDXTSTickField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeated disposal harmless. Clearing the flag before the delete
  /// call under lock(this) means a racing finalizer cannot delete the same record twice, and the
  /// handle is reset even for a wrapper that never owned the memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDXTSTickField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MainSeq is an int and SubSeq is a long. They are separate fields, and nothing here combines
  /// them.
  /// </summary>
  public int MainSeq {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_MainSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_MainSeq_get(swigCPtr);
    } 
  }

  public long SubSeq {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_SubSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_SubSeq_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TickTime is an int, and this wrapper does not interpret its encoding.
  /// </summary>
  public int TickTime {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_TickTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_TickTime_get(swigCPtr);
    } 
  }

  public char TickType {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_TickType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_TickType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BuyNo and SellNo are longs, read and written independently.
  /// </summary>
  public long BuyNo {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_BuyNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_BuyNo_get(swigCPtr);
    } 
  }

  public long SellNo {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_SellNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_SellNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price, Volume and TradeMoney are stored separately, with no consistency kept or checked here.
  /// For example, setting Price to 10.5 and Volume to 200 leaves TradeMoney unchanged rather than
  /// making it 2100.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_Price_get(swigCPtr);
    } 
  }

  public long Volume {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_Volume_get(swigCPtr);
    } 
  }

  public double TradeMoney {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_TradeMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_TradeMoney_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Side, TradeBSFlag and MDSecurityStat are single chars passed through unchanged, and no set of
  /// allowed codes is enforced here.
  /// </summary>
  public char Side {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_Side_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_Side_get(swigCPtr);
    } 
  }

  public char TradeBSFlag {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_TradeBSFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_TradeBSFlag_get(swigCPtr);
    } 
  }

  public char MDSecurityStat {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_MDSecurityStat_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_MDSecurityStat_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Info1 to Info3 are plain ints, and this wrapper gives them no meaning.
  /// </summary>
  public int Info1 {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_Info1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_Info1_get(swigCPtr);
    } 
  }

  public int Info2 {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_Info2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_Info2_get(swigCPtr);
    } 
  }

  public int Info3 {
    set {
      pelbelixPINVOKE.CQCVDXTSTickField_Info3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDXTSTickField_Info3_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Takes ownership of the record from new_CQCVDXTSTickField, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public CQCVDXTSTickField() : this(pelbelixPINVOKE.new_CQCVDXTSTickField(), true) {
  }

}

}
