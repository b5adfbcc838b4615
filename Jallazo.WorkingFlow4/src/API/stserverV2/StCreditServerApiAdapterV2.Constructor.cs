/*
 * Gives the partial adapter class an empty public parameterless constructor and declares that the
 * class is disposable.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using System.Runtime.Remoting;

using Jallazo.Common;
using Jallazo.Cache;
using Jallazo.WorkingFlow4.API.stserver;




namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StCreditServerApiAdapterV2 : IDisposable
    {



        /// <summary>
        /// The body sets nothing, so instances are created with no arguments.
        /// </summary>
        public StCreditServerApiAdapterV2() { }

    }
}
