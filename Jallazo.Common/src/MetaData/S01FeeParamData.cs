/*
 * Holds one set of trading fee rates, eight doubles covering commission, stamp, transfer, minimum
 * and futures handling fees across the SSE, SZSE and CFFEX exchanges, and converts them to and
 * from per-entry S01FeeParam records. FillFeeParamData takes one record at a time and routes its
 * dRation into the field picked by its exchange and fee-name codes, so a full set is loaded by
 * calling it once per record. ToSkFeeList goes the other way, producing the eight records through
 * BuildSkFee, and ToDcFeeParam copies the same eight values into a FeeParamList. Merge, Clear and
 * IsFeeNull work on all eight fields together.
 */
using Jallazo.Common.structs;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class S01FeeParamData
    {
        /// <summary>
        /// Exchange codes matched against S01FeeParam.sExchange; string.Compare here is
        /// case-sensitive, so "sse" matches nothing.
        /// </summary>
        private const string JYS_SSE = "SSE";
        private const string JYS_SZSE = "SZSE";
        private const string JYS_CFFEX = "CFFEX";

        /// <summary>
        /// Fee-name codes matched against S01FeeParam.sFeeName; SXF_Guohufei is only used under SSE
        /// and SXF_QihuoSxf only under CFFEX.
        /// </summary>
        private const string SXF_Yongjin = "COMMI";
        private const string SXF_Yinhuashui = "STAMP";
        private const string SXF_Guohufei = "TRSFR";
        private const string SXF_ZuidiSxf = "MINHDL";
        private const string SXF_QihuoSxf = "HANDLE";

        /// <summary>
        /// 上交所佣金
        /// </summary>
        public double SSE_STKFEE_COMMI { get; set; }
        /// <summary>
        /// 上交所印花税
        /// </summary>
        public double SSE_STKFEE_STAMP { get; set; }
        /// <summary>
        /// 上交所过户费
        /// </summary>
        public double SSE_STKFEE_TRSFR { get; set; }
        /// <summary>
        /// 上交所最低手续费
        /// </summary>
        public double SSE_STKFEE_MINHDL { get; set; }
        /// <summary>
        /// 深交所佣金
        /// </summary>
        public double SZSE_STKFEE_COMMI { get; set; }
        /// <summary>
        /// 深交所印花税
        /// </summary>
        public double SZSE_STKFEE_STAMP { get; set; }
        /// <summary>
        /// 深交所最低手续费
        /// </summary>
        public double SZSE_STKFEE_MINHDL { get; set; }
        /// <summary>
        /// 股指期货手续费
        /// </summary>
        public double CFFEX_FTUFEE_HANDLE { get; set; }

        public S01FeeParamData()
        {
        }

        /// <summary>
        /// Copies one record's dRation into the matching field. A record whose exchange or fee name
        /// matches no branch, including a null one, since string.Compare accepts nulls, changes
        /// nothing; an SZSE record named TRSFR is also ignored because no SZSE transfer field
        /// exists. Later records for the same pair overwrite earlier ones.
        /// </summary>
        public void FillFeeParamData(S01FeeParam skFeeParam)
        {
            if (string.Compare(skFeeParam.sExchange, JYS_SSE) == 0)
            {
                if (string.Compare(skFeeParam.sFeeName, SXF_Yongjin) == 0)
                {
                    this.SSE_STKFEE_COMMI = skFeeParam.dRation;
                }
                else if(string.Compare(skFeeParam.sFeeName, SXF_Yinhuashui) == 0)
                {
                    this.SSE_STKFEE_STAMP = skFeeParam.dRation;
                }
                else if (string.Compare(skFeeParam.sFeeName, SXF_Guohufei) == 0)
                {
                    this.SSE_STKFEE_TRSFR = skFeeParam.dRation;
                }
                else if (string.Compare(skFeeParam.sFeeName, SXF_ZuidiSxf) == 0)
                {
                    this.SSE_STKFEE_MINHDL = skFeeParam.dRation;
                }
            }
            else if (string.Compare(skFeeParam.sExchange, JYS_SZSE) == 0)
            {
                if (string.Compare(skFeeParam.sFeeName, SXF_Yongjin) == 0)
                {
                    this.SZSE_STKFEE_COMMI = skFeeParam.dRation;
                }
                else if (string.Compare(skFeeParam.sFeeName, SXF_Yinhuashui) == 0)
                {
                    this.SZSE_STKFEE_STAMP = skFeeParam.dRation;
                }
                else if (string.Compare(skFeeParam.sFeeName, SXF_ZuidiSxf) == 0)
                {
                    this.SZSE_STKFEE_MINHDL = skFeeParam.dRation;
                }
            }
            else if (string.Compare(skFeeParam.sExchange, JYS_CFFEX) == 0)
            {
                if (string.Compare(skFeeParam.sFeeName, SXF_QihuoSxf) == 0)
                {
                    this.CFFEX_FTUFEE_HANDLE = skFeeParam.dRation;
                }
            }
        }

        /// <summary>
        /// Emits exactly eight records in a fixed order, SSE's four, then SZSE's three, then
        /// CFFEX's one, which are the same pairs FillFeeParamData accepts, so feeding this list
        /// back through it restores every field.
        /// </summary>
        public List<S01FeeParam> ToSkFeeList()
        {
            List<S01FeeParam> ret = new List<S01FeeParam>();
            ret.Add(BuildSkFee(JYS_SSE, SXF_Yongjin));
            ret.Add(BuildSkFee(JYS_SSE, SXF_Yinhuashui));
            ret.Add(BuildSkFee(JYS_SSE, SXF_Guohufei));
            ret.Add(BuildSkFee(JYS_SSE, SXF_ZuidiSxf));
            ret.Add(BuildSkFee(JYS_SZSE, SXF_Yongjin));
            ret.Add(BuildSkFee(JYS_SZSE, SXF_Yinhuashui));
            ret.Add(BuildSkFee(JYS_SZSE, SXF_ZuidiSxf));
            ret.Add(BuildSkFee(JYS_CFFEX, SXF_QihuoSxf));
            return ret;
        }

        /// <summary>
        /// Copies the eight fields one to one; nothing is rescaled or filtered, so zero rates are
        /// passed on as zero.
        /// </summary>
        public FeeParamList ToDcFeeParam()
        {
            FeeParamList ret = new FeeParamList()
            {
                SSE_STKFEE_COMMI = this.SSE_STKFEE_COMMI,
                SSE_STKFEE_STAMP = this.SSE_STKFEE_STAMP,
                SSE_STKFEE_TRSFR = this.SSE_STKFEE_TRSFR,
                SSE_STKFEE_MINHDL = this.SSE_STKFEE_MINHDL,
                SZSE_STKFEE_COMMI = this.SZSE_STKFEE_COMMI,
                SZSE_STKFEE_STAMP = this.SZSE_STKFEE_STAMP,
                SZSE_STKFEE_MINHDL = this.SZSE_STKFEE_MINHDL,
                CFFEX_FTUFEE_HANDLE = this.CFFEX_FTUFEE_HANDLE,
            };
            return ret;
        }

        /// <summary>
        /// Overwrites all eight fields from other, zeros included, so it replaces this set entirely
        /// rather than filling only the gaps.
        /// </summary>
        public void Merge(S01FeeParamData other)
        {
            this.SSE_STKFEE_COMMI = other.SSE_STKFEE_COMMI;
            this.SSE_STKFEE_STAMP = other.SSE_STKFEE_STAMP;
            this.SSE_STKFEE_TRSFR = other.SSE_STKFEE_TRSFR;
            this.SSE_STKFEE_MINHDL = other.SSE_STKFEE_MINHDL;
            this.SZSE_STKFEE_COMMI = other.SZSE_STKFEE_COMMI;
            this.SZSE_STKFEE_STAMP = other.SZSE_STKFEE_STAMP;
            this.SZSE_STKFEE_MINHDL = other.SZSE_STKFEE_MINHDL;
            this.CFFEX_FTUFEE_HANDLE = other.CFFEX_FTUFEE_HANDLE;
        }

        /// <summary>
        /// After this call IsFeeNull returns true.
        /// </summary>
        public void Clear()
        {
            this.SSE_STKFEE_COMMI = 0;
            this.SSE_STKFEE_STAMP = 0;
            this.SSE_STKFEE_TRSFR = 0;
            this.SSE_STKFEE_MINHDL = 0;
            this.SZSE_STKFEE_COMMI = 0;
            this.SZSE_STKFEE_STAMP = 0;
            this.SZSE_STKFEE_MINHDL = 0;
            this.CFFEX_FTUFEE_HANDLE = 0;
        }

        /// <summary>
        /// True only when every one of the eight rates is exactly zero; a single nonzero rate, even
        /// a tiny one, makes it false.
        /// </summary>
        public bool IsFeeNull()
        {
            return (this.SSE_STKFEE_COMMI == 0)
                && (this.SSE_STKFEE_STAMP == 0)
                && (this.SSE_STKFEE_TRSFR == 0)
                && (this.SSE_STKFEE_MINHDL == 0)
                && (this.SZSE_STKFEE_COMMI == 0)
                && (this.SZSE_STKFEE_STAMP == 0)
                && (this.SZSE_STKFEE_MINHDL == 0)
                && (this.CFFEX_FTUFEE_HANDLE == 0);
        }

        /// <summary>
        /// Builds one record for an exchange/fee pair, taking dRation from the matching field; a
        /// pair with no matching field keeps the default dRation of the new record.
        /// </summary>
        private S01FeeParam BuildSkFee(string jys, string feeName)
        {
            S01FeeParam ret = new S01FeeParam();
            ret.sExchange = jys;
            ret.sFeeName = feeName;
            if (string.Compare(jys, JYS_SSE) == 0)
            {
                if (string.Compare(feeName, SXF_Yongjin) == 0)
                {
                    ret.dRation = SSE_STKFEE_COMMI;
                }
                else if (string.Compare(feeName, SXF_Yinhuashui) == 0)
                {
                    ret.dRation = SSE_STKFEE_STAMP;
                }
                else if (string.Compare(feeName, SXF_Guohufei) == 0)
                {
                    ret.dRation = SSE_STKFEE_TRSFR;
                }
                else if (string.Compare(feeName, SXF_ZuidiSxf) == 0)
                {
                    ret.dRation = SSE_STKFEE_MINHDL;
                    // This assignment and the one for SZSE are followed by the general rule below,
                    // which sets cFeeType again for every record.
                    ret.cFeeType = 'A';
                }
            }
            else if (string.Compare(jys, JYS_SZSE) == 0)
            {
                if (string.Compare(feeName, SXF_Yongjin) == 0)
                {
                    ret.dRation = SZSE_STKFEE_COMMI;
                }
                else if (string.Compare(feeName, SXF_Yinhuashui) == 0)
                {
                    ret.dRation = SZSE_STKFEE_STAMP;
                }
                else if (string.Compare(feeName, SXF_ZuidiSxf) == 0)
                {
                    ret.dRation = SZSE_STKFEE_MINHDL;
                    ret.cFeeType = 'A';
                }
            }
            else if (string.Compare(jys, JYS_CFFEX) == 0)
            {
                if (string.Compare(feeName, SXF_QihuoSxf) == 0)
                {
                    ret.dRation = CFFEX_FTUFEE_HANDLE;
                }
            }
            // The final cFeeType comes from this rule alone: 'R' when the rate is below 1 and the
            // fee is not the minimum fee, otherwise 'A'. For example, an SSE commission of 0.0003
            // gives 'R', a minimum fee of 5 gives 'A', a minimum fee of 0.5 still gives 'A', and a
            // commission of 2 gives 'A'.
            if (ret.dRation < 1 && string.Compare(feeName, SXF_ZuidiSxf) != 0) ret.cFeeType = 'R';
            else ret.cFeeType = 'A';
            return ret;
        }

    }
}
