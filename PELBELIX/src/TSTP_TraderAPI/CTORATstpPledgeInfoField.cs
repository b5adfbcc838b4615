/*
 * Holds one native pledge-information record behind a managed wrapper. Its property accessors call
 * TSTPPINVOKE with the stored handle, so the data lives only in native memory. The public
 * constructor makes this object the owner that must free the struct, and the internal constructor
 * wraps a pointer under caller-chosen ownership. Dispose, the finalizer and swigRelease all leave
 * the wrapper holding a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPledgeInfoField : IDisposable {
  /// <summary>
  /// Pointer to the native record, paired with this wrapper so it stays alive during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor. swigRelease and Dispose clear it so the struct is deleted no more than
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpPledgeInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer without passing ownership. Null becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPledgeInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer with ownership transferred, and throws if this wrapper never owned it.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPledgeInfoField obj) {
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
  /// Frees owned native memory for wrappers that were never disposed.
  /// </summary>
  ~CTORATstpPledgeInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, deletes the native record only when the handle is non-zero and owned, then
  /// always zeroes the handle. This makes a repeated call do nothing further.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        TSTPPINVOKE.delete_CTORATstpPledgeInfoField(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public string PledgeOrderID {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeOrderID_get(swigCPtr);
    } 
  }

  public string PledgeName {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeName_get(swigCPtr);
    } 
  }

  public string StandardBondID {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_StandardBondID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_StandardBondID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A double, unlike the unit and volume fields below, which are int values passed by value to
  /// native code.
  /// </summary>
  public double ConversionRate {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_ConversionRate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_ConversionRate_get(swigCPtr);
    } 
  }

  public int PledgeInTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeInTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeInTradingUnit_get(swigCPtr);
    } 
  }

  public int PledgeOutTradingUnit {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeOutTradingUnit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeOutTradingUnit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The minimum and maximum volume limits are separate fields, and nothing here checks that a
  /// minimum stays below its maximum.
  /// </summary>
  public int PledgeInVolMax {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeInVolMax_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeInVolMax_get(swigCPtr);
    } 
  }

  public int PledgeInVolMin {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeInVolMin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeInVolMin_get(swigCPtr);
    } 
  }

  public int PledgeOutVolMax {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeOutVolMax_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeOutVolMax_get(swigCPtr);
    } 
  }

  public int PledgeOutVolMin {
    set {
      TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeOutVolMin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgeInfoField_PledgeOutVolMin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record owned by this wrapper.
  /// </summary>
  public CTORATstpPledgeInfoField() : this(TSTPPINVOKE.new_CTORATstpPledgeInfoField(), true) {
  }
}

}
