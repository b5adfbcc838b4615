/*
 * Hosts a SmartOrderView in a resizable window with no maximize or minimize buttons. The view is
 * built from the order data in the constructor. It is added, docked and given the presenter only
 * when the form loads, and it is disposed as soon as the form starts closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using Jallazo.Framework;
using Jallazo.BizAdapter;
using Jallazo.Stock;

namespace Jallazo.Stock.OrderManage
{
    public class SmartOrderForm : XtraForm
    {
        private SmartOrderView smartOrderView = null;
        private readonly QFOrderManagePresenter presenter;

        public SmartOrderForm(QFOrderData[] para, QFOrderManagePresenter managePresenter)
        {
            this.FormBorderStyle = FormBorderStyle.Sizable;

            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.smartOrderView = new SmartOrderView(para);
            this.presenter = managePresenter;

            // Handlers
            this.Activated += SmartOrderForm_Activated;
            this.Load += SmartOrderForm_Load;
            this.FormClosing += SmartOrderForm_FormClosing;
        }

        private void SmartOrderForm_Load(object sender, EventArgs e)
        {
            this.Text = "智能下单";
            this.ShowIcon = false;
            // The form copies the view's size before docking it, so the window opens at the view's
            // own dimensions; once Fill docking applies, the view follows the form instead.
            this.Size = new Size(this.smartOrderView.Bounds.Width, this.smartOrderView.Bounds.Height);
            
            this.Controls.Add(smartOrderView);
            smartOrderView.Dock = DockStyle.Fill;
            // Init runs only after the view is docked, handing over the presenter stored in the
            // constructor.
            smartOrderView.Init(this.presenter);
        }

        private void SmartOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.smartOrderView.Dispose();
        }

        private void SmartOrderForm_Activated(object sender, EventArgs e)
        {
        }
    }
}
