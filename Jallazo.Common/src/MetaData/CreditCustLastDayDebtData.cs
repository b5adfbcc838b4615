using PELBELIX;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 客户昨日负债
    /// </summary>
    public class CreditCustLastDayDebtData
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        public string ServerID { get; set; }

        /// <summary>
        /// 融资买入金额(总资产)
        /// </summary>
        public double CreditBuyDebt { get; set; }

        /// <summary>
        /// 融券卖出金额
        /// </summary>
        public double CreditSellDebt { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public string PrmKy
        {
            get
            {
                // Uses the same InvestorID.ServerID order as
                // AppCreditRealTimeCreditInfoData.PrmKey, so a prior-day debt record can be
                // matched by key to that account's credit info.
                return this.InvestorID + "." + this.ServerID;
            }
        }

        /// <summary>
        /// Copies the QC record as is; no value is checked or derived.
        /// </summary>
        public CreditCustLastDayDebtData(CQCVDCreditCustLastDayDebtField data)
        {
            this.InvestorID = data.InvestorID;
            this.ServerID = data.ServerID;
            this.CreditBuyDebt = data.CreditBuyDebt;
            this.CreditSellDebt = data.CreditSellDebt;
        }
    }

    /// <summary>
    /// Wrapper holding a list of lending request items. Property names and types in these classes
    /// make up the request and reply shapes, so renaming one changes that shape.
    /// </summary>
    public class AppCreditRQ
    {
        /// <summary>
        /// Each item carries rqsl as an int, while the query reply carries rqsl and qrsl as
        /// strings.
        /// </summary>
        public List<AppCreditRQData> reqData { get; set; }
    }

    /// <summary>
    /// 融券区呼日志请求数据格式
    /// </summary>
    public class AppCreditRQData
    {

        /// <summary>
        /// 营业部
        /// </summary>
        public string yyb { get; set; }

        /// <summary>
        /// 期次
        /// </summary>
        public string qc { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public string khh { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string zqdm { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string zqmc { get; set; }

        /// <summary>
        /// 期限
        /// </summary>
        public string qx { get; set; }
         
        /// <summary>
        /// 融券数量
        /// </summary>
        public int rqsl { get; set; }

        /// <summary>
        /// 年化费率
        /// </summary>
        public string nhfl { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string createUser { get; set; }
    }

    /// <summary>
    /// 融券呼叫查询请求数据
    /// </summary>
    public class AppCreditQryApply
    {

        /// <summary>
        /// 页码
        /// </summary>
        public string pageIndex { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        public string pageNums { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public string rq { get; set; }

        /// <summary>
        /// 营业部
        /// </summary>
        public string yyb { get; set; }

        /// <summary>
        /// 客户号
        /// </summary>
        public string khh { get; set; }

        /// <summary>
        /// 期次
        /// </summary>
        public string qc { get; set; }

        /// <summary>
        /// Lending status filter. It uses the same field name as rqzt in each reply item.
        /// </summary>
        public string rqzt { get; set; }
    }

    /// <summary>
    /// 融券呼叫查询上传数据
    /// </summary>
    public class AppCreditQryApplyData
    {
        /// <summary>
        /// 请求数据
        /// </summary>
        public string requestData { get; set; }
    }

    /// <summary>
    /// 融券呼叫申请响应
    /// </summary>
    public class AppCreditApplyRoot
    {
        /// <summary>
        /// code and message are strings in both reply types.
        /// </summary>
        public string code { get; set; }
        public string message { get; set; }
        /// <summary>
        /// In the apply reply, data is a single string, unlike the item list in
        /// AppCreditQryApplyRoot.
        /// </summary>
        public string data { get; set; }
    }

     
     

    /// <summary>
    /// 融券呼叫查询响应
    /// </summary>
    public class AppCreditQryApplyRoot
    {
        public string code { get; set; }
        public string message { get; set; }

        /// <summary>
        /// Quantities and rates inside each item are strings and need parsing before any
        /// arithmetic.
        /// </summary>
        public List<AppCreditQryApplyDataItem> data { get; set; }
    }

    /// <summary>
    /// 融券数据项
    /// </summary>
    public class AppCreditQryApplyDataItem
    {

        /// <summary>
        /// 期次
        /// </summary>
        public string qc { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string zqdm { get; set; }

        /// <summary>
        /// 日期-精确到天
        /// </summary>
        public string rq { get; set; }

        /// <summary>
        /// 期限
        /// </summary>
        public string qx { get; set; }

        /// <summary>
        /// 融券状态
        /// </summary>
        public string rqzt { get; set; }

        /// <summary>
        /// 确认数量
        /// </summary>
        public string qrsl { get; set; }

        /// <summary>
        /// 融券数量
        /// </summary>
        public string rqsl { get; set; }

        /// <summary>
        /// 年化费率
        /// </summary>
        public string nhfl { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string zqmc { get; set; }
    }
}
