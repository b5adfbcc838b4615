/*
 * Holds an unmanaged char pointer in a HandleRef that internal code creates from an IntPtr and
 * reads back through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class SWIGTYPE_p_char {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_char obj) {
    // A null wrapper yields a zero pointer with no owner instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
