/*
 * Shows a two-tab dialog. Each tab holds its own S05CombOrderSettingForm, and the two differ only
 * in the final flag: false for the "个股" tab and true for the "篮子" tab. Both controls are created
 * on Load, after the presenter and SuanfaType have been set by the constructor. Either control can
 * close the dialog through CloseEvent. Closing the form unsubscribes from account logout
 * notifications and disposes both controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public class CombOrderForm : XtraForm
    {
        private S05CombOrderSettingForm s05CombOrderSettingForm;
        private S05CombOrderSettingForm s05BasketCombOrderSettingForm;
        public S05Presenter presenter { get; set; }
        /// <summary>
        /// Passed unchanged to both hosted setting controls when they are built on Load.
        /// </summary>
        public int SuanfaType;
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtBasket;
        private XtraTabPage xtTora;
        public CombOrderForm(S05Presenter pPresenter, int pSuanfaType)
        {
            this.InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            this.InitGui();
            presenter = pPresenter;
            this.SuanfaType = pSuanfaType;
            this.Load += new EventHandler(this.CombOrderForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.S05CombOrderForm_FormClosing);
            // The handler is attached to a shared default instance and is detached when the form
            // closes, so the instance does not keep a reference to this form afterwards.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(this.Default_OnAccountLogouted);
        }
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of any other account type leave the form open.
            if (e.LogoutedAccountType != AppAssetType.TORA仿真环境)
            {
                return;
            }
            // The event may be raised off the UI thread, so Close is queued with BeginInvoke
            // rather than called directly.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(this.Close));
                return;
            }
            this.Close();
        }

        private void CombOrderForm_Load(object sender, EventArgs e)
        {
            this.InitViewControl();
        }

        private void S05CombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in the constructor.
            AppAccountLogouedHandler.Default.OnAccountLogouted -= new EventHandler<AccountLogoutedEventArgs>(this.Default_OnAccountLogouted);
            this.s05CombOrderSettingForm.Dispose();
            this.s05BasketCombOrderSettingForm.Dispose();
        }

        public  void InitGui()
        {
            // Applies the shared form styling first, then overrides the tab control's background
            // colour.
            XtraGridHelper.InitAppFormGUI(this);
            this.xtraTabControl1.Appearance.BackColor = AppConstantString.AppGridBackColor;
        }

        private void InitViewControl()
        {
            // The third argument is null for both controls, and the last argument selects
            // single-stock (false) or basket (true) mode.
            this.s05CombOrderSettingForm = new S05CombOrderSettingForm(this.presenter, SKOperationType.binding报盘, null, this.SuanfaType, false);
            this.s05CombOrderSettingForm.Dock = DockStyle.Fill;
            this.xtTora.Controls.Add(this.s05CombOrderSettingForm);
            // Whichever control raises CloseEvent, the whole dialog closes.
            this.s05CombOrderSettingForm.CloseEvent += new DoColoseEventHandler(this.DoCloseEvent);
            this.s05BasketCombOrderSettingForm = new S05CombOrderSettingForm(this.presenter, SKOperationType.binding报盘, null, this.SuanfaType, true);
            this.s05BasketCombOrderSettingForm.Dock = DockStyle.Fill;
            this.xtBasket.Controls.Add(this.s05BasketCombOrderSettingForm);
            this.s05BasketCombOrderSettingForm.CloseEvent += new DoColoseEventHandler(this.DoCloseEvent);
        }

        public void DoCloseEvent()
        {
            this.Close();
        }

        /// <summary>
        /// Only designer components are disposed here, because the hosted setting controls are
        /// disposed in FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtTora = new XtraTabPage();
            this.xtBasket = new XtraTabPage();
            ((ISupportInitialize)this.xtraTabControl1).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = TabHeaderLocation.Top;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtTora;
            this.xtraTabControl1.Size = new Size(522, 752);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtTora, this.xtBasket });
            // 
            // xtTora
            // 
            this.xtTora.Name = "xtTora";
            this.xtTora.Size = new Size(485, 745);
            this.xtTora.Text = "个股";
            // 
            // xtBasket
            // 
            this.xtBasket.Name = "xtBasket";
            this.xtBasket.Size = new Size(485, 646);
            this.xtBasket.Text = "篮子";
            // 
            // CombOrderForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(522, 752);
            this.Controls.Add(this.xtraTabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CombOrderForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "算法设置";
            ((ISupportInitialize)this.xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
