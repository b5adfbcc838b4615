/*
 * Wraps a second native margin record, organised around product families and standard positions.
 * As with the record above, only a handle and an ownership flag live in managed memory. Each
 * property calls a thostmdapiPINVOKE getter or setter against that handle on every access. The
 * public constructor allocates and owns a new record, while the internal constructor adopts an
 * existing pointer. swigRelease moves ownership to the caller, and Dispose or the finalizer
 * deletes the record only if this wrapper still owns it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorProdRULEMarginField : IDisposable {
  /// <summary>
  /// Pointer to the native record, wrapped in HandleRef so this object stays alive while a native
  /// call is using it. It becomes a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Records whether deleting the native record is this wrapper's job. It starts as the constructor
  /// argument and is cleared by Dispose or swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer created elsewhere. With cMemoryOwn false the record is never deleted through
  /// this wrapper; with true it is deleted on Dispose.
  /// </summary>
  internal CThostFtdcInvestorProdRULEMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so callers can pass an absent record to native code
  /// without a null check.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInvestorProdRULEMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership rather than memory. Clearing the flag first means the following Dispose
  /// only zeroes this wrapper's handle, and the handle captured beforehand goes to the caller, who
  /// now owns the record. It throws when the wrapper holds memory it does not own.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorProdRULEMarginField obj) {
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
  /// Runs only if Dispose was never called, and deletes an owned record through the same path.
  /// </summary>
  ~CThostFtdcInvestorProdRULEMarginField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit release avoids a later finalizer pass over a handle
  /// that is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The instance lock serialises concurrent Dispose calls. The disposing argument is ignored, so
  /// both paths behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so repeat calls fall
      // straight through.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorProdRULEMarginField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was deleted, so a non-owning wrapper also
        // drops its reference.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string identifiers and the numeric fields below all marshal across on each get and set;
  /// nothing is stored in this object.
  /// </summary>
  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_InvestorID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Held as a single char; it is the only char field in this record.
  /// </summary>
  public char InstrumentClass {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_InstrumentClass_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_InstrumentClass_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The only int field in this record. Apart from the four string identifiers and the char field,
  /// every other field is a double.
  /// </summary>
  public int CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_CommodityGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The doubles that follow are stored and returned exactly as written. None is computed from
  /// another here, so any relation among them comes from whoever fills the record.
  /// </summary>
  public double BStdPosition {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_BStdPosition_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_BStdPosition_get(swigCPtr);
    } 
  }

  public double SStdPosition {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SStdPosition_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SStdPosition_get(swigCPtr);
    } 
  }

  public double BStdOpenFrozen {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_BStdOpenFrozen_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_BStdOpenFrozen_get(swigCPtr);
    } 
  }

  public double SStdOpenFrozen {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SStdOpenFrozen_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SStdOpenFrozen_get(swigCPtr);
    } 
  }

  public double BStdCloseFrozen {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_BStdCloseFrozen_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_BStdCloseFrozen_get(swigCPtr);
    } 
  }

  public double SStdCloseFrozen {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SStdCloseFrozen_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SStdCloseFrozen_get(swigCPtr);
    } 
  }

  public double IntraProdStdPosition {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_IntraProdStdPosition_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_IntraProdStdPosition_get(swigCPtr);
    } 
  }

  public double NetStdPosition {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_NetStdPosition_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_NetStdPosition_get(swigCPtr);
    } 
  }

  public double InterProdStdPosition {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_InterProdStdPosition_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_InterProdStdPosition_get(swigCPtr);
    } 
  }

  public double SingleStdPosition {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SingleStdPosition_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SingleStdPosition_get(swigCPtr);
    } 
  }

  public double IntraProdMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_IntraProdMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_IntraProdMargin_get(swigCPtr);
    } 
  }

  public double InterProdMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_InterProdMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_InterProdMargin_get(swigCPtr);
    } 
  }

  public double SingleMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SingleMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_SingleMargin_get(swigCPtr);
    } 
  }

  public double NonCombMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_NonCombMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_NonCombMargin_get(swigCPtr);
    } 
  }

  public double AddOnMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_AddOnMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_AddOnMargin_get(swigCPtr);
    } 
  }

  public double ExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_ExchMargin_get(swigCPtr);
    } 
  }

  public double AddOnFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_AddOnFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_AddOnFrozenMargin_get(swigCPtr);
    } 
  }

  public double OpenFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_OpenFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_OpenFrozenMargin_get(swigCPtr);
    } 
  }

  public double CloseFrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_CloseFrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_CloseFrozenMargin_get(swigCPtr);
    } 
  }

  public double Margin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_Margin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_Margin_get(swigCPtr);
    } 
  }

  public double FrozenMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorProdRULEMarginField_FrozenMargin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a native record and takes ownership of it, so disposing this wrapper deletes the
  /// record.
  /// </summary>
  public CThostFtdcInvestorProdRULEMarginField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorProdRULEMarginField(), true) {
  }

}

}
