/*
 * Wraps a native record for one index in a ranked list, with counts of constituents and movers, a
 * money figure, timing strings, an overall rate and four numbered security slots. No data is
 * stored in managed fields; each property forwards to its own pelbelixPINVOKE getter or setter
 * with the held pointer. Lifetime follows the usual pattern here: the public constructor owns a
 * new record, the internal one wraps a given pointer, and swigRelease, Dispose and the finalizer
 * cooperate through the ownership flag so the native delete runs at most once.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDIndexRankNDataField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper so the wrapper stays reachable during each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record; cleared once the record is released or
  /// deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists; with cMemoryOwn false, the native record outlives this
  /// wrapper's disposal.
  /// </summary>
  internal CQCVDIndexRankNDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls; null gives a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDIndexRankNDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDIndexRankNDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured here because Dispose below replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was not called; the disposing argument is not used to branch, so
  /// cleanup is the same either way.
  /// </summary>
  ~CQCVDIndexRankNDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressed after explicit disposal, since the record is already handled and the finalizer
    // would find nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Called at most once, because the flag is cleared first and the handle is zeroed below
          // inside the same lock.
          pelbelixPINVOKE.delete_CQCVDIndexRankNDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor passes swigCPtr as it stands, so a property call after Dispose sends a zero
  /// pointer to native code.
  /// </summary>
  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_IndexID_get(swigCPtr);
    } 
  }

  public int Rank {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_Rank_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_Rank_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The count properties are independent ints; nothing here checks that UpNum plus DownNum fits
  /// within ConstituentNum.
  /// </summary>
  public int ConstituentNum {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_ConstituentNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_ConstituentNum_get(swigCPtr);
    } 
  }

  public int UpNum {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_UpNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_UpNum_get(swigCPtr);
    } 
  }

  public int DownNum {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_DownNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_DownNum_get(swigCPtr);
    } 
  }

  public int UpperLimitNum {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_UpperLimitNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_UpperLimitNum_get(swigCPtr);
    } 
  }

  public int LowerLimitNum {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_LowerLimitNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_LowerLimitNum_get(swigCPtr);
    } 
  }

  public int New90HighNum {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_New90HighNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_New90HighNum_get(swigCPtr);
    } 
  }

  public double MoneyIn {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_MoneyIn_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_MoneyIn_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_TradingDay_get(swigCPtr);
    } 
  }

  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_UpdateTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Four numbered slots follow, each an exchange char, security ID and name; SecurityUpDownRate1
  /// to 4 further down carry the matching numbers, and each field is set separately.
  /// </summary>
  public char ExchangeID1 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_ExchangeID1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_ExchangeID1_get(swigCPtr);
    } 
  }

  public string SecurityID1 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityID1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityID1_get(swigCPtr);
    } 
  }

  public string SecurityName1 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityName1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityName1_get(swigCPtr);
    } 
  }

  public char ExchangeID2 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_ExchangeID2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_ExchangeID2_get(swigCPtr);
    } 
  }

  public string SecurityID2 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityID2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityID2_get(swigCPtr);
    } 
  }

  public string SecurityName2 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityName2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityName2_get(swigCPtr);
    } 
  }

  public char ExchangeID3 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_ExchangeID3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_ExchangeID3_get(swigCPtr);
    } 
  }

  public string SecurityID3 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityID3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityID3_get(swigCPtr);
    } 
  }

  public string SecurityName3 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityName3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityName3_get(swigCPtr);
    } 
  }

  public char ExchangeID4 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_ExchangeID4_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_ExchangeID4_get(swigCPtr);
    } 
  }

  public string SecurityID4 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityID4_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityID4_get(swigCPtr);
    } 
  }

  public string SecurityName4 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityName4_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityName4_get(swigCPtr);
    } 
  }

  /// <summary>
  /// UpDownRate belongs to the index as a whole, unlike the numbered SecurityUpDownRate fields
  /// below.
  /// </summary>
  public double UpDownRate {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_UpDownRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_UpDownRate_get(swigCPtr);
    } 
  }

  public double SecurityUpDownRate1 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityUpDownRate1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityUpDownRate1_get(swigCPtr);
    } 
  }

  public double SecurityUpDownRate2 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityUpDownRate2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityUpDownRate2_get(swigCPtr);
    } 
  }

  public double SecurityUpDownRate3 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityUpDownRate3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityUpDownRate3_get(swigCPtr);
    } 
  }

  public double SecurityUpDownRate4 {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityUpDownRate4_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_SecurityUpDownRate4_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BatchNum is a plain int passed through unchanged.
  /// </summary>
  public int BatchNum {
    set {
      pelbelixPINVOKE.CQCVDIndexRankNDataField_BatchNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexRankNDataField_BatchNum_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns and later deletes.
  /// </summary>
  public CQCVDIndexRankNDataField() : this(pelbelixPINVOKE.new_CQCVDIndexRankNDataField(), true) {
  }

}

}
