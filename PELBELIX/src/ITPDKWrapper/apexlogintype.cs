namespace ITPDKWrapper {

// ITPDK_CusReqInfo.TYPE 的登录方式
public enum apexlogintype {
  Type_KHH_DCY = 0
}

}
