/*
 * Shows one chart control at a time, docked to fill an inner panel, and replaces it when a new one
 * is given. Button click handlers raise events that ask subscribers to close the chart view or
 * switch charts by a type and subtype code. GetBounds reports the panel's screen position and
 * size.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Market.controls
{
    public delegate void DlgOnDestroyKChartRequested();
    public delegate void DlgReqSwitchChart(int iType, int subType);

    public partial class KChartDispalyView : XtraUserControl
    {
        /// <summary>
        /// The control currently shown in the panel, or null after RemoveKChart or before the first
        /// DispalyKChart.
        /// </summary>
        private UserControl dispControl;
       

        public KChartDispalyView()
        {
            InitializeComponent();
        }

        public event DlgOnDestroyKChartRequested OnDestroyKChartRequested;

        public event DlgReqSwitchChart evtReqSwitchChart;

        public void DispalyKChart(UserControl control)
        {
            // The clear removes every child of the panel, not just the previous chart, so only one
            // control is ever hosted.
            if (dispControl != null)
            {
                gbContent.Controls.Clear();
            }

            dispControl = control;
            // The control must not be null, because setting Dock on it would throw.
            dispControl.Dock = DockStyle.Fill;
            gbContent.Controls.Add(dispControl);
         }

        public void RemoveKChart()
        {
            gbContent.Controls.Remove(dispControl);

            dispControl = null;
        }

        private void reqGoBackBtn_Click(object sender, System.EventArgs e)
        {

            if (OnDestroyKChartRequested != null)
            {
                OnDestroyKChartRequested();
            }
        }

        private void reqRtChart_Click(object sender, System.EventArgs e)
        {

            if (evtReqSwitchChart != null)
            {
                // Subscribers receive these codes unchanged; this handler sends type 2, while the
                // other chart buttons send type 1 with subtypes 11 to 14.
                evtReqSwitchChart(2, 50);
            }
        }

        private void reqDKChart_Click(object sender, System.EventArgs e)
        {

            if (evtReqSwitchChart != null)
            {
                evtReqSwitchChart(1, 12);
            }
        }

        private void reqWeekChart_Click(object sender, System.EventArgs e)
        {
            if (evtReqSwitchChart != null)
            {
                evtReqSwitchChart(1, 13);
            }
        }

        private void reqMonthChart_Click(object sender, System.EventArgs e)
        {
            if (evtReqSwitchChart != null)
            {
                evtReqSwitchChart(1, 14);
            }
        }

        private void reqHourChart_Click(object sender, System.EventArgs e)
        {
            if (evtReqSwitchChart != null)
            {
                evtReqSwitchChart(1, 11);
            }
        }

        public void GetBounds(out Point abltPnt, out int ralWidth, out int ralHeight)
        {
            // PointToScreen treats Bounds.Location as a point in the panel's own coordinates.
            // Because the panel fills this view, that location is (0,0), which maps to the panel's
            // top-left corner on screen.
            abltPnt = gbContent.PointToScreen(gbContent.Bounds.Location);

            ralWidth = this.gbContent.Bounds.Width;
            ralHeight = gbContent.Bounds.Height;
        }
    }
}
