/*
 * Wraps a native CQCVDOptionCombSecurityField record describing a combination security, with its
 * strategy code and two legs, each given by ID, name and a required direction code. Every property
 * reads or writes the native field through pelbelixPINVOKE on each access. Owned records are
 * deleted once on Dispose or finalization, borrowed pointers are only forgotten, and swigRelease
 * passes ownership to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionCombSecurityField : IDisposable {
  /// <summary>
  /// Native pointer held with this wrapper so the wrapper stays alive during each native call;
  /// zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; it is cleared first so the delete runs at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer without copying the record; ownership follows cMemoryOwn.
  /// </summary>
  internal CQCVDOptionCombSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionCombSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed record. For an owned one it clears the flag, lets Dispose zero the
  /// handle without deleting, and returns the saved pointer to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCombSecurityField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose, or Dispose would delete the record being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Cleans up only owned records whose wrapper was never disposed.
  /// </summary>
  ~CQCVDOptionCombSecurityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls find a zero handle and do nothing, so the record is deleted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCombSecurityField(swigCPtr);
        }
        // Forgets the pointer even when it was borrowed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char code, passed through unchanged.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_CombSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_CombSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStrategy {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Leg1 fields; Leg2 below has the same three, and this class holds no further legs.
  /// </summary>
  public string Leg1SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_Leg1SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_Leg1SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg1SecurityName {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_Leg1SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_Leg1SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Required direction is a single char code per leg, stored independently of the leg's security
  /// ID.
  /// </summary>
  public char RequiredLeg1PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_RequiredLeg1PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_RequiredLeg1PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg2SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_Leg2SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_Leg2SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg2SecurityName {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_Leg2SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_Leg2SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public char RequiredLeg2PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_RequiredLeg2PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_RequiredLeg2PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ServerID is stored like the other string fields, with no check.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombSecurityField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombSecurityField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, deleted when the wrapper is disposed or finalized.
  /// </summary>
  public CQCVDOptionCombSecurityField() : this(pelbelixPINVOKE.new_CQCVDOptionCombSecurityField(), true) {
  }

}

}
