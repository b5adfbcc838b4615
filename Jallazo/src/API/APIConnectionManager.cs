/*
 * Keeps one shared record of connection results for three back ends, Skyway, CTP and Tora, with
 * separate market-data and trading slots for CTP and Tora, each slot holding a status and an error
 * message. The Update methods write a slot's status and message together. The Done methods read a
 * status back and answer whether it counts as success (what == 0) or failure (what == 1), treating
 * each warning variant the same as the plain state. GetInitResult returns the stored message for a
 * chosen slot. Every status starts at None, so a read means "no result yet" until the matching
 * update arrives.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using System.Runtime.CompilerServices;
using System.Web;

using Jallazo.Cache;

namespace Jallazo.API
{
    /// <summary>
    /// 用于管理API连接状态
    /// </summary>
    class APIConnectionManager
    {
        /// <summary>
        /// The single status record that every method reads and writes; readonly fixes only the
        /// reference, and the fields inside change through the Update methods.
        /// </summary>
        readonly AppConnectionStatusData connectionStatus;

        public APIConnectionManager()
        {
            // Every status starts at None and every message starts empty, so TryInited returns
            // false and GetInitResult yields an empty string until the matching update has been
            // called.
            this.connectionStatus = new AppConnectionStatusData() { SkywayConnectionStatus = AppConnectionStatusType.None, ToraMDStatus = AppConnectionStatusType.None, CTPMDStatus = AppConnectionStatusType.None, ToraTDStatus = AppConnectionStatusType.None, CTPTDStatus = AppConnectionStatusType.None, SkywayErrMsg = string.Empty, ToraErrMsg = string.Empty, CTPErrMsg = string.Empty, ToraTdErrMsg = string.Empty, CTPTdErrMsg = string.Empty };
        }

        /// <summary>
        /// 检查Skyway的连接状态，如果已有连接结果，其Status值就不等于None
        /// </summary>
        /// <returns></returns>
        public bool TryInited()
        {
            // Only the Skyway status is checked; CTP and Tora results do not affect this answer.
            // Any status other than None counts, including Fail.
            return this.connectionStatus.SkywayConnectionStatus != AppConnectionStatusType.None;
        }

        /// <summary>
        /// Status and message are written as a pair, so a later call replaces both; passing an
        /// empty message clears the earlier one.
        /// </summary>
        public void UpdateSkywayConnStatus(AppConnectionStatusType status, string errMsg)
        {
            connectionStatus.SkywayConnectionStatus = status;
            connectionStatus.SkywayErrMsg = errMsg;
        }

        /// <summary>
        /// isTd true selects the trading slot (CTPTDStatus and CTPTdErrMsg); false selects the
        /// market-data slot, whose message field is CTPErrMsg.
        /// </summary>
        public void UpdateCTPConnStatus(AppConnectionStatusType status, string errMsg, bool isTd)
        {
            if (isTd)
            {
                connectionStatus.CTPTDStatus = status;
                connectionStatus.CTPTdErrMsg = errMsg;
            }
            else
            {
                connectionStatus.CTPMDStatus = status;
                connectionStatus.CTPErrMsg = errMsg;
            }
        }

        /// <summary>
        /// 更新Tora连接状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="errMsg"></param>
        /// <param name="isTd"></param>
        public void UpdateToraConnStatus(AppConnectionStatusType status, string errMsg, bool isTd)
        {
            // Same slot choice as UpdateCTPConnStatus: the trading pair when isTd is true,
            // otherwise ToraMDStatus with ToraErrMsg.
            if (isTd)
            {
                connectionStatus.ToraTDStatus = status;
                connectionStatus.ToraTdErrMsg = errMsg;
            }
            else
            {
                connectionStatus.ToraMDStatus = status;
                connectionStatus.ToraErrMsg = errMsg;
            }
        }

        /// <summary>
        /// 检查Skyway连接状态：成功Or失败
        /// </summary>
        /// <param name="what"></param>
        /// <returns></returns>
        public bool SkywayDone(int what)
        {
            // what picks the question: 0 asks whether it succeeded and 1 asks whether it failed.
            // Any other value of what, and a status of None, return false. Example: with the
            // status at FailWarning, what 0 gives false and what 1 gives true.
            if (what == 0
                && (   connectionStatus.SkywayConnectionStatus == AppConnectionStatusType.Succeed
                    || connectionStatus.SkywayConnectionStatus == AppConnectionStatusType.SucceedWarning)
            )
                return true;
            else if (what == 1
                && (   connectionStatus.SkywayConnectionStatus == AppConnectionStatusType.Fail
                    || connectionStatus.SkywayConnectionStatus == AppConnectionStatusType.FailWarning)
            )
                return true;
            return false;
        }

        /// <summary>
        /// 检查CTP连接状态：成功OR失败
        /// </summary>
        /// <param name="what"></param>
        /// <param name="isTd"></param>
        /// <returns></returns>
        public bool CtpDone(int what, bool isTd)
        {
            // Same rule as SkywayDone, applied to the CTP slot that isTd selects. A false answer
            // for both what 0 and what 1 means the status is None or a value outside the four that
            // are checked.
            if (what == 0)
            {
                if (isTd)
                {
                    if (connectionStatus.CTPTDStatus == AppConnectionStatusType.Succeed ||
                            connectionStatus.CTPTDStatus == AppConnectionStatusType.SucceedWarning)
                        return true;
                }
                else
                {
                    if (connectionStatus.CTPMDStatus == AppConnectionStatusType.Succeed ||
                            connectionStatus.CTPMDStatus == AppConnectionStatusType.SucceedWarning)
                        return true;
                }
            }
            else if (what == 1)
            {
                if (isTd)
                {
                    if (connectionStatus.CTPTDStatus == AppConnectionStatusType.Fail ||
                            connectionStatus.CTPTDStatus == AppConnectionStatusType.FailWarning)
                        return true;
                }
                else
                {
                    if (connectionStatus.CTPMDStatus == AppConnectionStatusType.Fail ||
                            connectionStatus.CTPMDStatus == AppConnectionStatusType.FailWarning)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 检查Tora连接状态：成功OR失败
        /// </summary>
        /// <param name="what"></param>
        /// <param name="isTd"></param>
        /// <returns></returns>
        public bool ToraDone(int what, bool isTd)
        {
            // Mirrors CtpDone, reading the Tora trading or market-data status instead.
            if (what == 0)
            {
                if (isTd)
                {
                    if (connectionStatus.ToraTDStatus == AppConnectionStatusType.Succeed ||
                            connectionStatus.ToraTDStatus == AppConnectionStatusType.SucceedWarning)
                        return true;
                }
                else
                {
                    if (connectionStatus.ToraMDStatus == AppConnectionStatusType.Succeed ||
                            connectionStatus.ToraMDStatus == AppConnectionStatusType.SucceedWarning)
                        return true;
                }
            }
            else if (what == 1)
            {
                if (isTd)
                {
                    if (connectionStatus.ToraTDStatus == AppConnectionStatusType.Fail ||
                            connectionStatus.ToraTDStatus == AppConnectionStatusType.FailWarning)
                        return true;
                }
                else
                {
                    if (connectionStatus.ToraMDStatus == AppConnectionStatusType.Fail ||
                            connectionStatus.ToraMDStatus == AppConnectionStatusType.FailWarning)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取行情Or交易的初始化成功Or失败的结果
        /// </summary>
        /// <param name="api"></param>
        /// <param name="isTd"></param>
        /// <param name="errMsg"></param>
        public void GetInitResult(APIType api, bool isTd, out string errMsg)
        {
            // Set first so that an APIType other than the three handled still returns an empty
            // string; an out parameter must be assigned on every path.
            errMsg = string.Empty;
            if (api == APIType.Skyway)
                errMsg = connectionStatus.SkywayErrMsg;
            else if (api == APIType.CTP)
            {
                // For CTP and Tora the message is chosen by isTd; for Skyway, isTd is ignored.
                if (isTd)
                    errMsg = connectionStatus.CTPTdErrMsg;
                else
                    errMsg = connectionStatus.CTPErrMsg;
            }
            else if (api == APIType.Tora)
            {
                if (isTd)
                    errMsg = connectionStatus.ToraTdErrMsg;
                else
                    errMsg = connectionStatus.ToraErrMsg;
            }
        }
    }
}
