/*
 * Wraps a native market-data structure that divides trading into four groups, named retail,
 * middle, large and institution, each with a buy side and a sell side. Each group and side has
 * three values, a double Turnover and two long fields named Volume and Amount, all read and
 * written through pelbelixPINVOKE on every access. The update moment is split into a time string
 * and a separate int of milliseconds. The handle, the ownership flag and the disposal methods
 * decide when the native structure is deleted, and swigRelease moves that duty to a caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDFundsFlowMarketDataField : IDisposable {
  /// <summary>
  /// Keeps the wrapper alive across native calls that use this handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native structure; it is protected, so derived types can
  /// read it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer: pass false when another object will delete it, or true when this
  /// wrapper should.
  /// </summary>
  internal CQCVDFundsFlowMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapper's handle for use in native calls, or a zero handle for null.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDFundsFlowMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when ownership is not held. Otherwise it clears the flag so the Dispose that follows
  /// skips the delete, then returns the handle, which is still valid.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDFundsFlowMarketDataField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDFundsFlowMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two disposals from both reaching the delete call. The zero-handle test and
  /// clearing the flag first limit the delete to one call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDFundsFlowMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Exchange and security codes are a char and a string, and this wrapper does not validate them.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The update time is a string, with milliseconds held in a separate int; nothing here combines
  /// or checks the two.
  /// </summary>
  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_UpdateTime_get(swigCPtr);
    } 
  }

  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_UpdateMillisec_get(swigCPtr);
    } 
  }

  /// <summary>
  /// In the retail group, the buy side has a double turnover and long volume and amount values, and
  /// the sell side then repeats the same three.
  /// </summary>
  public double RetailBuyTurnover {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailBuyTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailBuyTurnover_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Nothing in the wrapper relates Volume, Amount and Turnover to one another; each setter only
  /// forwards its own value.
  /// </summary>
  public long RetailBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailBuyVolume_get(swigCPtr);
    } 
  }

  public long RetailBuyAmount {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailBuyAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailBuyAmount_get(swigCPtr);
    } 
  }

  public double RetailSellTurnover {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailSellTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailSellTurnover_get(swigCPtr);
    } 
  }

  public long RetailSellVolume {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailSellVolume_get(swigCPtr);
    } 
  }

  public long RetailSellAmount {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailSellAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_RetailSellAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The middle group follows the same layout as the retail group.
  /// </summary>
  public double MiddleBuyTurnover {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleBuyTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleBuyTurnover_get(swigCPtr);
    } 
  }

  public long MiddleBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleBuyVolume_get(swigCPtr);
    } 
  }

  public long MiddleBuyAmount {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleBuyAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleBuyAmount_get(swigCPtr);
    } 
  }

  public double MiddleSellTurnover {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleSellTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleSellTurnover_get(swigCPtr);
    } 
  }

  public long MiddleSellVolume {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleSellVolume_get(swigCPtr);
    } 
  }

  public long MiddleSellAmount {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleSellAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_MiddleSellAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The large group uses the same six-field layout.
  /// </summary>
  public double LargeBuyTurnover {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeBuyTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeBuyTurnover_get(swigCPtr);
    } 
  }

  public long LargeBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeBuyVolume_get(swigCPtr);
    } 
  }

  public long LargeBuyAmount {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeBuyAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeBuyAmount_get(swigCPtr);
    } 
  }

  public double LargeSellTurnover {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeSellTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeSellTurnover_get(swigCPtr);
    } 
  }

  public long LargeSellVolume {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeSellVolume_get(swigCPtr);
    } 
  }

  public long LargeSellAmount {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeSellAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_LargeSellAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The institution group uses the same layout. Nothing here checks that buy and sell values agree
  /// or that totals across groups add up.
  /// </summary>
  public double InstitutionBuyTurnover {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionBuyTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionBuyTurnover_get(swigCPtr);
    } 
  }

  public long InstitutionBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionBuyVolume_get(swigCPtr);
    } 
  }

  public long InstitutionBuyAmount {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionBuyAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionBuyAmount_get(swigCPtr);
    } 
  }

  public double InstitutionSellTurnover {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionSellTurnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionSellTurnover_get(swigCPtr);
    } 
  }

  public long InstitutionSellVolume {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionSellVolume_get(swigCPtr);
    } 
  }

  public long InstitutionSellAmount {
    set {
      pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionSellAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFundsFlowMarketDataField_InstitutionSellAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native structure and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDFundsFlowMarketDataField() : this(pelbelixPINVOKE.new_CQCVDFundsFlowMarketDataField(), true) {
  }

}

}
