/*
 * Wraps a native IPO match-number result record for managed code, holding its pointer and whether
 * this wrapper must delete it. Records built with the public constructor are owned, while ones
 * adopted through the internal constructor keep whatever ownership was passed in. Each property
 * forwards its get or set to TSTPPINVOKE with the stored handle. Within this class only Dispose
 * calls the delete entry point.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpIPOMatchNumberResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is false, disposing this wrapper only drops
  /// the pointer and never deletes the record.
  /// </summary>
  internal CTORATstpIPOMatchNumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Reads the handle without changing ownership, so the wrapper keeps responsibility for deletion.
  /// A null argument gives a zero handle instead of an exception.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpIPOMatchNumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpIPOMatchNumberResultField obj) {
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
  /// Runs only when Dispose was not called first, because Dispose suppresses finalization. It
  /// reaches the same cleanup with disposing set to false.
  /// </summary>
  ~CTORATstpIPOMatchNumberResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means no later Dispose on this wrapper can
          // delete the same pointer again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpIPOMatchNumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ShareholderID_get(swigCPtr);
    } 
  }

  public string MatchNumberID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_MatchNumberID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_MatchNumberID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Day is exposed as a string and passed through as-is, without parsing.
  /// </summary>
  public string Day {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Day_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Day_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityName_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityType_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Volume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price and Amout are independent doubles, and no product of Price and Volume is computed here.
  /// </summary>
  public double Price {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Price_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Price_get(swigCPtr);
    } 
  }

  public double Amout {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Amout_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Amout_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Hands the native record to TSTPPINVOKE's ZeroMemory entry point. Values already copied into
  /// managed variables keep their old contents.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ZeroMemory(swigCPtr);
  }

  public CTORATstpIPOMatchNumberResultField() : this(TSTPPINVOKE.new_CTORATstpIPOMatchNumberResultField(), true) {
  }

}

}
