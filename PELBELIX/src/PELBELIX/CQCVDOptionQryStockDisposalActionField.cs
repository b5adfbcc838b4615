/*
 * Mirrors a native record of eleven fields, eight strings, two chars and one int, through
 * properties that forward each get and set to pelbelixPINVOKE with swigCPtr. No value is kept on
 * the managed side, so each read asks the native side again. The public constructor allocates and
 * owns a record, Dispose or the finalizer deletes it at most once while it is owned, and
 * swigRelease passes the pointer to a new owner. getCPtr is the path by which other wrappers
 * obtain the handle for native calls.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryStockDisposalActionField : IDisposable {
  /// <summary>
  /// Points at the native record; it becomes a zero handle after disposal or release, and every
  /// property passes it unchanged to pelbelixPINVOKE.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryStockDisposalActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryStockDisposalActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when this wrapper does not own its record, since it has no
  /// ownership to give; a null argument yields a zero handle instead of an exception.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryStockDisposalActionField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees the
  /// record through the same Dispose(bool) path.
  /// </summary>
  ~CQCVDOptionQryStockDisposalActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read, so explicit and finalizer disposal do the same work:
  /// delete the record if owned, then zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so even if that call throws, a later pass
        // skips the delete and only zeroes the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryStockDisposalActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_PbuID_get(swigCPtr);
    } 
  }

  public string CancelStockDisposalLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_CancelStockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_CancelStockDisposalLocalID_get(swigCPtr);
    } 
  }

  public string StockDisposalLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_StockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_StockDisposalLocalID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockDisposalActionField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through new_CQCVDOptionQryStockDisposalActionField and passes
  /// true, making this wrapper responsible for deleting it.
  /// </summary>
  public CQCVDOptionQryStockDisposalActionField() : this(pelbelixPINVOKE.new_CQCVDOptionQryStockDisposalActionField(), true) {
  }

}

}
