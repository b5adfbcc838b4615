/*
 * A fixed-size, always-on-top dialog with no control box, which the btnConfim button closes;
 * InitGUI applies shared form styling after the designer builds the controls.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Utility;
using System;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class AppRsikForm : DevExpress.XtraEditors.XtraForm
    {
        public AppRsikForm()
        {
            InitializeComponent();
            // InitGUI must run after InitializeComponent, because it styles btnConfim, which is
            // null until the designer code creates it.
            InitGUI();
        }

        private void InitGUI()
        {
            XtraGridHelper.InitAppFormGUI(this);
            this.btnConfim.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
        }

        private void btnConfim_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
