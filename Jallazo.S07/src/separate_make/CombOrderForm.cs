// S07(两融)的算法设置窗口：同 S05 的 separate_make.CombOrderForm，个股与篮子两页各放一个 S07CombOrderSettingForm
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

namespace Jallazo.S07.separate_make
{
    /// <summary>
    /// Hosts two S07CombOrderSettingForm panels, one per tab. The "个股" panel is built with false as
    /// its last argument and the "篮子" panel with true. Both share the same presenter and
    /// SuanfaType, and either panel can close the whole window through its CloseEvent.
    /// </summary>
    public class CombOrderForm : XtraForm
    {
        private S07CombOrderSettingForm s07CombOrderSettingForm;
        private S07CombOrderSettingForm s07BasketCombOrderSettingForm;
        public S07CreditPresenter presenter { get; set; }
        public int SuanfaType;
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtBasket;
        private XtraTabPage xtTora;
        /// <summary>
        /// The presenter and SuanfaType are stored here, before Load fires, so InitViewControl can
        /// pass them to both panels. The logout subscription made here is removed again in
        /// S07CombOrderForm_FormClosing.
        /// </summary>
        public CombOrderForm(S07CreditPresenter pPresenter, int pSuanfaType)
        {
            this.InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            this.InitGui();
            presenter = pPresenter;
            this.SuanfaType = pSuanfaType;
            this.Load += new EventHandler(this.CombOrderForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.S07CombOrderForm_FormClosing);
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(this.Default_OnAccountLogouted);
        }
        /// <summary>
        /// Only a ToraSecurityCredit logout closes this window; every other account type is
        /// ignored. When the event is raised off the UI thread, Close is queued with BeginInvoke
        /// instead of being called directly.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType != AppAssetType.ToraSecurityCredit)
            {
                return;
            }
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

        /// <summary>
        /// Unhooks from the static AppAccountLogouedHandler.Default so the form is no longer
        /// referenced by it once closed. Also disposes the two panels that InitViewControl created
        /// on Load.
        /// </summary>
        private void S07CombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= new EventHandler<AccountLogoutedEventArgs>(this.Default_OnAccountLogouted);
            this.s07CombOrderSettingForm.Dispose();
            this.s07BasketCombOrderSettingForm.Dispose();
        }

        public  void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            this.xtraTabControl1.Appearance.BackColor = AppConstantString.AppGridBackColor;
        }

        /// <summary>
        /// Both panels are built with the same operation type and a null third argument, fill their
        /// tab page, and route CloseEvent to DoCloseEvent, so a close request from either tab
        /// closes this form.
        /// </summary>
        private void InitViewControl()
        {
            this.s07CombOrderSettingForm = new S07CombOrderSettingForm(this.presenter, SKOperationType.binding报盘, null, this.SuanfaType, false);
            this.s07CombOrderSettingForm.Dock = DockStyle.Fill;
            this.xtTora.Controls.Add(this.s07CombOrderSettingForm);
            this.s07CombOrderSettingForm.CloseEvent += new DoColoseEventHandler(this.DoCloseEvent);
            this.s07BasketCombOrderSettingForm = new S07CombOrderSettingForm(this.presenter, SKOperationType.binding报盘, null, this.SuanfaType, true);
            this.s07BasketCombOrderSettingForm.Dock = DockStyle.Fill;
            this.xtBasket.Controls.Add(this.s07BasketCombOrderSettingForm);
            this.s07BasketCombOrderSettingForm.CloseEvent += new DoColoseEventHandler(this.DoCloseEvent);
        }

        /// <summary>
        /// Handler for the panels' CloseEvent, which closes the host window and therefore runs the
        /// FormClosing cleanup.
        /// </summary>
        public void DoCloseEvent()
        {
            this.Close();
        }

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
