/*
 * Holds one sector login's settings: two IP address and port pairs, account credentials, the
 * ApiLoginType, and OriginalServer.
 */
using Jallazo.Common;

namespace Jallazo.WorkingFlow4.API.CQC
{
    struct CQCSectorLoginInfo
    {
        public string OriginalServer;//是否原来
        public string FirstIpAddress;
        public int FirstPort;
        public string SecondIpAddress;
        public int SecondPort;
        public string AccountID;
        public string Password;
        public ApiLoginType LoginType;
    }
}
