/*
 * Wraps a native object whose only field is a MarketID char, read and written through TSTPPINVOKE
 * on each access. The public constructor creates and owns the object, and disposal deletes it once
 * when owned.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSpecificMarketField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSpecificMarketField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSpecificMarketField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSpecificMarketField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSpecificMarketField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The char passes through unchanged, with no check on its value.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSpecificMarketField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSpecificMarketField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpSpecificMarketField() : this(TSTPPINVOKE.new_CTORATstpSpecificMarketField(), true) {
  }

}

}
