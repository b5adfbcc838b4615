/*
 * Wraps one native bond issuance record in a managed object whose properties read and write the
 * native fields through pelbelixPINVOKE calls. The native pointer is held in a HandleRef. An
 * ownership flag decides whether disposal or finalization deletes the native object. The public
 * constructor creates a native object and owns it, while the internal constructor adopts an
 * existing pointer with whatever ownership its caller passes. Every accessor reads swigCPtr at the
 * moment of the call, so after Dispose or swigRelease the accessors pass a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDBondIssuanceField : IDisposable {
  /// <summary>
  /// The HandleRef pairs this wrapper with the native pointer, so the wrapper cannot be collected
  /// while a native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Both Dispose and
  /// swigRelease clear it, so the native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer created elsewhere. With cMemoryOwn false, the native object is never deleted
  /// by this wrapper and must outlive it.
  /// </summary>
  internal CQCVDBondIssuanceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle that native calls take. A null wrapper becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDBondIssuanceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes the handle and does not delete, and the handle saved beforehand is
  /// returned. A wrapper that does not own its object throws instead, and a null wrapper yields a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBondIssuanceField obj) {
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
  /// Runs only when Dispose was never called, so an owned native object is still deleted when the
  /// wrapper is collected.
  /// </summary>
  ~CQCVDBondIssuanceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object is gone the finalizer has no work left, so it is taken off the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on this object, so only one of them can see a
    // non-zero owned handle.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, which makes a repeated
      // Dispose do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later pass through this method can
          // reach the delete again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBondIssuanceField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, which marks it
        // disposed in both cases.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get reads the native field again and each set writes straight through. Nothing is cached
  /// on the managed side, so two reads can differ if native code changes the field in between.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_SecurityID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_SecurityName_get(swigCPtr);
    } 
  }

  public string OnlineDate {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_OnlineDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_OnlineDate_get(swigCPtr);
    } 
  }

  public string OnlineCode {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_OnlineCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_OnlineCode_get(swigCPtr);
    } 
  }

  public string OnlineName {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_OnlineName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_OnlineName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles pass by value. A set followed by a get returns whatever the native field stores.
  /// </summary>
  public double OnlinePrice {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_OnlinePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_OnlinePrice_get(swigCPtr);
    } 
  }

  public int PurchaseUpLimit {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_PurchaseUpLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_PurchaseUpLimit_get(swigCPtr);
    } 
  }

  public string RationDate {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_RationDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_RationDate_get(swigCPtr);
    } 
  }

  public string RationCheckInDate {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_RationCheckInDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_RationCheckInDate_get(swigCPtr);
    } 
  }

  public string RationPayDate {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_RationPayDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_RationPayDate_get(swigCPtr);
    } 
  }

  public string RationCode {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_RationCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_RationCode_get(swigCPtr);
    } 
  }

  public string RationName {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_RationName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_RationName_get(swigCPtr);
    } 
  }

  public double RationPrice {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_RationPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_RationPrice_get(swigCPtr);
    } 
  }

  public double RationRatioDenominator {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_RationRatioDenominator_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_RationRatioDenominator_get(swigCPtr);
    } 
  }

  public double RationRatioMolecule {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_RationRatioMolecule_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_RationRatioMolecule_get(swigCPtr);
    } 
  }

  public string ListDate {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_ListDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_ListDate_get(swigCPtr);
    } 
  }

  public string AnnDate {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_AnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_AnnDate_get(swigCPtr);
    } 
  }

  public char IsFailure {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_IsFailure_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_IsFailure_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_PageTotal_get(swigCPtr);
    } 
  }

  public string StockID {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_StockID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_StockID_get(swigCPtr);
    } 
  }

  public double IssueQuantity {
    set {
      pelbelixPINVOKE.CQCVDBondIssuanceField_IssueQuantity_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondIssuanceField_IssueQuantity_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a fresh native object through new_CQCVDBondIssuanceField and takes ownership of it, so
  /// Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDBondIssuanceField() : this(pelbelixPINVOKE.new_CQCVDBondIssuanceField(), true) {
  }

}

}
