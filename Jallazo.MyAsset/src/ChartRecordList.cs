/*
 * Holds pie-chart entries as a list of string keys paired with double values. ChartPieRecordList
 * types CollectionBase's untyped List through its indexer and Add.
 */
using System.Collections.Generic;
using DevExpress.XtraCharts;
using Jallazo.BizAdapter;

namespace Jallazo.MyAsset
{
    public class ChartPieRecordList : System.Collections.CollectionBase
    {
        public ChartPieRecordData this[int index]
        {
            // The cast succeeds for entries stored through Add or this setter; an index outside
            // 0..Count-1 throws.
            get { return (ChartPieRecordData)this.List[index]; }
            set { this.List[index] = value; }
        }

        public int Add(ChartPieRecordData data)
        {
            return this.List.Add(data);
        }
    }

    public class ChartPieRecordData
    {
        public string PrmKey { get; set; }
        public double RecordValue { get; set; }

        public ChartPieRecordData(string pKey, double pValue)
        {
            this.PrmKey = pKey;
            this.RecordValue = pValue;
        }
    }
}
