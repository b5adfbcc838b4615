/*
 * Reports a tab change with both the new page object and its integer ID; these default to null and
 * zero.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Jallazo.Common;

namespace Jallazo.SharedControls
{
    public class SCTabPageChangedEventArgs : System.EventArgs
    {
        public SCTabPage NewPage = null;
        public int NewPageID = 0;

    }
}
