/*
 * Exposes a native combination-security record as a disposable managed object. The record holds an
 * exchange, a combined security ID, a strategy code and two legs, each leg with an ID, a name and
 * a required position direction. Fields are read and written through TSTPPINVOKE on every access.
 * The native struct is deleted once, by Dispose or the finalizer, and only when this wrapper owns
 * it.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPCombSecurityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper can view a record it does not own without deleting it
  /// later.
  /// </summary>
  internal CTORATstpSPCombSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPCombSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPCombSecurityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so no later call reaches the delete again for
        // this struct.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPCombSecurityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Char properties such as ExchangeID carry a single code character, and this code does not check
  /// it against any set of valid codes.
  /// </summary>
  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_ExchangeID_set(swigCPtr, value); } 
  }
  public string CombSecurityID { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_CombSecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_CombSecurityID_set(swigCPtr, value); } 
  }
  public char CombinationStrategy { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_CombinationStrategy_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_CombinationStrategy_set(swigCPtr, value); } 
  }
  /// <summary>
  /// Leg1 and Leg2 have a separate native accessor pair for each of their fields.
  /// </summary>
  public string Leg1SecurityID { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_Leg1SecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_Leg1SecurityID_set(swigCPtr, value); } 
  }
  public string Leg1SecurityName { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_Leg1SecurityName_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_Leg1SecurityName_set(swigCPtr, value); } 
  }
  public char RequiredLeg1PosiDirection { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_RequiredLeg1PosiDirection_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_RequiredLeg1PosiDirection_set(swigCPtr, value); } 
  }
  public string Leg2SecurityID { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_Leg2SecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_Leg2SecurityID_set(swigCPtr, value); } 
  }
  public string Leg2SecurityName { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_Leg2SecurityName_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_Leg2SecurityName_set(swigCPtr, value); } 
  }
  public char RequiredLeg2PosiDirection { 
    get { return TSTPPINVOKE.CTORATstpSPCombSecurityField_RequiredLeg2PosiDirection_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombSecurityField_RequiredLeg2PosiDirection_set(swigCPtr, value); } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership of it.
  /// </summary>
  public CTORATstpSPCombSecurityField() : this(TSTPPINVOKE.new_CTORATstpSPCombSecurityField(), true) {
  }

}

}
