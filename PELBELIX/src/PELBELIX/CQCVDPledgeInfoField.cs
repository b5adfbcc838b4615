/*
 * Exposes a native pledge-information record as a disposable managed object whose properties read
 * and write the native fields through pelbelixPINVOKE on every access. The object's state is just
 * the native handle and a flag saying whether this wrapper must delete the record. Ownership moves
 * in one direction only: it is set at construction and can be given up by Dispose, by the
 * finalizer or by swigRelease, each of which clears the flag before dropping the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDPledgeInfoField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper; it is reset to a zero handle, never to
  /// another record, once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only views the record: Dispose then forgets the pointer
  /// without calling delete_CQCVDPledgeInfoField.
  /// </summary>
  internal CQCVDPledgeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDPledgeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDPledgeInfoField obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own its record throws ApplicationException, and the
      // wrapper is left unchanged.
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
  /// Runs only when Dispose was never called, since Dispose suppresses finalization; it follows the
  /// same ownership check as an explicit Dispose.
  /// </summary>
  ~CQCVDPledgeInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after the native record is gone, so the garbage collector does not run the finalizer
    // later.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later Dispose on this object can
          // reach delete a second time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPledgeInfoField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a non-owning wrapper also
        // stops pointing at memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public string PledgeOrderID {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeOrderID_get(swigCPtr);
    } 
  }

  public string StandardBondID {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_StandardBondID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_StandardBondID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain int round-trip to the native field; the wrapper does no conversion or range check on
  /// what is stored.
  /// </summary>
  public int AllowPledgeIn {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_AllowPledgeIn_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_AllowPledgeIn_get(swigCPtr);
    } 
  }

  public int AllowPledgeOut {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_AllowPledgeOut_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_AllowPledgeOut_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Double passed to and from the native field without rounding or validation in the wrapper.
  /// </summary>
  public double ConversionRate {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_ConversionRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_ConversionRate_get(swigCPtr);
    } 
  }

  public int PledgeInTradingUnit {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeInTradingUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeInTradingUnit_get(swigCPtr);
    } 
  }

  public int PledgeOutTradingUnit {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeOutTradingUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeOutTradingUnit_get(swigCPtr);
    } 
  }

  public int PledgeInVolMax {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeInVolMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeInVolMax_get(swigCPtr);
    } 
  }

  public int PledgeInVolMin {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeInVolMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeInVolMin_get(swigCPtr);
    } 
  }

  public int PledgeOutVolMax {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeOutVolMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeOutVolMax_get(swigCPtr);
    } 
  }

  public int PledgeOutVolMin {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeOutVolMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeOutVolMin_get(swigCPtr);
    } 
  }

  public int IsTodayToPlegeOut {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_IsTodayToPlegeOut_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_IsTodayToPlegeOut_get(swigCPtr);
    } 
  }

  public int IsCancelOrder {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_IsCancelOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_IsCancelOrder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each read goes through pelbelixPINVOKE, so repeated reads reflect any change made to the
  /// native record in between.
  /// </summary>
  public string PledgeName {
    set {
      pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgeInfoField_PledgeName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper; call Dispose to delete it promptly instead
  /// of waiting for finalization.
  /// </summary>
  public CQCVDPledgeInfoField() : this(pelbelixPINVOKE.new_CQCVDPledgeInfoField(), true) {
  }

}

}
