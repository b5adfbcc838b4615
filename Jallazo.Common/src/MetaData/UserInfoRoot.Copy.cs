/*
 * Wraps a string code and a message around one UserInfoData payload.
 */
namespace Jallazo.Common.MetaData
{
    public class UserInfoRoot
    {
        public string code { get; set; }
        public string message { get; set; }

        public UserInfoData data { get; set; }
    }
}
