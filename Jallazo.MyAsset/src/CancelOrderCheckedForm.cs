/*
 * Hosts a CancelOrderCheckedVw as a fixed-size, centred dialog, with the view filling the whole
 * client area. The form only supplies the window and its default result. The view gets its
 * reference to this form, and runs Init, once the form is first displayed.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public class CancelOrderCheckedForm : DevExpress.XtraEditors.XtraForm
    {
        #region main methods
        public CancelOrderCheckedForm(CancelOrderCheckedVw view)
        {
            this.Text = "全部撤单";
            this.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new System.Drawing.Size(360, 360);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.DialogResult = DialogResult.No;
            XtraGridHelper.InitAppFormGUI(this);
            this.Controls.Add(view);
            view.Dock = DockStyle.Fill;
            // Wiring is deferred to Shown, so the view sees its parent form and runs Init only
            // after the window and docked view exist; cancelForm is assigned before Init, so Init
            // can use it.
            this.Shown += (s, e) =>
            {
                view.cancelForm = this;
                view.Init();
            };
        }
        #endregion
    }
}
