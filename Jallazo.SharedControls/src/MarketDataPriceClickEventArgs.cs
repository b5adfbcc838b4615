/*
 * Carries a clicked price to handlers; Price stays zero until assigned.
 */
using DevExpress.Utils;
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public class MarketDataPriceClickEventArgs : System.EventArgs
    {
        public double Price = 0;

    }

}
