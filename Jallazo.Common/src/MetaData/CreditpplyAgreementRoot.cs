/*
 * Wraps a string code and a message around one CreditApplyAgreeMentData payload.
 */
namespace Jallazo.Common.MetaData
{
    public class CreditpplyAgreementRoot
    {
        public string code { get; set; }
        public string message { get; set; }

        public CreditApplyAgreeMentData data { get; set; }
    }
}
