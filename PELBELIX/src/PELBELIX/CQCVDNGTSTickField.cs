/*
 * Wraps a native tick record whose fields are read and written one by one through pelbelixPINVOKE,
 * passing the wrapped pointer each time. Instances from the public constructor own a newly created
 * native object, while those from the internal constructor own it only when cMemoryOwn is true.
 * Dispose, the finalizer and swigRelease share the pointer and the ownership flag, so this wrapper
 * deletes an owned native object at most once and never deletes a released one.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public
class CQCVDNGTSTickField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDNGTSTickField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDNGTSTickField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: a non-owning wrapper throws, a null one yields a zero handle, and an
  /// owning one is emptied without deletion and its original pointer returned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDNGTSTickField obj) {
    if ((obj != null)) {
      if (!obj.swigCMemOwn) {
        throw new System.ApplicationException(
            "Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDNGTSTickField() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After this runs the handle is zero, so the properties below then pass IntPtr.Zero to their
  /// native calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if ((swigCPtr.Handle != IntPtr.Zero)) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDNGTSTickField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_ExchangeID_set(swigCPtr, value);
    }
    get {
      char ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_ExchangeID_get(swigCPtr);
      return ret;
    }
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_SecurityID_set(swigCPtr, value);
    }
    get {
      string ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_SecurityID_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// MainSeq is a 32-bit int while SubSeq is a 64-bit long; both are stored as given, with no
  /// ordering or uniqueness check on the managed side.
  /// </summary>
  public int MainSeq {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_MainSeq_set(swigCPtr, value);
    }
    get {
      int ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_MainSeq_get(swigCPtr);
      return ret;
    }
  }

  public long SubSeq {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_SubSeq_set(swigCPtr, value);
    }
    get {
      long ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_SubSeq_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// TickTime is a plain int rather than a string or DateTime, so any conversion to a time value is
  /// left to the caller.
  /// </summary>
  public int TickTime {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_TickTime_set(swigCPtr, value);
    }
    get {
      int ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_TickTime_get(swigCPtr);
      return ret;
    }
  }

  public char TickType {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_TickType_set(swigCPtr, value);
    }
    get {
      char ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_TickType_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// BuyNo and SellNo are 64-bit values set independently, so nothing here keeps them consistent
  /// with Side or TickType.
  /// </summary>
  public long BuyNo {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_BuyNo_set(swigCPtr, value);
    }
    get {
      long ret = pelbelixPINVOKE.CQCVDNGTSTickField_BuyNo_get(swigCPtr);
      return ret;
    }
  }

  public long SellNo {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_SellNo_set(swigCPtr, value);
    }
    get {
      long ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_SellNo_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Price, Volume and TradeMoney are separate native fields; this wrapper does not compute
  /// TradeMoney from Price times Volume, so setting one does not change the others.
  /// </summary>
  public double Price {
    set { pelbelixPINVOKE.CQCVDNGTSTickField_Price_set(swigCPtr, value); }
    get { double ret =
        pelbelixPINVOKE.CQCVDNGTSTickField_Price_get(swigCPtr);
      return ret;
    }
  }

  public long Volume {
    set { pelbelixPINVOKE.CQCVDNGTSTickField_Volume_set(swigCPtr, value); }
    get { long ret =
        pelbelixPINVOKE.CQCVDNGTSTickField_Volume_get(swigCPtr);
      return ret;
    }
  }

  public double TradeMoney {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_TradeMoney_set(swigCPtr, value);
    }
    get {
      double ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_TradeMoney_get(swigCPtr);
      return ret;
    }
  }

  public char Side {
    set { pelbelixPINVOKE.CQCVDNGTSTickField_Side_set(swigCPtr, value); }
    get { char ret =
        pelbelixPINVOKE.CQCVDNGTSTickField_Side_get(swigCPtr);
      return ret;
    }
  }

  public char TradeBSFlag {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_TradeBSFlag_set(swigCPtr, value);
    }
    get {
      char ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_TradeBSFlag_get(swigCPtr);
      return ret;
    }
  }

  public char MDSecurityStat {
    set {
      pelbelixPINVOKE.CQCVDNGTSTickField_MDSecurityStat_set(swigCPtr,
                                                                    value);
    }
    get {
      char ret =
    pelbelixPINVOKE.CQCVDNGTSTickField_MDSecurityStat_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Info1 through Info3 are three ints passed through unchanged, with no meaning applied to them
  /// by this wrapper.
  /// </summary>
  public int Info1 {
    set { pelbelixPINVOKE.CQCVDNGTSTickField_Info1_set(swigCPtr, value); }
    get { int ret =
        pelbelixPINVOKE.CQCVDNGTSTickField_Info1_get(swigCPtr);
      return ret;
    }
  }

  public int Info2 {
    set { pelbelixPINVOKE.CQCVDNGTSTickField_Info2_set(swigCPtr, value); }
    get { int ret =
        pelbelixPINVOKE.CQCVDNGTSTickField_Info2_get(swigCPtr);
      return ret;
    }
  }

  public int Info3 {
    set { pelbelixPINVOKE.CQCVDNGTSTickField_Info3_set(swigCPtr, value); }
    get { int ret =
        pelbelixPINVOKE.CQCVDNGTSTickField_Info3_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Creates and owns a new native tick record.
  /// </summary>
  public CQCVDNGTSTickField()
      : this(pelbelixPINVOKE.new_CQCVDNGTSTickField(), true) {}
}
}
