/*
 * Holds a native SPRspInquirySplitCombMarginDifference record through a pointer and an ownership
 * flag, with no field properties. It can be created as an owned record, wrapped around a borrowed
 * pointer, and passed to native calls through getCPtr, where a null object gives the zero handle.
 * Dispose or the finalizer deletes only an owned record, then clears the handle so repeated
 * disposal is harmless.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPRspInquirySplitCombMarginDifferenceField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPRspInquirySplitCombMarginDifferenceField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPRspInquirySplitCombMarginDifferenceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPRspInquirySplitCombMarginDifferenceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPRspInquirySplitCombMarginDifferenceField() {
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
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPRspInquirySplitCombMarginDifferenceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpSPRspInquirySplitCombMarginDifferenceField() : this(TSTPPINVOKE.new_CTORATstpSPRspInquirySplitCombMarginDifferenceField(), true) {
  }

}

}
