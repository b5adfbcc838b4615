/*
 * Wraps a native char pointer in a HandleRef so it can be passed back to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class SWIGTYPE_p_char {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_char(IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper keeps the object alive until the native call using the handle
    // returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
