using System;
using System.Linq.Expressions;
using System.Web;
using System.Runtime.Remoting;

using Jallazo.Common;
using Jallazo.Common.TELREZO;
using Jallazo.Common.SKWAY;
using Jallazo.Common.STDEF;
using Jallazo.Common.CPC.TELREZO;
using Jallazo.Common.CPC.SKWAY;
using Jallazo.Common.STDEF.TELREZO;
using Jallazo.Cache;
using Jallazo.Cpc4;
using Jallazo.Cpc.Contracts;
using Jallazo.Cpc.Contracts.SKWAY;
using Jallazo.Cpc.Prod.TELREZO;
using Jallazo.Cpc.Hub;
using Jallazo.Cpc.Hub.Sky;
using Jallazo.Cpc.Hub.TelrezoOra;
using Jallazo.Cpc.Hub.Sky.RetrieveInfo;
using Jallazo.Cpc.Hub.Mongo;
using Jallazo.Cpc.Hub.ReceiveAutoJr;
using Jallazo.Cpc.Hub.Mongo.TmfeBlackList;
using Jallazo.Cpc.CpcOsbXml.Cpi;
using Jallazo.Graph;
using Jallazo.WorkingFlow4.API.stserver;

using Jallazo.NdbLib.Contracts;

using Jallazo.WorkingFlow4.BS;

using ASFO;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StCreditServerApiAdapterV2 : IDisposable
    {



        /// <summary>
        /// Does no setup: the callbacks and handler stay null after construction, and the flags and
        /// counter keep their initial values.
        /// </summary>
        public StCreditServerApiAdapterV2() { }

    }
}
