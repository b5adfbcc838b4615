namespace TSTP_TraderAPI {

/// <summary>
/// How a private or public topic resumes after login; the value crosses as its native int.
/// </summary>
public enum TORA_TE_RESUME_TYPE {
  TORA_TERT_QUICK = 2
}

}
