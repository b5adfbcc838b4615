/*
 * Holds a native SPCombExerciseAction record through a pointer and an ownership flag, with no
 * field properties. The public constructor allocates an owned record, and the internal one wraps
 * an existing pointer. getCPtr hands the pointer to native calls, and a null object gives the zero
 * handle. Dispose frees an owned record once and then zeroes the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPCombExerciseActionField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPCombExerciseActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPCombExerciseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPCombExerciseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPCombExerciseActionField() {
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
          TSTPPINVOKE.delete_CTORATstpSPCombExerciseActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpSPCombExerciseActionField() : this(TSTPPINVOKE.new_CTORATstpSPCombExerciseActionField(), true) {
  }

}

}
