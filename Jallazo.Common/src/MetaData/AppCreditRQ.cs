using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Request body wrapping a list of lending applications, one per security.
    /// </summary>
    public class AppCreditRQ
    {
        public List<AppCreditRQData> reqData { get; set; }
    }

    public class AppCreditRQData
    {
        /// <summary>
        /// 营业部
        /// </summary>
        public String yyb { get; set; }
        /// <summary>
        /// 券商
        /// </summary>
        public string qc { get; set; }
        /// <summary>
        /// 客户账户
        /// </summary>
        public String khh { get; set; }
        /// <summary>
        /// 股票代码
        /// </summary>
        public String zqdm { get; set; }
        /// <summary>
        /// 股票名称
        /// </summary>        
        public String zqmc { get; set; }
        /// <summary>
        /// 期限 1-营业部章程规定的固定期限2-固定期限3-不定期限
        /// </summary>
        public String qx { get; set; }
        /// <summary>
        /// 申请的数量
        /// </summary>
        public Int32 rqsl { get; set; }
        /// <summary>
        /// 年化费率 
        /// </summary>
        public String nhfl { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string createUser { get; set; }
    }


    /// <summary>
    /// 请求体
    /// </summary>
    public class AppCreditQryApply
    {
        /// <summary>
        /// Paging values are sent as strings, not numbers.
        /// </summary>
        public string pageIndex { get; set; }

        public string pageNums { get; set; }

        ///请求参数时间需要
        public string rq { get; set; }

        /// <summary>
        /// 营业部
        /// </summary>
        public String yyb { get; set; }
        /// <summary>
        /// 客户账户
        /// </summary>
        public String khh { get; set; }
        ///券商
        public String qc { get; set; }
        /// <summary>
        /// 申请状态
        /// </summary>
        public String rqzt { get; set; }


    }



    /// <summary>
    /// 请求接口,登记接口->减券接口的data部分
    /// </summary>
    public class AppCreditQryApplyData
    {
        /// <summary>
        /// Holds the request payload as a single string rather than a typed object.
        /// </summary>
        public String requestData { get; set; }
    }



    /// <summary>
    /// 应答体接口(还券接口的包体)
    /// </summary>
    public class AppCreditApplyRoot
    {
        /// <summary>
        /// Payload data is kept as a raw string; callers parse it as needed.
        /// </summary>
        public String code { get; set; }
        public String message { get; set; }
        public String data { get; set; }
    }

    /// <summary>
    /// 申请：
    /// </summary>
    public class AppCreditQryApplyRoot
    {
        public String code { get; set; }
        public String message { get; set; }
        /// <summary>
        /// Here data is a typed list, unlike AppCreditApplyRoot, so the two roots do not
        /// deserialize the same response.
        /// </summary>
        public List<AppCreditQryApplyDataItem> data { get; set; }
    }

    /// <summary>
    /// Data节点下的Item,Item里面就是JSon形式
    /// </summary>
    public class AppCreditQryApplyDataItem
    {
        /// <summary>
        /// 券商
        /// </summary>
        public String qc { get; set; }
        /// <summary>
        /// 股票代码
        /// </summary>
        public String zqdm { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public String rq { get; set; }
        /// <summary>
        /// 期限 1-营业部章程规定的固定期限 2-固定期限 3-不定期限
        /// </summary>
        public String qx { get; set; }
        /// <summary>
        /// 应答状态
        /// </summary>
        public String rqzt { get; set; }
        /// <summary>
        /// 签入数量
        /// </summary>
        public String qrsl { get; set; }
        /// <summary>
        /// 申请数量
        /// </summary>
        public String rqsl { get; set; }
        /// <summary>
        /// 年化费率
        /// </summary>
        public String nhfl { get; set; }
        /// <summary>
        /// 股票名称
        /// </summary>
        public String zqmc { get; set; }
    }
}
