/*
 * Carries an opaque native float pointer between native calls and never frees what it points at.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class SWIGTYPE_p_float {
  private HandleRef swigCPtr;

  /// <summary>
  /// The second argument is ignored; only the pointer is kept.
  /// </summary>
  internal SWIGTYPE_p_float(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_float() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_float obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
