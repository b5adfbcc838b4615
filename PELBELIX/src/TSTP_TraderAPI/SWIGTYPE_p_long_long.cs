/*
 * Stores a native long long pointer as a HandleRef that the static getters hand back to native
 * calls.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class SWIGTYPE_p_long_long {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_long_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_long_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_long_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_long_long obj) {
    // Returns the same handle as getCPtr and leaves the stored pointer in place.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
