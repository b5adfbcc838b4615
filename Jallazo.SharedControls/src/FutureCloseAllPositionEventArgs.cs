/*
 * Event data that carries a list of position records to be closed together.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;

namespace Jallazo.SharedControls
{
    public class FutureCloseAllPositionEventArgs:EventArgs
    {
        public List<AppCommonPositionData> data;
    }
}
