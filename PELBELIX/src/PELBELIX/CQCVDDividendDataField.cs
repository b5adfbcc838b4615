/*
 * Wraps one native dividend record so managed code can read and write its fields through interop
 * calls. Each instance holds a handle to the native struct and a flag saying whether this wrapper
 * must delete it. The public constructor allocates and owns a new struct, while the internal
 * constructor wraps an existing pointer with ownership chosen by the caller. Every property getter
 * and setter calls straight into the native layer and keeps no managed copy. Dispose, the
 * finalizer and swigRelease all end in Dispose(bool), which deletes an owned struct at most once
 * and then zeroes the handle.
 */
namespace PELBELIX {
using global::System;
using global::System.Runtime.InteropServices;

public class CQCVDDividendDataField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable while a native
  /// call that receives it is still running. It is reset to a zero handle once the wrapper is
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native struct. It is cleared before
  /// deletion or ownership transfer so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps the given pointer as is. When cMemoryOwn is false, the struct's lifetime stays with
  /// whoever supplied the pointer, and Dispose never deletes it.
  /// </summary>
  internal CQCVDDividendDataField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the raw handle to interop calls. A null wrapper becomes a zero handle, so native code
  /// receives a null pointer instead of this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDDividendDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native struct to the caller. For an owned wrapper, the flag is cleared
  /// first, so the Dispose call below skips the delete and only zeroes this wrapper's handle. The
  /// caller then receives the original pointer, and this wrapper is left empty. A wrapper that does
  /// not own its struct throws, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDDividendDataField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It releases
  /// the native struct if this wrapper still owns it.
  /// </summary>
  ~CQCVDDividendDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this wrapper stops two Dispose or release calls racing to delete the same struct.
  /// A zero handle makes repeat calls do nothing. The handle is zeroed even when the struct is not
  /// owned, so a disposed wrapper never passes its old pointer again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDDividendDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property below forwards to the matching native field accessor, using the current handle.
  /// Nothing is cached, so each read reflects the native struct at that moment.
  /// </summary>
  public string AnnouncementDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_AnnouncementDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_AnnouncementDate_get(swigCPtr);
      return ret;
    } 
  }

  public string Progress {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_Progress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_Progress_get(swigCPtr);
      return ret;
    } 
  }

  public string ExDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_ExDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_ExDate_get(swigCPtr);
      return ret;
    } 
  }

  public double STKDvdPerSh {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_STKDvdPerSh_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDDividendDataField_STKDvdPerSh_get(swigCPtr);
      return ret;
    } 
  }

  public double CashDvdPerShPreTax {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_CashDvdPerShPreTax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDDividendDataField_CashDvdPerShPreTax_get(swigCPtr);
      return ret;
    } 
  }

  public double CashDvdPerShAfterTax {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_CashDvdPerShAfterTax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDDividendDataField_CashDvdPerShAfterTax_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Date-like fields such as this one are plain strings passed through unchanged, with no parsing
  /// or format check on the managed side.
  /// </summary>
  public string EqyRecordDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_EqyRecordDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_EqyRecordDate_get(swigCPtr);
      return ret;
    } 
  }

  public string DvdPayoutDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_DvdPayoutDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_DvdPayoutDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ListingDateOfDvdShr {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_ListingDateOfDvdShr_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_ListingDateOfDvdShr_get(swigCPtr);
      return ret;
    } 
  }

  public string PrelanDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_PrelanDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_PrelanDate_get(swigCPtr);
      return ret;
    } 
  }

  public string SMTGDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_SMTGDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_SMTGDate_get(swigCPtr);
      return ret;
    } 
  }

  public string DvdAnnDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_DvdAnnDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_DvdAnnDate_get(swigCPtr);
      return ret;
    } 
  }

  public string BaseDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_BaseDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_BaseDate_get(swigCPtr);
      return ret;
    } 
  }

  public double BaseShare {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_BaseShare_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDDividendDataField_BaseShare_get(swigCPtr);
      return ret;
    } 
  }

  public string CrncyCode {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_CrncyCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_CrncyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int rather than a bool: whatever integer the native field holds is returned unchanged.
  /// </summary>
  public int IsChanged {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_IsChanged_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDDividendDataField_IsChanged_get(swigCPtr);
      return ret;
    } 
  }

  public string ReportPeriod {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_ReportPeriod_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_ReportPeriod_get(swigCPtr);
      return ret;
    } 
  }

  public string Change {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_Change_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_Change_get(swigCPtr);
      return ret;
    } 
  }

  public double BonusRate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_BonusRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDDividendDataField_BonusRate_get(swigCPtr);
      return ret;
    } 
  }

  public double ConversedRate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_ConversedRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDDividendDataField_ConversedRate_get(swigCPtr);
      return ret;
    } 
  }

  public string Memo {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_Memo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_Memo_get(swigCPtr);
      return ret;
    } 
  }

  public string PreAnnDate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_PreAnnDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_PreAnnDate_get(swigCPtr);
      return ret;
    } 
  }

  public string DivObject {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_DivObject_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_DivObject_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char, marshalled as one character to and from the native field.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDDividendDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDDividendDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDDividendDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDDividendDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership of it, so Dispose deletes it, or the
  /// finalizer does if Dispose is never called.
  /// </summary>
  public CQCVDDividendDataField() : this(pelbelixPINVOKE.new_CQCVDDividendDataField(), true) {
  }

}

}
