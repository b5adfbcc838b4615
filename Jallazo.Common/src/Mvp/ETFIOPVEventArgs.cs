/*
 * Event arguments carrying one AppSKETFIOPV record in data.
 */
using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Common.Mvp
{
    public class ETFIOPVEventArgs : EventArgs
    {
        public AppSKETFIOPV data;
    }
}
