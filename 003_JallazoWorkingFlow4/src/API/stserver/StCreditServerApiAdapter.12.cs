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



        /// <summary>
        /// Sets nothing, so both handler fields stay null and the monitor count starts at zero.
        /// </summary>
        public StCreditServerApiAdapter()
        {
        }
        
    }  // end of (internal class StCreditServerApiAdapter : IDisposable)




}  // end namespace Jallazo.WorkingFlow4.API.stserver
