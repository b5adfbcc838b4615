/*
 * Event payload derived from EventArgs that hands handlers an integer tag and a list of
 * AppOptionOrderData records through public fields.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraLayout;
using DevExpress.XtraEditors;using Jallazo.Common;

using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;


namespace Jallazo.SharedControls

{
    public class OptionLiveOrderBatchActionEventArgs:EventArgs
    {
       public int tag;
        /// <summary>
        /// No constructor sets this, so it stays null until the code raising the event assigns it.
        /// </summary>
        public List<AppOptionOrderData> data;   
    }
}
