/*
 * Stores an opaque native int pointer for interop and exposes it only internally, through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_XMDAPI {

public class SWIGTYPE_p_int {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_int() {
    // Subclasses start with a zero pointer and no wrapper object tied to the handle.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
