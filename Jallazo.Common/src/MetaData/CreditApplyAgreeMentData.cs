/*
 * Plain container of string and int properties with no logic, carried as the data member of
 * CreditpplyAgreementRoot; nothing here parses or checks values.
 */
namespace Jallazo.Common.MetaData
{
    public class CreditApplyAgreeMentData
    {
        public string xynr { get; set; }
        public string xylx { get; set; }
        public string yhdm { get; set; }
        public string cpdm { get; set; }
        public string xymc { get; set; }
        public string xyfj { get; set; }//协议附件
        public string xybb { get; set; }//协议版本
        public string ydsj { get; set; }//阅读时间
        public string xyzt { get; set; }
        public string sx { get; set; }
        /// <summary>
        /// This code is an int, while the wrapper's code is a string.
        /// </summary>
        public int code { get; set; }
        public string note { get; set; }
    }
}
