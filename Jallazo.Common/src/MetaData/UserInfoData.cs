/*
 * Plain data classes with no behavior; every member is an auto-property with a public getter and
 * setter. UserInfoRoot and CreditpplyAgreementRoot share one envelope shape of code, message and
 * data, and each wraps a single data object: UserInfoData or CreditApplyAgreeMentData. All
 * UserInfoData properties are strings, including the ones whose comments mark them as dates, so
 * callers get raw text with no parsing or checks.
 */
namespace Jallazo.Common.MetaData
{
    public class UserInfoData
    {
        /// <summary>
        /// 客户号
        /// </summary>
        public string khh { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string khmc { get; set; }

        public string khjc { get; set; }

        public string zjlb { get; set; }

        public string zjbh { get; set; }

        public string zjqsrq { get; set; }

        public string zjjzrq { get; set; }

        public string zjfzjg { get; set; }

        public string zjdz { get; set; }

        public string zjdzyb { get; set; }

        public string csrq { get; set; }

        public string gj { get; set; }

        public string mzdm { get; set; }

        public string jg { get; set; }

        public string xb { get; set; }

        public string xl { get; set; }

        public string zydm { get; set; }

        public string hyzk { get; set; }

        public string jtdz { get; set; }

        public string jtyb { get; set; }

        public string dwdz { get; set; }

        public string dwyb { get; set; }

        public string sj { get; set; }

        public string jtdh { get; set; }

        public string dwdh { get; set; }

        public string email { get; set; }

        public string srbs { get; set; }

        public string cz { get; set; }

        public string yyb { get; set; }

        public string yybmc { get; set; }

        public string jgbz { get; set; }

        public string yybbm { get; set; }

        public string khzt { get; set; }

        public string dz { get; set; }

        public string dh { get; set; }

        public string yzbm { get; set; }

        public string khlb { get; set; }

        /// <summary>
        /// 开户日期
        /// </summary>
        public string khrq { get; set; }


        public string fxcsnl { get; set; }
        public string khqz { get; set; }

        public string wtfs { get; set; }

        public string ymth { get; set; }

        public string fxjb { get; set; }

        public string khfs { get; set; }

        public string frdbxm { get; set; }

        public string tbsm { get; set; }

        public string zwxm { get; set; }

        public string gattxzhm { get; set; }

        public string gzszd { get; set; }

    }

    /// <summary>
    /// Envelope whose code is a string, and whose data is null unless a caller or a serializer
    /// fills it.
    /// </summary>
    public class UserInfoRoot
    {
        public string code { get; set; }

        public string message { get; set; }

        public UserInfoData data { get; set; }
    }

    /// <summary>
    /// Carries its own int code and note, separate from the string code and message on the envelope
    /// that wraps it. The two must be read independently.
    /// </summary>
    public class CreditApplyAgreeMentData
    {
        public string xynr { get; set; }
        public string xylx { get; set; }
        public string yhdm { get; set; }
        public string cpdm { get; set; }
        public string xymc { get; set; }
        public string xyfj { get; set; }
        public string xybb { get; set; }
        public string ydsj { get; set; }
        public string xyzt { get; set; }
        public string sx { get; set; }
        public int code { get; set; }
        public string note { get; set; }
    }

    /// <summary>
    /// The class name is spelled as shown, and references must use it exactly.
    /// </summary>
    public class CreditpplyAgreementRoot
    {
        public string code { get; set; }

        public string message { get; set; }

        public CreditApplyAgreeMentData data { get; set; }
    }
}
