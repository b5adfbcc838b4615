/*
 * Holds end-of-day option price data for one trade code and date in native memory and exposes each
 * column as a managed property. Every getter and setter calls its own pelbelixPINVOKE entry point
 * with the stored pointer, so each access crosses into native code and nothing is cached. Dispose,
 * the finalizer or swigRelease end this wrapper's hold on the pointer, and only an owning wrapper
 * deletes the record.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDChinaOptionEodPricesField : IDisposable {
  /// <summary>
  /// Native record address. The HandleRef ties it to this wrapper, so the garbage collector keeps
  /// the wrapper alive for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can read it. True means this wrapper is the one that must delete the
  /// record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDChinaOptionEodPricesField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDChinaOptionEodPricesField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership. A non-owning wrapper throws ApplicationException. An owning one clears its
  /// flag, disposes without deleting, and returns the handle it held before disposal. A null
  /// argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDChinaOptionEodPricesField obj) {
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

  ~CQCVDChinaOptionEodPricesField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not used, so the finalizer and an explicit Dispose take the same
  /// path. A zero handle means the wrapper is already disposed, and nothing happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDChinaOptionEodPricesField(swigCPtr);
        }
        // Reached by owning and non-owning wrappers alike, so afterwards every property call
        // passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double closePrice {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_closePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_closePrice_get(swigCPtr);
    } 
  }

  public double endPrice {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_endPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_endPrice_get(swigCPtr);
    } 
  }

  public double endPriorPrice {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_endPriorPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_endPriorPrice_get(swigCPtr);
    } 
  }

  public string exchangeCode {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_exchangeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_exchangeCode_get(swigCPtr);
    } 
  }

  public double highPrice {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_highPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_highPrice_get(swigCPtr);
    } 
  }

  public double lowPrice {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_lowPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_lowPrice_get(swigCPtr);
    } 
  }

  public double openPrice {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_openPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_openPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// pageLocate and pageTotal are stored as given, and this class does no range check between them.
  /// </summary>
  public int pageLocate {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_pageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_pageLocate_get(swigCPtr);
    } 
  }

  public int pageTotal {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_pageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_pageTotal_get(swigCPtr);
    } 
  }

  public double priorPrice {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_priorPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_priorPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// saveVolume and sucessVolume are int while the amounts and prices are double. Values are passed
  /// as-is, with no conversion here.
  /// </summary>
  public int saveVolume {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_saveVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_saveVolume_get(swigCPtr);
    } 
  }

  public double sucessAmout {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_sucessAmout_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_sucessAmout_get(swigCPtr);
    } 
  }

  public int sucessVolume {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_sucessVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_sucessVolume_get(swigCPtr);
    } 
  }

  public double totalPriorPrice {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_totalPriorPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_totalPriorPrice_get(swigCPtr);
    } 
  }

  public string tradeCode {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_tradeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_tradeCode_get(swigCPtr);
    } 
  }

  public string tradeDt {
    set {
      pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_tradeDt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaOptionEodPricesField_tradeDt_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper, so it is deleted on Dispose or
  /// finalization.
  /// </summary>
  public CQCVDChinaOptionEodPricesField() : this(pelbelixPINVOKE.new_CQCVDChinaOptionEodPricesField(), true) {
  }

}

}
