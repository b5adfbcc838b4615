/*
 * Holds an unmanaged short pointer in a HandleRef. Internal code builds it from an IntPtr and
 * reads it back through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class SWIGTYPE_p_short {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor leaves a zero pointer with no owning object.
  /// </summary>
  protected SWIGTYPE_p_short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_short obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
