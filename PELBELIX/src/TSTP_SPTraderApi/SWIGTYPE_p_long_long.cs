/*
 * Holds an unmanaged long long pointer as a HandleRef. The constructor ties the pointer to this
 * wrapper, and getCPtr hands it back.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class SWIGTYPE_p_long_long {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_long_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_long_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_long_long obj) {
    // A null argument maps to a zero pointer rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
