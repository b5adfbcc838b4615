using System;
using SharedClass;
using SharedClassDE;
using SharedClassDLL;
using CommonFuncLib;
using Newtonsoft.Json;
using JallazoCache;
using JallazoOrderCache;


namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// StCreditServer系の adapter/Bridge
    /// </summary>
    internal partial class StCreditServerApiAdapter : IDisposable
    {
        private StServerCallbacks skCallbacks;
        private StCreditServerEventHandler skywayHandler;

        /// <summary>
        /// Starts false on each new adapter, so the basket query counts as not yet run.
        /// </summary>
        private bool b_HasGBasketQryDone = false;

        private int MonitorCnt;
        /// <summary>
        /// Starts true, unlike the basket flag, so a new adapter counts as within login time until
        /// this is cleared.
        /// </summary>
        private bool timeLoginedFlag = true;

        /// <summary>
        /// Sets nothing, so both handler fields stay null and the monitor count starts at zero.
        /// </summary>
        public StCreditServerApiAdapter()
        {
        }
        
    }  // end of (internal class StCreditServerApiAdapter : IDisposable)




}  // end namespace Jallazo.WorkingFlow4.API.stserver
