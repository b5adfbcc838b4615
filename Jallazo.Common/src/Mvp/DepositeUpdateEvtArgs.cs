/*
 * Event arguments carrying the latest deposit data as an untyped object.
 */
using System;

namespace Jallazo.Common.Mvp
{
    public class DepositeUpdateEvtArgs : EventArgs
    {
        public object lastDepositeData;
    }
}
