using System;
using Newtonsoft.Json;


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
