/*
 * Property bag of string fields with no behaviour, carried as the data member of UserInfoRoot.
 * Every member starts as null until assigned, and nothing here validates or converts the text. The
 * implicit parameterless constructor and public setters are all a property-based deserializer
 * needs to fill it by name.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// All members are strings, so any dates, codes or numbers they hold stay as text and any
    /// conversion is left to the caller.
    /// </summary>
    public class UserInfoData
    {
        public string khh { get; set; }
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
        public string jg { get; set; }//籍贯
        public string xb { get; set; }
        public string xl { get; set; }
        public string zydm { get; set; }
        public string hyzk { get; set; }//婚姻状况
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
        public string yyb { get; set; }//营业部代码
        public string yybmc { get; set; }//营业部名称
        public string jgbz { get; set; }
        public string yybbm { get; set; }
        public string khzt { get; set; }
        public string dz { get; set; }
        public string dh { get; set; }
        public string yzbm { get; set; }
        public string khlb { get; set; }
        public string khrq { get; set; }
        public string fxcsnl { get; set; }//风险测试能力
        public string khqz { get; set; }//客户签约
        public string wtfs { get; set; }
        public string ymth { get; set; }
        public string fxjb { get; set; }//风险级别
        public string khfs { get; set; }//开户方式
        public string frdbxm { get; set; }
        public string tbsm { get; set; }
        public string zwxm { get; set; }//姓名
        public string gattxzhm { get; set; }
        public string gzszd { get; set; }
    }
}
