namespace FTDC_TraderApi {

/// <summary>
/// How a private or public topic resumes after login; the value crosses as its native int.
/// </summary>
public enum THOST_TE_RESUME_TYPE {
  THOST_TERT_QUICK = 2
}

}
