/*
 * Carries an order's policy settings and round-trips them as ten '@'-separated fields. ToString
 * writes them in declaration order, and Restore reads them back by position, keeping start and end
 * time as raw text. Parse failures leave zero or false rather than throwing.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace Jallazo.Common.MetaData
{
    public class QFOrderRecord_PolicyDetail
    {
        public Boolean IsPolicyOrder;
        public MonitorPriceType Policy_PriceType;
        public Int32 Policy_TimeType;
        public Int32 Policy_VolumeType;
        public Int32 Policy_CancelType;
        public String Policy_StartTime;
        public String Policy_EndTime;
        public Int32 Policy_Freq;
        /// <summary>
        /// These defaults hold for a plain, non-policy detail; Restore overwrites both.
        /// </summary>
        public Int32 Policy_Depth = -1;
        public Double Policy_Ratio = 0;

        public override String ToString()
        {
            // Policy_PriceType is written as its enum name, which Restore's name parse reads back.
            String plc = String.Format("{0}@{1}@{2}@{3}@{4}", IsPolicyOrder, Policy_PriceType, Policy_TimeType, Policy_VolumeType, Policy_CancelType)
            + String.Format("@{0}@{1}@{2}@{3}@{4}", Policy_StartTime, Policy_EndTime, Policy_Freq, Policy_Depth, Policy_Ratio);
            return plc;
        }

        /// <summary>
        /// plc must have at least ten '@' parts, as ToString writes.
        /// </summary>
        public void Restore(String plc)
        {
            var ps = plc.Split('@');
            Boolean ipo;
            Boolean.TryParse(ps[0], out ipo);
            Char ppt;
            // A one-char text is taken as the value's character; other text, as ToString writes
            // it, is parsed as the enum name.
            MonitorPriceType pptn;
            if (!Char.TryParse(ps[1], out ppt))
                Enum.TryParse(ps[1], out pptn);
            else
                pptn = (MonitorPriceType)ppt;
            Int32 ptt;
            Int32.TryParse(ps[2], out ptt);
            Int32 pvt;
            Int32.TryParse(ps[3], out pvt);
            Int32 pct;
            Int32.TryParse(ps[4], out pct);
            Int32 pf;
            Int32.TryParse(ps[7], out pf);
            Int32 pd;
            Int32.TryParse(ps[8], out pd);
            Double pr;
            Double.TryParse(ps[9], out pr);
            // Every part up to ps[9] is read before any field is assigned, so text with too few
            // parts throws without changing this object.
            IsPolicyOrder=ipo;
            Policy_PriceType = pptn;
            Policy_TimeType= ptt;
            Policy_VolumeType= pvt;
            Policy_CancelType = pct;
            Policy_StartTime = ps[5];
            Policy_EndTime = ps[6];
            Policy_Freq = pf;
            Policy_Depth = pd;
            Policy_Ratio = pr;
        }

    }
}
