/*
 * Names three fixed integer codes so that callers compare against names.
 */
namespace ITPDKWrapper {

// 推送回调的消息类型（nType）：撤单、成交、废单
public enum OperateType {
  Cancle = 9,
  Deal = 10,
  ErrorMsg = 12
}

}
