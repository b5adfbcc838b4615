/*
 * Static overloads forward to native routines that either mark a value as null through a wrapped
 * pointer or report whether a passed value counts as null, one pair each for int, double, char,
 * short, long and string.
 */
namespace PELBELIX {
public partial class pelbelix {
  /// <summary>
  /// getCPtr unwraps the pointer for the native write, and the pending check then rethrows any
  /// error recorded during that call.
  /// </summary>
  public static void qcvd_set_null(SWIGTYPE_p_int v) {
    pelbelixPINVOKE.qcvd_set_null__SWIG_0(SWIGTYPE_p_int.getCPtr(v));
    if (pelbelixPINVOKE.SWIGPendingException.Pending) throw pelbelixPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the value itself and returns the native result with no pending-exception check.
  /// </summary>
  public static bool qcvd_is_null(int v) {
    return pelbelixPINVOKE.qcvd_is_null__SWIG_0(v);
  }

  public static void qcvd_set_null(SWIGTYPE_p_double v) {
    pelbelixPINVOKE.qcvd_set_null__SWIG_1(SWIGTYPE_p_double.getCPtr(v));
    if (pelbelixPINVOKE.SWIGPendingException.Pending) throw pelbelixPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool qcvd_is_null(double v) {
    return pelbelixPINVOKE.qcvd_is_null__SWIG_1(v);
  }

  public static void qcvd_set_null(SWIGTYPE_p_char v) {
    pelbelixPINVOKE.qcvd_set_null__SWIG_2(SWIGTYPE_p_char.getCPtr(v));
    if (pelbelixPINVOKE.SWIGPendingException.Pending) throw pelbelixPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool qcvd_is_null(char v) {
    return pelbelixPINVOKE.qcvd_is_null__SWIG_2(v);
  }

  public static void qcvd_set_null(SWIGTYPE_p_short v) {
    pelbelixPINVOKE.qcvd_set_null__SWIG_3(SWIGTYPE_p_short.getCPtr(v));
    if (pelbelixPINVOKE.SWIGPendingException.Pending) throw pelbelixPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool qcvd_is_null(short v) {
    return pelbelixPINVOKE.qcvd_is_null__SWIG_3(v);
  }

  public static void qcvd_set_null(SWIGTYPE_p_long_long v) {
    pelbelixPINVOKE.qcvd_set_null__SWIG_4(SWIGTYPE_p_long_long.getCPtr(v));
    if (pelbelixPINVOKE.SWIGPendingException.Pending) throw pelbelixPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# long pairs with the long long pointer overload, and both use the _SWIG_4 entry points.
  /// </summary>
  public static bool qcvd_is_null(long v) {
    return pelbelixPINVOKE.qcvd_is_null__SWIG_4(v);
  }

  /// <summary>
  /// The string goes over directly rather than through a pointer wrapper, and no pending check
  /// follows.
  /// </summary>
  public static void qcvd_set_null(string v) {
    pelbelixPINVOKE.qcvd_set_null__SWIG_5(v);
  }

  public static bool qcvd_is_null(string v) {
    return pelbelixPINVOKE.qcvd_is_null__SWIG_5(v);
  }

}

}
