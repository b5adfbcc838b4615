/*
 * Exposes end-of-day futures price fields for one trade code and date, held in native memory, as
 * managed properties. The class keeps only the pointer and an ownership flag, and getters and
 * setters forward to pelbelixPINVOKE on every access. A wrapper built with the public constructor
 * owns its record, while one built from an existing pointer may not. Only an owning wrapper
 * deletes the record when disposed or finalized.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDCindexfutureseodPricesField : IDisposable {
  /// <summary>
  /// Set once by the constructor and replaced by a zero handle on disposal. Every property passes
  /// it to native code unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal entry point for pointers that already exist. cMemoryOwn says whether disposing this
  /// wrapper should delete them.
  /// </summary>
  internal CQCVDCindexfutureseodPricesField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null. A null wrapper becomes a zero handle; otherwise the stored
  /// handle is returned and ownership stays where it is.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCindexfutureseodPricesField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCindexfutureseodPricesField obj) {
    if (obj != null) {
      // Releasing a pointer this wrapper never owned would hand deletion rights it does not hold,
      // so this case throws instead.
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

  ~CQCVDCindexfutureseodPricesField() {
    // Finalizer path. It deletes the record only if the wrapper still owns it and was never
    // disposed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running after an explicit Dispose has already zeroed the handle.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper serializes disposal, so the ownership check and the delete run once even
    // with concurrent calls.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCindexfutureseodPricesField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double changeCount {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_changeCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_changeCount_get(swigCPtr);
    } 
  }

  public double closePrice {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_closePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_closePrice_get(swigCPtr);
    } 
  }

  public double endPrice {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_endPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_endPrice_get(swigCPtr);
    } 
  }

  public string exchangeCode {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_exchangeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_exchangeCode_get(swigCPtr);
    } 
  }

  public double highPrice {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_highPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_highPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// infoType is a single char passed straight through, and this class gives it no meaning.
  /// </summary>
  public char infoType {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_infoType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_infoType_get(swigCPtr);
    } 
  }

  public double lowPrice {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_lowPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_lowPrice_get(swigCPtr);
    } 
  }

  public double openPrice {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_openPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_openPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The page fields are plain ints with no bounds checking in this wrapper.
  /// </summary>
  public int pageLocate {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_pageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_pageLocate_get(swigCPtr);
    } 
  }

  public int pageTotal {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_pageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_pageTotal_get(swigCPtr);
    } 
  }

  public double priorPrice {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_priorPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_priorPrice_get(swigCPtr);
    } 
  }

  public int saveVolume {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_saveVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_saveVolume_get(swigCPtr);
    } 
  }

  public string tradeCode {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_tradeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_tradeCode_get(swigCPtr);
    } 
  }

  public double sucessAmout {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_sucessAmout_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_sucessAmout_get(swigCPtr);
    } 
  }

  public int sucessVolume {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_sucessVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_sucessVolume_get(swigCPtr);
    } 
  }

  public string tradeDt {
    set {
      pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_tradeDt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCindexfutureseodPricesField_tradeDt_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. Dispose it to free the memory promptly rather than
  /// waiting for finalization.
  /// </summary>
  public CQCVDCindexfutureseodPricesField() : this(pelbelixPINVOKE.new_CQCVDCindexfutureseodPricesField(), true) {
  }

}

}
